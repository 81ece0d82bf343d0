/*
 * Builds a Windows Forms dialog for sales reports: the user sets a date range, branch, POS, type,
 * device, cashier, status and a sign condition, then picks a report template. The constructor
 * fixes the lookup mode, and Form_Load fills the editors and configures the report picker. When
 * the picker raises design, print or preview, PrepareReportData rereads the dates and clears the
 * shared DataSet. It then runs one SQL query, built from string fragments plus a parameter set,
 * and adds a period table before the DataSet goes to ReportActions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


/// <summary>
/// Form whose lookup mode, passed to the constructor, picks the report code, the alias placed in
/// SQL and the POS lookup source.
/// </summary>
public sealed class SalesReportForm2 : XtraForm
{

    // Khai bao cac bien su dung trong form
    private PostgresAccess dataAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;

    /// <summary>
    /// Shared by every report request; PrepareReportData clears its tables first, so each report
    /// sees only the current run's tables.
    /// </summary>
    private DataSet reportDataSet = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Connected at the end of the constructor and not used again in this class.
    /// </summary>
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();

    /// <summary>
    /// Set to month bounds in InitializeValues, then overwritten from the date editors by ReadDates
    /// before each report run.
    /// </summary>
    private DateTime fromDate;
    private DateTime toDate;
    private IContainer components;
    private GroupBox filterGroup;
    private DateEdit toDateEdit;
    private DateEdit fromDateEdit;
    private LabelControl fromDateLabel;
    private LabelControl toDateLabel;
    private LabelControl posLabel;
    private LabelControl posCodeLabel;
    private SimpleButton posCodeFilterButton;
    private LookUpEdit posCodeLookUp;
    private SimpleButton posFilterButton;
    private LookUpEdit posLookUp;
    private LabelControl posTypeLabel;
    private ComboBoxEdit posTypeCombo;
    private LabelControl statusLabel;
    private CheckButton negativeCheckButton;
    private CheckButton positiveCheckButton;
    private LabelControl conditionTypeLabel;
    private ComboBoxEdit conditionTypeCombo;
    private CheckEdit firstStatusCheck;
    private CheckEdit secondStatusCheck;
    private CheckEdit thirdStatusCheck;
    private CheckEdit fourthStatusCheck;
    private SimpleButton branchCodeFilterButton;
    private LabelControl branchCodeLabel;
    private TextEdit branchCodeText;
    private SimpleButton branchNameFilterButton;
    private TextEdit branchNameText;
    private LabelControl branchNameLabel;

    /// <summary>
    /// Stays empty unless the constructor recognises the lookup type; it is then passed to the
    /// report picker as the user code.
    /// </summary>
    private string reportCode = string.Empty;          // Kieu form
    /// <summary>
    /// The constructor replaces this with its argument, and every later mode check compares against
    /// it.
    /// </summary>
    private string lookupMode = StringTable.GetString2(-1716780412);
    /// <summary>
    /// Spliced into the SQL text by both query builders; it is rebuilt through LocaleAliasTable for
    /// each recognised mode.
    /// </summary>
    private string modeAlias = StringTable.GetString2(-1716780412);

    private ReportPickerControl reportPicker;
    private LabelControl deviceLabel;
    private ComboBoxEdit deviceCombo;
    private LabelControl cashierLabel;
    private ComboBoxEdit cashierCombo;

    // Ham khoi tao
    public SalesReportForm2(string lookupType)
    {
        // Must run first, because the mode branch below writes to posLabel, which
        // InitializeComponent creates.
        InitializeComponent();

        // Both services take the current session from SharedState, so queries and lookups use the
        // same session.
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        reportActions = new ReportActions();

        // Gan gia tri tham chieu
        lookupMode = lookupType;

        // Kiem tra kieu form khoi tao
        if (lookupMode.Equals(StringTable.GetString2(-1716780412)))
        {
            // First mode keeps the designer title and label and only sets the report code and SQL
            // alias.
            reportCode = StringTable.GetString2(-1716841678);
            modeAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412));
        }
        else if (lookupMode.Equals(StringTable.GetString2(-1716780458)))
        {
            // Second mode also retitles the form and relabels the POS field. Any other lookup type
            // matches neither branch and leaves the code empty.
            this.Text = StringTable.GetString2(-1716841696);
            posLabel.Text = StringTable.GetString2(-1716759469);
            reportCode = StringTable.GetString2(-1716841715);
            modeAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780458));
        }

        // Ket noi co so du lieu
        sqliteDatabase.Connect();
    }

    // Phuong thuc lay ten kieu kiem tra dau vao
    private string GetConditionOperator(string conditionType)
    {
        // Maps each of the four items added to conditionTypeCombo in InitializeValues to a fixed
        // SQL fragment.
        string result = string.Empty;

        if (conditionType == StringTable.GetString2(-1716705050))
        {
            result = StringTable.GetString2(-1716729135);
        }
        else if (conditionType == StringTable.GetString2(-1716700155))
        {
            result = StringTable.GetString2(-1716729181);
        }
        else if (conditionType == StringTable.GetString2(-1716757834))
        {
            result = StringTable.GetString2(-1716764765);
        }
        else if (conditionType == StringTable.GetString2(-1716760397))
        {
            result = StringTable.GetString2(-1716741347);
        }
        else
        {
            // Any other combo text, such as typed-in text, falls back to a default operator
            // fragment.
            result = StringTable.GetString2(-1716578752);
        }

        return result;
    }

    // Phuong thuc khoi tao gia tri tren form
    private void InitializeValues()
    {
        // Ngay dau thang : 00:00:00
        fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        // Ngay cuoi thang : 23:59:59
        toDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Day 1 of next month minus one millisecond gives the last instant of this month. In a
        // 30-day month that is day 30 at 23:59:59.999, with fromDate at day 1, 00:00.
        toDate = toDate.AddMonths(1).AddMilliseconds(-1);

        // Gia tri ngay
        fromDateEdit.EditValue = fromDate;
        // Only the editors matter later, because ReadDates copies their values back into the
        // fields before any report is built.
        toDateEdit.EditValue = toDate;

        // Nhom dieu kien tra cuu
        if (lookupMode.Equals(StringTable.GetString2(-1716780412)))
        { lookupService.LoadTwoLookups(posLookUp, posCodeLookUp, StringTable.GetString2(-1716758612)); }
        else if (lookupMode.Equals(StringTable.GetString2(-1716780458)))
        { lookupService.LoadTwoLookups(posLookUp, posCodeLookUp, StringTable.GetString2(-1716759487)); }

        // Postype
        lookupService.FillDescriptionCombo(posTypeCombo);

        // Cashiercode
        lookupService.FillCategoryCombo(cashierCombo);

        // Thietbi
        lookupService.FillComboWithEnable(deviceCombo, true);

        // Kieu nhap dieu kien
        conditionTypeCombo.Properties.Items.Clear();
        conditionTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716705050));
        conditionTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716700155));
        conditionTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716757834));
        conditionTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716760397));
        conditionTypeCombo.EditValue = StringTable.GetString2(-1716760397);
        // Its CheckedChanged handler clears positiveCheckButton, so the default condition uses the
        // second suffix in BuildConditionFilter.
        negativeCheckButton.Checked = true;

        // Cau hinh danh sach bao cao
        string connectionString = Settings2.GetLocationReportFile();
        // Report files are resolved relative to the executable's folder.
        string reportPath = Application.StartupPath + StringTable.GetString2(-1716861156);

        // Settings are applied before RefreshItems so the list loads with this connection, user
        // code, path and extension.
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(reportCode);
        reportPicker.SetBasePath(reportPath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        // Design and add/remove start enabled; either this settings flag or the free licence below
        // switches both off again.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Free)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        // Anchoring left and right lets the picker stretch with the form, within the maximum and
        // minimum sizes from Settings2.
        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // Ties the filter group's height to the picker's, plus 8 pixels.
        filterGroup.Height = reportPicker.Height + 8;
    }

    // Phương thức gán thời gian trên form cho biến khoi tao gia tri dau vao
    private void ReadDates()
    {
        fromDate = fromDateEdit.DateTime;
        toDate = toDateEdit.DateTime;
    }

    // <Summary>
    // Cac phuong thuc tao dieu kien nhom theo
    // </Summary>
    private string BuildDetailQuery()
    {
        // Detail query: a head holding the RetryLimit2 value, the mode alias, optional field and
        // status filters, fixed clauses and the sign condition, in that order.
        string query = StringTable.GetString2(-1716841733) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931)

                      + StringTable.GetString2(-1716841963) + modeAlias + StringTable.GetString2(-1716881181)

                      + BuildFieldFilter() + BuildStatusFilter()

                      + StringTable.GetString2(-1716839221)

                      + StringTable.GetString2(-1716839357)

                      + StringTable.GetString2(-1716839361)

                      + BuildConditionFilter();

        return query;
    }

    /// <summary>
    /// Same shape as BuildDetailQuery but with different head and fixed clauses; PrepareReportData
    /// uses it for one title per mode.
    /// </summary>
    private string BuildGroupedQuery()
    {
        string query = StringTable.GetString2(-1716838406) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716838607)

                      + StringTable.GetString2(-1716838640) + modeAlias + StringTable.GetString2(-1716881181)

                      + BuildFieldFilter() + BuildStatusFilter()

                      + StringTable.GetString2(-1716840026)

                      + StringTable.GetString2(-1716839357)

                      + StringTable.GetString2(-1716840159)

                      + BuildConditionFilter();

        return query;
    }

    // Phuong thuc tao dieu kien
    private string BuildConditionFilter()
    {
        string filter = string.Empty;

        // Kiem tra trang thai Checked dau vao
        if (positiveCheckButton.Checked)
        {
            // Both branches share the prefix and operator and differ only in the closing fragment,
            // chosen by which sign button is checked.
            filter += StringTable.GetString2(-1716850874) + GetConditionOperator(conditionTypeCombo.Text) + StringTable.GetString2(-1716768566);
        }
        else
        {
            filter += StringTable.GetString2(-1716850874) + GetConditionOperator(conditionTypeCombo.Text) + StringTable.GetString2(-1716738548);
        }

        return filter;
    }

    /// <summary>
    /// ANDs nothing when no status box is checked. All four start checked in the designer, so by
    /// default every status fragment is included.
    /// </summary>
    private string BuildStatusFilter()
    {
        string filter = string.Empty;

        // Kiem tra trang thai Checked dau vao
        if (firstStatusCheck.Checked == true)
        { filter += StringTable.GetString2(-1716594193); }

        if (secondStatusCheck.Checked == true)
        { filter += StringTable.GetString2(-1716594220); }

        if (thirdStatusCheck.Checked == true)
        { filter += StringTable.GetString2(-1716594215); }

        if (fourthStatusCheck.Checked == true)
        { filter += StringTable.GetString2(-1716594226); }

        // With at least one fragment, the last character of the joined text is dropped before the
        // list is wrapped in the opening and closing fragments.
        if (!filter.Trim().Equals(string.Empty))
        {
            filter = filter.Substring(0, filter.Length - 1);
            filter = StringTable.GetString2(-1716840215) + filter + StringTable.GetString2(-1716881181);
        }

        return filter;
    }

    /// <summary>
    /// Adds a SQL fragment only for fields that hold text. LoadReportData always binds every
    /// parameter, so an empty field is bound but not referenced.
    /// </summary>
    private string BuildFieldFilter()
    {
        // The branch fragment needs both name and code to be non-blank, and the POS fragment needs
        // both lookups to show text.
        string filter = string.Empty;

        // Chi nhanh
        if (!branchNameText.Text.Trim().Equals(string.Empty) && !branchCodeText.Text.Trim().Equals(string.Empty))
        { filter += StringTable.GetString2(-1716840246); }

        // POS - May tram
        if (!posLookUp.Text.Trim().Equals(string.Empty) && !posCodeLookUp.Text.Trim().Equals(string.Empty))
        { filter += StringTable.GetString2(-1716864355); }

        // Postype
        if (!posTypeCombo.Text.Trim().Equals(string.Empty))
        { filter += StringTable.GetString2(-1716840308); }

        // Thiet bi
        if (!deviceCombo.Text.Trim().Equals(string.Empty))
        { filter += StringTable.GetString2(-1716864432); }

        // Cashiercode
        if (!cashierCombo.Text.Trim().Equals(string.Empty))
        { filter += StringTable.GetString2(-1716840364); }            

        return filter;
    }
    
    // Phuong thuc tao bo nho tam tu cau lenh dieu kien tra cuu
    private void LoadReportData(string query)
    {
        DataTable table;

        string commandText = string.Empty;
        // Prepare is given the full SQL first; the parameters below attach to this command.
        commandText = query;

        // Gan cau lenh truy van
        dataAccess.Prepare(commandText);

        // Gan tham so vao cau lenh select
        dataAccess.AddParameter(StringTable.GetString2(-1716755217), fromDate);
        // Dates come from ReadDates, so they reflect the editors at request time rather than the
        // month defaults.
        dataAccess.AddParameter(StringTable.GetString2(-1716774203), toDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716840388), branchNameText.Text);     // Chi nhanh
        dataAccess.AddParameter(StringTable.GetString2(-1716840403), branchCodeText.Text);     // Ma Chi nhanh
        // Lookups and combos pass EditValue, not Text, so the bound key value reaches the query.
        dataAccess.AddParameter(StringTable.GetString2(-1716880520), posLookUp.EditValue);    // May tram
        dataAccess.AddParameter(StringTable.GetString2(-1716880534), posCodeLookUp.EditValue);    // Ma may tram
        dataAccess.AddParameter(StringTable.GetString2(-1716840418), posTypeCombo.EditValue);    // Postype
        dataAccess.AddParameter(StringTable.GetString2(-1716840433), cashierCombo.EditValue);    // Cashiercode

        dataAccess.AddParameter(StringTable.GetString2(-1716880609), deviceCombo.EditValue);    // May tram tai quay            

        // Passed by reference so Fill can supply the result table.
        table = null;

        // Thuc hien lenh select
        if (dataAccess.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0) { return; }

        // Chen nguon du lieu len DataSet
        reportDataSet.Tables.Add(table);
    }
    
    // <Summary>
    // Phuong thuc tao bo nho tam tu cau lenh select lay ten cua hang
    // </Summary>
    private void LoadStoreInfo()
    {
        // Builds a second table holding only the period text, so templates can print the range
        // next to the sales data.
        DataTable table = null;
        ReportRowTable rowTable = new ReportRowTable();
        // Both dates use the same format string, joined by a fixed separator between two fixed
        // fragments.
        string period = StringTable.GetString2(-1716755285) + fromDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + toDate.ToString(StringTable.GetString2(-1716523078));

        // Gia tri cho dieu kien truy van
        rowTable.SetValue(StringTable.GetString2(-1716754485), period);

        // Tao bang tam thoi luu tru
        table = rowTable.GetTable();

        // Chen nguon du lieu len DataSet
        reportDataSet.Tables.Add(table);
    }

    // Phuong thuc gan nguon du lieu cho Report dua vao Key dau vao
    private void PrepareReportData(string reportTitle)
    {            
        // Khoi tao gia tri dau vao
        ReadDates();            

        // Xoa du lieu cu trong DataSet
        reportDataSet.Tables.Clear();

        // The query depends on mode and template title: some titles use the grouped query, the
        // rest the detail query. An unmatched title runs no query, but the period table is still
        // added.
        if (lookupMode.Equals(StringTable.GetString2(-1716780412)))
        {
            // Several titles share the detail query and differ only in their template layout.
            if (reportTitle == StringTable.GetString2(-1716839440))
            {
                LoadReportData(BuildDetailQuery());
            }
            else if (reportTitle == StringTable.GetString2(-1716839441))
            {
                LoadReportData(BuildDetailQuery());
            }
            else if (reportTitle == StringTable.GetString2(-1716839462))
            {
                LoadReportData(BuildGroupedQuery());
            }
            else if (reportTitle == StringTable.GetString2(-1716839503))
            {
                LoadReportData(BuildDetailQuery());
            }
        }
        else if (lookupMode.Equals(StringTable.GetString2(-1716780458)))
        {
            if (reportTitle == StringTable.GetString2(-1716839529))
            {
                LoadReportData(BuildDetailQuery());
            }
            else if (reportTitle == StringTable.GetString2(-1716839546))
            {
                LoadReportData(BuildDetailQuery());
            }
            else if (reportTitle == StringTable.GetString2(-1716839567))
            {
                LoadReportData(BuildGroupedQuery());
            }
        }

        // Lay ten cua hang
        LoadStoreInfo();
    }

    // Su kien khoi tao
    private void Form_Load(object sender, EventArgs e)
    {
        // Runs after the constructor, so the lookup service and mode are already set when the
        // editors are filled.
        InitializeValues();
    }

    //***********************************************
    // PHAN XU LY CHI NHANH - MAY TRAM
    //***********************************************

    // Phuong thuc loc ten may tram
    private void PosFilterButton_Click(object sender, EventArgs e)
    {
        // Phuong thuc loc lookup
        if (lookupMode.Equals(StringTable.GetString2(-1716780412)))
        { reportActions.LoadDefaultTextByKey(posLookUp, StringTable.GetString2(-1716758612)); }
        else if (lookupMode.Equals(StringTable.GetString2(-1716780458)))
        { reportActions.LoadDefaultTextByKey(posLookUp, StringTable.GetString2(-1716759487)); }

        // Keeps the code lookup pointing at the same value as the name lookup after filtering.
        posCodeLookUp.EditValue = posLookUp.EditValue;
    }

    /// <summary>
    /// Any change of POS name selection copies the value to the code lookup, so the two stay on one
    /// record.
    /// </summary>
    private void PosLookUp_EditValueChanged(object sender, EventArgs e)
    {
        posCodeLookUp.EditValue = posLookUp.EditValue;
    }

    // Phuong thuc loc ma may tram
    private void PosCodeFilterButton_Click(object sender, EventArgs e)
    {
        // Phuong thuc loc lookup
        if (lookupMode.Equals(StringTable.GetString2(-1716780412)))
        { reportActions.LoadDefaultTextByKey(posLookUp, StringTable.GetString2(-1716758612)); return; }
        else if (lookupMode.Equals(StringTable.GetString2(-1716780458)))
        { reportActions.LoadDefaultTextByKey(posLookUp, StringTable.GetString2(-1716759487)); }
    }

    // **********************************************************************
    // PHAN XU LY NHOM DIEU KIEN DO DO DAN
    // **********************************************************************
    private void PositiveCheckButton_CheckedChanged(object sender, EventArgs e)
    {
        // With NegativeCheckButton_CheckedChanged this keeps exactly one sign button checked.
        // Unchecking one checks the other, and the nested event stops because the value no longer
        // changes.
        if (positiveCheckButton.Checked)            
        { negativeCheckButton.Checked = false; }
        else            
        { negativeCheckButton.Checked = true; }                                    
    }

    /// <summary>
    /// Mirror of PositiveCheckButton_CheckedChanged.
    /// </summary>
    private void NegativeCheckButton_CheckedChanged(object sender, EventArgs e)
    {
        if (negativeCheckButton.Checked)            
        { positiveCheckButton.Checked = false; }
        else            
        { positiveCheckButton.Checked = true; }            
    }

    //***********************************************
    // PHAN XU LY CHI NHANH - MAY TRAM
    //***********************************************

    // Phuong thuc loc ten chi nhanh
    private void BranchNameFilterButton_Click(object sender, EventArgs e)
    {
        // The text is formatted first, so the code field gets the formatted name.
        reportActions.FormatTextEdit(branchNameText);
        branchCodeText.EditValue = branchNameText.Text;          
    }

    // Phuong thuc loc ma chi nhanh
    private void BranchCodeFilterButton_Click(object sender, EventArgs e)
    {
        // Only formats the code field; unlike the name button it copies nothing.
        reportActions.FormatTextEdit(branchCodeText);
    }

    /// <summary>
    /// Each edit of the branch name overwrites the branch code with the same text.
    /// </summary>
    private void BranchNameText_EditValueChanged(object sender, EventArgs e)
    {
        branchCodeText.EditValue = branchNameText.Text;
    }

    private void BranchNameText_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter passes the text editor to ApplyDecodedText.
        if (e.KeyCode == Keys.Return) { reportActions.ApplyDecodedText(branchNameText); }
    }

    private void BranchCodeText_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return) { reportActions.ApplyDecodedText(branchCodeText); }
    }

    // Phuong thuc xu ly su kien Design
    private void OnDesignRequested(object sender, EventArgs e)
    {
        // The file path is read before PrepareReportData rebuilds the DataSet for the selected
        // title; design, print and preview share this order.
        string filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        // The same DataSet instance is handed over, so its tables are those just built by
        // PrepareReportData.
        ReportActions.OpenReportForm(filePath, reportDataSet);
    }

    // Phuong thuc xu ly su kien Print
    private void OnPrintRequested(object sender, EventArgs e)
    {
        // Print path; the report data is rebuilt on every request.
        string filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportDataSet);
    }

    // Phuong thuc xu ly su kien Preview
    private void OnPreviewRequested(object sender, EventArgs e)
    {
        // Also wired to the picker's add-report event in InitializeComponent, so adding a report
        // opens a preview.
        string filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportDataSet);
    }

    // Phuong thuc dong form
    private void OnCloseRequested(object sender, EventArgs e)
    {
        // Closing triggers Dispose, which releases the designer components.
        Close();
    }

    #region -- Designer -- 


    #region -- Designer -- 


    /// <summary>
    /// Disposes the designer container only on explicit disposal, then defers to the base form.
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
    /// Designer setup: creates the controls, brackets property changes with BeginInit/EndInit and
    /// SuspendLayout/ResumeLayout, and wires the events. The status boxes start checked, and the
    /// picker values set here are overridden later by InitializeValues.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SalesReportForm2));

        this.filterGroup = new GroupBox();
        this.cashierLabel = new LabelControl();
        this.cashierCombo = new ComboBoxEdit();
        this.deviceLabel = new LabelControl();
        this.deviceCombo = new ComboBoxEdit();
        this.branchCodeFilterButton = new SimpleButton();
        this.branchCodeLabel = new LabelControl();
        this.branchCodeText = new TextEdit();
        this.branchNameFilterButton = new SimpleButton();
        this.branchNameText = new TextEdit();
        this.branchNameLabel = new LabelControl();
        this.fourthStatusCheck = new CheckEdit();
        this.secondStatusCheck = new CheckEdit();
        this.thirdStatusCheck = new CheckEdit();
        this.firstStatusCheck = new CheckEdit();
        this.negativeCheckButton = new CheckButton();
        this.positiveCheckButton = new CheckButton();
        this.conditionTypeLabel = new LabelControl();
        this.conditionTypeCombo = new ComboBoxEdit();
        this.statusLabel = new LabelControl();
        this.posTypeLabel = new LabelControl();
        this.posTypeCombo = new ComboBoxEdit();
        this.posCodeLabel = new LabelControl();
        this.posCodeFilterButton = new SimpleButton();
        this.posCodeLookUp = new LookUpEdit();
        this.posFilterButton = new SimpleButton();
        this.posLookUp = new LookUpEdit();
        this.posLabel = new LabelControl();
        this.toDateEdit = new DateEdit();
        this.fromDateEdit = new DateEdit();
        this.fromDateLabel = new LabelControl();
        this.toDateLabel = new LabelControl();
        this.reportPicker = new ReportPickerControl();
        this.filterGroup.SuspendLayout();
        this.cashierCombo.Properties.BeginInit();
        this.deviceCombo.Properties.BeginInit();
        this.branchCodeText.Properties.BeginInit();
        this.branchNameText.Properties.BeginInit();
        this.fourthStatusCheck.Properties.BeginInit();
        this.secondStatusCheck.Properties.BeginInit();
        this.thirdStatusCheck.Properties.BeginInit();
        this.firstStatusCheck.Properties.BeginInit();
        this.conditionTypeCombo.Properties.BeginInit();
        this.posTypeCombo.Properties.BeginInit();
        this.posCodeLookUp.Properties.BeginInit();
        this.posLookUp.Properties.BeginInit();
        this.toDateEdit.Properties.VistaTimeProperties.BeginInit();
        this.toDateEdit.Properties.BeginInit();
        this.fromDateEdit.Properties.VistaTimeProperties.BeginInit();
        this.fromDateEdit.Properties.BeginInit();
        this.SuspendLayout();
        // 
        // filterGroup
        // 
        this.filterGroup.Controls.Add(this.cashierLabel);
        this.filterGroup.Controls.Add(this.cashierCombo);
        this.filterGroup.Controls.Add(this.deviceLabel);
        this.filterGroup.Controls.Add(this.deviceCombo);
        this.filterGroup.Controls.Add(this.branchCodeFilterButton);
        this.filterGroup.Controls.Add(this.branchCodeLabel);
        this.filterGroup.Controls.Add(this.branchCodeText);
        this.filterGroup.Controls.Add(this.branchNameFilterButton);
        this.filterGroup.Controls.Add(this.branchNameText);
        this.filterGroup.Controls.Add(this.branchNameLabel);
        this.filterGroup.Controls.Add(this.fourthStatusCheck);
        this.filterGroup.Controls.Add(this.secondStatusCheck);
        this.filterGroup.Controls.Add(this.thirdStatusCheck);
        this.filterGroup.Controls.Add(this.firstStatusCheck);
        this.filterGroup.Controls.Add(this.negativeCheckButton);
        this.filterGroup.Controls.Add(this.positiveCheckButton);
        this.filterGroup.Controls.Add(this.conditionTypeLabel);
        this.filterGroup.Controls.Add(this.conditionTypeCombo);
        this.filterGroup.Controls.Add(this.statusLabel);
        this.filterGroup.Controls.Add(this.posTypeLabel);
        this.filterGroup.Controls.Add(this.posTypeCombo);
        this.filterGroup.Controls.Add(this.posCodeLabel);
        this.filterGroup.Controls.Add(this.posCodeFilterButton);
        this.filterGroup.Controls.Add(this.posCodeLookUp);
        this.filterGroup.Controls.Add(this.posFilterButton);
        this.filterGroup.Controls.Add(this.posLookUp);
        this.filterGroup.Controls.Add(this.posLabel);
        this.filterGroup.Controls.Add(this.toDateEdit);
        this.filterGroup.Controls.Add(this.fromDateEdit);
        this.filterGroup.Controls.Add(this.fromDateLabel);
        this.filterGroup.Controls.Add(this.toDateLabel);
        this.filterGroup.Location = new Point(12, 13);
        this.filterGroup.Name = StringTable.GetString2(-1716886388);
        this.filterGroup.Size = new Size(435, 334);
        this.filterGroup.TabIndex = 0;
        this.filterGroup.TabStop = false;
        // 
        // cashierLabel
        // 
        this.cashierLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cashierLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.cashierLabel.Location = new Point(206, 116);
        this.cashierLabel.Name = StringTable.GetString2(-1716773791);
        this.cashierLabel.Size = new Size(62, 13);
        this.cashierLabel.TabIndex = 18;
        this.cashierLabel.Text = StringTable.GetString2(-1716706233);
        // 
        // cashierCombo
        // 
        this.cashierCombo.Location = new Point(271, 113);
        this.cashierCombo.Name = StringTable.GetString2(-1716706231);
        this.cashierCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cashierCombo.Size = new Size(123, 20);
        this.cashierCombo.TabIndex = 19;
        // 
        // deviceLabel
        // 
        this.deviceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.deviceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.deviceLabel.Location = new Point(7, 142);
        this.deviceLabel.Name = StringTable.GetString2(-1716764941);
        this.deviceLabel.Size = new Size(70, 13);
        this.deviceLabel.TabIndex = 20;
        this.deviceLabel.Text = StringTable.GetString2(-1716733188);
        // 
        // deviceCombo
        // 
        this.deviceCombo.Location = new Point(80, 139);
        this.deviceCombo.Name = StringTable.GetString2(-1716733203);
        this.deviceCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.deviceCombo.Size = new Size(123, 20);
        this.deviceCombo.TabIndex = 21;
        // 
        // branchCodeFilterButton
        // 
        this.branchCodeFilterButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716851156));
        this.branchCodeFilterButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.branchCodeFilterButton.Location = new Point(397, 32);
        this.branchCodeFilterButton.Name = StringTable.GetString2(-1716575814);
        this.branchCodeFilterButton.Size = new Size(26, 23);
        this.branchCodeFilterButton.TabIndex = 5;
        this.branchCodeFilterButton.Click += new System.EventHandler(this.BranchCodeFilterButton_Click);
        // 
        // branchCodeLabel
        // 
        this.branchCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.branchCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.branchCodeLabel.Location = new Point(232, 36);
        this.branchCodeLabel.Name = StringTable.GetString2(-1716773520);
        this.branchCodeLabel.Size = new Size(37, 13);
        this.branchCodeLabel.TabIndex = 3;
        this.branchCodeLabel.Text = StringTable.GetString2(-1716754595);
        // 
        // branchCodeText
        // 
        this.branchCodeText.Location = new Point(271, 33);
        this.branchCodeText.Name = StringTable.GetString2(-1716575782);
        this.branchCodeText.Size = new Size(123, 20);
        this.branchCodeText.TabIndex = 4;
        this.branchCodeText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BranchCodeText_KeyDown);
        // 
        // branchNameFilterButton
        // 
        this.branchNameFilterButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716851196));
        this.branchNameFilterButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.branchNameFilterButton.Location = new Point(206, 32);
        this.branchNameFilterButton.Name = StringTable.GetString2(-1716575832);
        this.branchNameFilterButton.Size = new Size(26, 23);
        this.branchNameFilterButton.TabIndex = 2;
        this.branchNameFilterButton.Click += new System.EventHandler(this.BranchNameFilterButton_Click);
        // 
        // branchNameText
        // 
        this.branchNameText.Location = new Point(80, 33);
        this.branchNameText.Name = StringTable.GetString2(-1716575798);
        this.branchNameText.Size = new Size(123, 20);
        this.branchNameText.TabIndex = 1;
        this.branchNameText.EditValueChanged += new System.EventHandler(this.BranchNameText_EditValueChanged);
        this.branchNameText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BranchNameText_KeyDown);
        // 
        // branchNameLabel
        // 
        this.branchNameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.branchNameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.branchNameLabel.Location = new Point(13, 36);
        this.branchNameLabel.Name = StringTable.GetString2(-1716773635);
        this.branchNameLabel.Size = new Size(63, 13);
        this.branchNameLabel.TabIndex = 0;
        this.branchNameLabel.Text = StringTable.GetString2(-1716852228);
        // 
        // fourthStatusCheck
        // 
        this.fourthStatusCheck.EditValue = true;
        this.fourthStatusCheck.Location = new Point(78, 258);
        this.fourthStatusCheck.Name = StringTable.GetString2(-1716839576);
        this.fourthStatusCheck.Properties.Caption = StringTable.GetString2(-1716558280);
        this.fourthStatusCheck.Size = new Size(100, 19);
        this.fourthStatusCheck.TabIndex = 26;
        // 
        // secondStatusCheck
        // 
        this.secondStatusCheck.EditValue = true;
        this.secondStatusCheck.Location = new Point(78, 215);
        this.secondStatusCheck.Name = StringTable.GetString2(-1716839611);
        this.secondStatusCheck.Properties.Caption = StringTable.GetString2(-1716558316);
        this.secondStatusCheck.Size = new Size(100, 19);
        this.secondStatusCheck.TabIndex = 24;
        // 
        // thirdStatusCheck
        // 
        this.thirdStatusCheck.EditValue = true;
        this.thirdStatusCheck.Location = new Point(78, 237);
        this.thirdStatusCheck.Name = StringTable.GetString2(-1716839628);
        this.thirdStatusCheck.Properties.Caption = StringTable.GetString2(-1716731928);
        this.thirdStatusCheck.Size = new Size(100, 19);
        this.thirdStatusCheck.TabIndex = 25;
        // 
        // firstStatusCheck
        // 
        this.firstStatusCheck.EditValue = true;
        this.firstStatusCheck.Location = new Point(78, 194);
        this.firstStatusCheck.Name = StringTable.GetString2(-1716839648);
        this.firstStatusCheck.Properties.Caption = StringTable.GetString2(-1716615271);
        this.firstStatusCheck.Size = new Size(100, 19);
        this.firstStatusCheck.TabIndex = 23;
        // 
        // negativeCheckButton
        // 
        this.negativeCheckButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739805));
        this.negativeCheckButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.negativeCheckButton.Location = new Point(259, 288);
        this.negativeCheckButton.Name = StringTable.GetString2(-1716739812);
        this.negativeCheckButton.Size = new Size(27, 25);
        this.negativeCheckButton.TabIndex = 30;
        this.negativeCheckButton.CheckedChanged += new System.EventHandler(this.NegativeCheckButton_CheckedChanged);
        // 
        // positiveCheckButton
        // 
        this.positiveCheckButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739829));
        this.positiveCheckButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.positiveCheckButton.Location = new Point(232, 288);
        this.positiveCheckButton.Name = StringTable.GetString2(-1716739867);
        this.positiveCheckButton.Size = new Size(27, 25);
        this.positiveCheckButton.TabIndex = 29;
        this.positiveCheckButton.CheckedChanged += new System.EventHandler(this.PositiveCheckButton_CheckedChanged);
        // 
        // conditionTypeLabel
        // 
        this.conditionTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.conditionTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.conditionTypeLabel.Location = new Point(7, 294);
        this.conditionTypeLabel.Name = StringTable.GetString2(-1716683970);
        this.conditionTypeLabel.Size = new Size(90, 13);
        this.conditionTypeLabel.TabIndex = 27;
        this.conditionTypeLabel.Text = StringTable.GetString2(-1716851121);
        // 
        // conditionTypeCombo
        // 
        this.conditionTypeCombo.Location = new Point(103, 291);
        this.conditionTypeCombo.Name = StringTable.GetString2(-1716851143);
        this.conditionTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.conditionTypeCombo.Size = new Size(123, 20);
        this.conditionTypeCombo.TabIndex = 28;
        // 
        // statusLabel
        // 
        this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.statusLabel.Location = new Point(7, 196);
        this.statusLabel.Name = StringTable.GetString2(-1716758431);
        this.statusLabel.Size = new Size(70, 13);
        this.statusLabel.TabIndex = 22;
        this.statusLabel.Text = StringTable.GetString2(-1716531114);
        // 
        // posTypeLabel
        // 
        this.posTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.posTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.posTypeLabel.Location = new Point(7, 116);
        this.posTypeLabel.Name = StringTable.GetString2(-1716754545);
        this.posTypeLabel.Size = new Size(70, 13);
        this.posTypeLabel.TabIndex = 16;
        this.posTypeLabel.Text = StringTable.GetString2(-1716734289);
        // 
        // posTypeCombo
        // 
        this.posTypeCombo.Location = new Point(80, 113);
        this.posTypeCombo.Name = StringTable.GetString2(-1716758252);
        this.posTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.posTypeCombo.Size = new Size(123, 20);
        this.posTypeCombo.TabIndex = 17;
        // 
        // posCodeLabel
        // 
        this.posCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.posCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.posCodeLabel.Location = new Point(234, 88);
        this.posCodeLabel.Name = StringTable.GetString2(-1716773465);
        this.posCodeLabel.Size = new Size(34, 13);
        this.posCodeLabel.TabIndex = 13;
        this.posCodeLabel.Text = StringTable.GetString2(-1716754595);
        // 
        // posCodeFilterButton
        // 
        this.posCodeFilterButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716855295));
        this.posCodeFilterButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.posCodeFilterButton.Location = new Point(397, 84);
        this.posCodeFilterButton.Name = StringTable.GetString2(-1716856326);
        this.posCodeFilterButton.Size = new Size(26, 23);
        this.posCodeFilterButton.TabIndex = 15;
        this.posCodeFilterButton.Click += new System.EventHandler(this.PosCodeFilterButton_Click);
        // 
        // posCodeLookUp
        // 
        this.posCodeLookUp.Location = new Point(271, 85);
        this.posCodeLookUp.Name = StringTable.GetString2(-1716863845);
        this.posCodeLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.posCodeLookUp.Properties.NullText = string.Empty;
        this.posCodeLookUp.Size = new Size(123, 20);
        this.posCodeLookUp.TabIndex = 14;
        // 
        // posFilterButton
        // 
        this.posFilterButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716918940));
        this.posFilterButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.posFilterButton.Location = new Point(206, 84);
        this.posFilterButton.Name = StringTable.GetString2(-1716918947);
        this.posFilterButton.Size = new Size(26, 23);
        this.posFilterButton.TabIndex = 12;
        this.posFilterButton.Click += new System.EventHandler(this.PosFilterButton_Click);
        // 
        // posLookUp
        // 
        this.posLookUp.Location = new Point(80, 85);
        this.posLookUp.Name = StringTable.GetString2(-1716918964);
        this.posLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.posLookUp.Properties.NullText = string.Empty;
        this.posLookUp.Size = new Size(123, 20);
        this.posLookUp.TabIndex = 11;
        this.posLookUp.EditValueChanged += new System.EventHandler(this.PosLookUp_EditValueChanged);
        // 
        // posLabel
        // 
        this.posLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.posLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.posLabel.Location = new Point(7, 89);
        this.posLabel.Name = StringTable.GetString2(-1716764885);
        this.posLabel.Size = new Size(70, 13);
        this.posLabel.TabIndex = 10;
        this.posLabel.Text = StringTable.GetString2(-1716758595);
        // 
        // toDateEdit
        // 
        this.toDateEdit.EditValue = null;
        this.toDateEdit.Location = new Point(271, 59);
        this.toDateEdit.Name = StringTable.GetString2(-1716754649);
        this.toDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.toDateEdit.Properties.ValidateOnEnterKey = true;
        this.toDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                         new DevExpress.XtraEditors.Controls.EditorButton()});
        this.toDateEdit.Size = new Size(123, 20);
        this.toDateEdit.TabIndex = 9;
        // 
        // fromDateEdit
        // 
        this.fromDateEdit.EditValue = null;
        this.fromDateEdit.Location = new Point(80, 59);
        this.fromDateEdit.Name = StringTable.GetString2(-1716754667);
        this.fromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fromDateEdit.Properties.ValidateOnEnterKey = true;
        this.fromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                         new DevExpress.XtraEditors.Controls.EditorButton()});
        this.fromDateEdit.Size = new Size(123, 20);
        this.fromDateEdit.TabIndex = 7;
        // 
        // fromDateLabel
        // 
        this.fromDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.fromDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.fromDateLabel.Location = new Point(7, 62);
        this.fromDateLabel.Name = StringTable.GetString2(-1716773755);
        this.fromDateLabel.Size = new Size(70, 13);
        this.fromDateLabel.TabIndex = 6;
        this.fromDateLabel.Text = StringTable.GetString2(-1716754566);
        // 
        // toDateLabel
        // 
        this.toDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.toDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.toDateLabel.Location = new Point(234, 62);
        this.toDateLabel.Name = StringTable.GetString2(-1716773710);
        this.toDateLabel.Size = new Size(34, 13);
        this.toDateLabel.TabIndex = 8;
        this.toDateLabel.Text = StringTable.GetString2(-1716754595);
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new Point(453, 21);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new Size(312, 326);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 1;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.OnPreviewRequested));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.OnPrintRequested));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.OnDesignRequested));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.OnCloseRequested));
        // 
        // SalesReportForm2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new Size(792, 361);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.filterGroup);
        this.Name = StringTable.GetString2(-1716839651);
        this.Text = StringTable.GetString2(-1716839696);
        this.Load += new System.EventHandler(this.Form_Load);
        this.filterGroup.ResumeLayout(false);
        this.cashierCombo.Properties.EndInit();
        this.deviceCombo.Properties.EndInit();
        this.branchCodeText.Properties.EndInit();
        this.branchNameText.Properties.EndInit();
        this.fourthStatusCheck.Properties.EndInit();
        this.secondStatusCheck.Properties.EndInit();
        this.thirdStatusCheck.Properties.EndInit();
        this.firstStatusCheck.Properties.EndInit();
        this.conditionTypeCombo.Properties.EndInit();
        this.posTypeCombo.Properties.EndInit();
        this.posCodeLookUp.Properties.EndInit();
        this.posLookUp.Properties.EndInit();
        this.toDateEdit.Properties.VistaTimeProperties.EndInit();
        this.toDateEdit.Properties.EndInit();
        this.fromDateEdit.Properties.VistaTimeProperties.EndInit();
        this.fromDateEdit.Properties.EndInit();
        this.ResumeLayout(false);

    }

    #endregion


    #endregion

}
