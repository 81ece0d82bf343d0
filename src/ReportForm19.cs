/*
 * A Windows Forms report screen that collects filter values (a date range, document-number range,
 * SKU range, warehouse and counter) and passes a DataSet to an embedded report picker to preview,
 * print or design a report. On load, InitializeFilters sets the dates to the current month, fills
 * the lookups and configures the picker. When the picker raises preview, print or design, the
 * handler reads the selected file path and title. PrepareReportData then rebuilds reportData from
 * scratch: a detail table chosen by the title, then a header table. Each query is a set of fixed
 * fragments around one shared where clause, which gets optional conditions only for filters the
 * user filled in, while every filter value is always bound as a parameter.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The helper objects are created in the constructor after InitializeComponent, and reportData is
/// shared state that every report request rebuilds.
/// </summary>
public sealed class ReportForm19 : XtraForm
{
    private PostgresAccess database;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Set to the current month by InitializeFilters and overwritten from the date editors by
    /// ReadDateRange before each report, then bound as the first two query parameters and printed
    /// in the header period.
    /// </summary>
    private DateTime fromDate;
    private DateTime toDate;
    private PriceCalculator2 priceCalculator;
    private string title;
    private IContainer components;
    private LabelControl lblWarehouse;
    private ComboBoxEdit cboWarehouse;
    private GroupBox grpFilter;
    private DateEdit dtToDate;
    private DateEdit dtFromDate;
    private LabelControl lblFromDate;
    private LabelControl lblDateDash;
    private LabelControl lblDocumentNo;
    private LabelControl lblSku;
    private TextEdit txtDocumentNoFrom;
    private SimpleButton btnSearchDocumentFrom;
    private SimpleButton btnSearchDocumentTo;
    private LabelControl lblDocumentDash;
    private LabelControl lblSkuDash;
    private SimpleButton btnSearchSkuTo;
    private LookUpEdit cboSkuTo;
    private SimpleButton btnSearchSkuFrom;
    private LookUpEdit cboSkuFrom;
    private SimpleButton btnSearchGroupTo;
    private LookUpEdit cboGroupTo;
    /// <summary>
    /// Cleared and refilled by PrepareReportData on every request, so it holds at most one detail
    /// table plus the header table.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    /// <summary>
    /// Replaced with a table string in the constructor and handed to the picker in
    /// InitializeFilters.
    /// </summary>
    private string userCode = string.Empty;
    private SimpleButton btnSearchGroupFrom;
    private LookUpEdit cboGroupFrom;
    private LabelControl lblGroup;
    private LabelControl lblGroupDash;
    private LookUpEdit cboExtra3To;
    private SimpleButton btnSearchExtra3From;
    private LookUpEdit cboExtra3From;
    private LabelControl lblExtra3;
    private SimpleButton btnSearchExtra2To;
    private LookUpEdit cboExtra2From;
    private LabelControl lblExtra2;
    private SimpleButton btnSearchExtra1To;
    private LookUpEdit cboExtra1To;
    private LookUpEdit cboExtra1From;
    private LabelControl lblExtra1;
    private LabelControl lblExtra3Dash;
    private LabelControl lblExtra2Dash;
    private LabelControl lblExtra1Dash;
    private LookUpEdit cboExtra2To;
    private TextEdit txtDocumentNoTo;
    private LabelControl lblCounter;
    private ComboBoxEdit cboCounter;
    private ImageCollection imageCollection;
    private LabelControl lblCounterFrom;
    private ComboBoxEdit cboCounterFrom;
    private ReportPickerControl reportPicker;

    public ReportForm19()
    {
        // Must run first: the lines below touch controls that InitializeComponent creates, and
        // before it they are null.
        this.InitializeComponent();
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        this.Text = StringTable.GetString2(-1716878838);
        this.userCode = StringTable.GetString2(-1716875798);
        // Hides the group row and the three extra filter rows; BuildWhereClause and LoadReportData
        // read none of these editors.
        this.lblGroup.Visible = false;
        this.cboGroupFrom.Visible = false;
        this.btnSearchGroupFrom.Visible = false;
        this.lblGroupDash.Visible = false;
        this.cboGroupTo.Visible = false;
        this.btnSearchGroupTo.Visible = false;
        this.lblExtra1.Visible = false;
        this.cboExtra1From.Visible = false;
        this.lblExtra1Dash.Visible = false;
        this.cboExtra1To.Visible = false;
        this.btnSearchExtra1To.Visible = false;
        this.lblExtra2.Visible = false;
        this.cboExtra2From.Visible = false;
        this.lblExtra2Dash.Visible = false;
        this.cboExtra2To.Visible = false;
        this.btnSearchExtra2To.Visible = false;
        this.lblExtra3.Visible = false;
        this.cboExtra3From.Visible = false;
        this.btnSearchExtra3From.Visible = false;
        this.lblExtra3Dash.Visible = false;
        this.cboExtra3To.Visible = false;
        this.sqliteDatabase.Connect();
    }

    public string GetTitle()
    {
        return this.title;
    }

    public void SetTitle(string value)
    {
        this.title = value;
    }

    /// <summary>
    /// Runs from OnFormLoad, after the constructor, so every control and helper already exists.
    /// </summary>
    private void InitializeFilters()
    {
        this.fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.toDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Adds one month to the first of the month, then subtracts one millisecond, which lands on
        // the last millisecond of the current month; for a 30-day month that is day 30 at
        // 23:59:59.999, so the range includes the whole final day.
        this.toDate = this.toDate.AddMonths(1).AddMilliseconds(-1.0);
        this.dtFromDate.EditValue = this.fromDate;
        this.dtToDate.EditValue = this.toDate;
        // One call fills both SKU lookups, so the From and To ends offer the same list.
        this.lookupService.LoadTwoLookups(this.cboSkuFrom, this.cboSkuTo, StringTable.GetString2(-1716759487));
        this.lookupService.FillComboWithEnable(this.cboWarehouse, true);
        this.bootstrapper.FillUserCombo(this.cboCounter);
        string connectionString = Settings2.GetLocationReportFile();
        string printTemplate = Application.StartupPath + StringTable.GetString2(-1716865141);
        // The connection string, user code, base path and extension are all set before
        // RefreshItems, so the list loads with the final settings.
        this.reportPicker.SetConnectionString(connectionString);
        this.reportPicker.SetUserCode(this.userCode);
        this.reportPicker.SetBasePath(printTemplate);
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        this.reportPicker.RefreshItems();
        // Design and add/remove were just enabled; either this check or the license check below is
        // enough to turn both off again.
        if (!Settings2.ShowFooter)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ReadOnly)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }
        this.reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        this.reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The filter group follows the picker height plus 8 pixels; at the designer height of 306
        // the group becomes 314, unless the new size limits have changed the picker's height.
        this.grpFilter.Height = this.reportPicker.Height + 8;
    }

    /// <summary>
    /// Copies the editor values so that date edits made after load reach the parameters and the
    /// header.
    /// </summary>
    private void ReadDateRange()
    {
        this.fromDate = this.dtFromDate.DateTime;
        this.toDate = this.dtToDate.DateTime;
    }

    /// <summary>
    /// All three builders wrap the same BuildWhereClause output in fixed fragments; only the
    /// surrounding text differs.
    /// </summary>
    private string BuildQuery1()
    {
        return (StringTable.GetString2(-1716875811) + this.BuildWhereClause() + StringTable.GetString2(-1716876243));
    }

    private string BuildQuery2()
    {
        return (StringTable.GetString2(-1716876277) + this.BuildWhereClause() + StringTable.GetString2(-1716876926));
    }

    private string BuildQuery3()
    {
        // Unlike the other two builders, this one appends two trailing fragments after the where
        // clause.
        return (StringTable.GetString2(-1716877001) + this.BuildWhereClause() + StringTable.GetString2(-1716877294) + StringTable.GetString2(-1716876307));
    }

    /// <summary>
    /// Always starts with a fixed condition built through LocaleAliasTable.BuildAliasEntry, then
    /// appends one fixed fragment per active filter. The document and SKU ranges count only when
    /// both ends are non-blank after Trim, so a single filled end adds nothing. Warehouse and
    /// counter need only their own text. For example, document 100 to 200 with a warehouse and a
    /// blank SKU yields base, document fragment, warehouse fragment. The fragments carry no values.
    /// </summary>
    private string BuildWhereClause()
    {
        string str = string.Empty;
        str = str + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451)) + StringTable.GetString2(-1716881181);
        if (!this.txtDocumentNoFrom.Text.Trim().Equals(string.Empty) && !this.txtDocumentNoTo.Text.Trim().Equals(string.Empty))
        {
            str = str + StringTable.GetString2(-1716881175);
        }
        if (!this.cboSkuFrom.Text.Trim().Equals(string.Empty) && !this.cboSkuTo.Text.Trim().Equals(string.Empty))
        {
            str = str + StringTable.GetString2(-1716881236);
        }
        if (!this.cboWarehouse.Text.Trim().Equals(string.Empty))
        {
            str = str + StringTable.GetString2(-1716880442);
        }
        if (!this.cboCounter.Text.Trim().Equals(string.Empty))
        {
            str = str + StringTable.GetString2(-1716880470);
        }
        return str;
    }

    /// <summary>
    /// Prepare comes before the parameters are added. All eight parameters are bound whatever
    /// conditions the where clause holds, so the parameter names here must match the names used in
    /// the fragments.
    /// </summary>
    private void LoadReportData(string sqlText)
    {
        string str = string.Empty;
        str = sqlText;
        this.database.Prepare(str);
        this.database.AddParameter(StringTable.GetString2(-1716755217), this.fromDate);
        this.database.AddParameter(StringTable.GetString2(-1716774203), this.toDate);
        this.database.AddParameter(StringTable.GetString2(-1716880523), this.txtDocumentNoFrom.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716706921), this.txtDocumentNoTo.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716880520), this.cboSkuFrom.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716880534), this.cboSkuTo.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716880609), this.cboWarehouse.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716709600), this.cboCounter.EditValue);
        DataTable table = null;
        // The table is added only when LoadTable returns zero or less. On any other result,
        // reportData holds only the header table, and the report is still produced with no detail
        // rows.
        if (this.database.LoadTable(StringTable.GetString2(-1716918340), ref table, true) <= 0)
        {
            this.reportData.Tables.Add(table);
        }
    }

    /// <summary>
    /// Builds a one-row table through ReportRowTable. The period string joins both dates, each
    /// formatted with the same format string.
    /// </summary>
    private void AddHeaderTable()
    {
        DataTable dataTable = null;
        ReportRowTable header = new ReportRowTable();
        string str = StringTable.GetString2(-1716755285) + this.fromDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + this.toDate.ToString(StringTable.GetString2(-1716523078));
        // The company name comes from Settings2 when that flag is set, otherwise from
        // SettingsStore.
        if (Settings2.IsHighlighted)
        {
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.CompanyName);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom branch sets three values; the SettingsStore branch sets four, including one
        // key the custom branch leaves unset.
        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.CompanyAddress);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.CompanyPhone);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.CompanyFax);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        // These last three values are set on both paths.
        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        header.SetValue(StringTable.GetString2(-1716754485), str);
        dataTable = header.GetTable();
        this.reportData.Tables.Add(dataTable);
    }

    /// <summary>
    /// Tables are cleared first; otherwise a repeated request would add its tables again, and a
    /// repeated table name makes Tables.Add throw. A title matching none of the three keys loads no
    /// detail table, so only the header is sent. The header is always added last.
    /// </summary>
    private void PrepareReportData(string reportKey)
    {
        this.ReadDateRange();
        this.reportData.Tables.Clear();
        if (reportKey == StringTable.GetString2(-1716876360))
        {
            this.LoadReportData(this.BuildQuery1());
        }
        else if (reportKey == StringTable.GetString2(-1716876393))
        {
            this.LoadReportData(this.BuildQuery2());
        }
        else if (reportKey == StringTable.GetString2(-1716876410))
        {
            this.LoadReportData(this.BuildQuery3());
        }
        this.AddHeaderTable();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.InitializeFilters();
    }

    private void OnSearchSkuFromClick(object sender, EventArgs e)
    {
        this.reportActions.FillFirstLookUp(this.cboSkuFrom);
        // This copies the From edit value into the To editor, so the two ends start equal after a
        // search, as OnSkuFromChanged does.
        this.cboSkuTo.EditValue = this.cboSkuFrom.EditValue;
    }

    /// <summary>
    /// Any change to From, whether picked or searched, overwrites To, so To has to be chosen after
    /// From.
    /// </summary>
    private void OnSkuFromChanged(object sender, EventArgs e)
    {
        this.cboSkuTo.EditValue = this.cboSkuFrom.EditValue;
    }

    private void OnSearchSkuToClick(object sender, EventArgs e)
    {
        this.reportActions.FillFirstLookUp(this.cboSkuTo);
    }

    private void OnSearchGroupFromClick(object sender, EventArgs e)
    {
    }

    private void OnSearchExtra1FromClick(object sender, EventArgs e)
    {
    }

    private void OnSearchExtra2FromClick(object sender, EventArgs e)
    {
    }

    private void OnSearchExtra3FromClick(object sender, EventArgs e)
    {
    }

    private void OnGroupFromChanged(object sender, EventArgs e)
    {
    }

    private void OnExtra1FromChanged(object sender, EventArgs e)
    {
    }

    private void OnExtra2FromChanged(object sender, EventArgs e)
    {
    }

    private void OnExtra3FromChanged(object sender, EventArgs e)
    {
    }

    private void OnSearchGroupToClick(object sender, EventArgs e)
    {
    }

    private void OnSearchExtra1ToClick(object sender, EventArgs e)
    {
    }

    private void OnSearchExtra2ToClick(object sender, EventArgs e)
    {
    }

    private void OnSearchExtra3ToClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Both document search buttons use the same key, so both ends come from the same list.
    /// </summary>
    private void OnSearchDocumentFromClick(object sender, EventArgs e)
    {
        this.reportActions.LoadComputedTextByKey(this.txtDocumentNoFrom, StringTable.GetString2(-1716780451));
    }

    /// <summary>
    /// As with the SKU pair, a new From value discards a previously chosen To value.
    /// </summary>
    private void OnDocumentFromChanged(object sender, EventArgs e)
    {
        this.txtDocumentNoTo.EditValue = this.txtDocumentNoFrom.EditValue;
    }

    private void OnSearchDocumentToClick(object sender, EventArgs e)
    {
        this.reportActions.LoadComputedTextByKey(this.txtDocumentNoTo, StringTable.GetString2(-1716780451));
    }

    /// <summary>
    /// Closing is raised by the picker's close event, which is wired in InitializeComponent.
    /// </summary>
    private void OnCloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Design, print and preview share one sequence: read the file path, rebuild reportData for the
    /// selected title, then hand both to ReportActions. They differ only in the final call.
    /// </summary>
    private void OnDesignRequested(object sender, EventArgs e)
    {
        string filePath = this.reportPicker.GetFullFilePath();
        this.PrepareReportData(this.reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, this.reportData);
    }

    private void OnPrintRequested(object sender, EventArgs e)
    {
        string filePath = this.reportPicker.GetFullFilePath();
        this.PrepareReportData(this.reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, this.reportData);
    }

    private void OnPreviewRequested(object sender, EventArgs e)
    {
        string filePath = this.reportPicker.GetFullFilePath();
        this.PrepareReportData(this.reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, this.reportData);
    }

    /// <summary>
    /// components owns the image collection, which was created with it, so disposing components
    /// releases the collection too.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout inside BeginInit/SuspendLayout brackets. Three search buttons are local
    /// variables rather than fields; they are hidden and wired to extra-row handlers. The picker's
    /// report, print, design and close requests go to the preview, print, design and close
    /// handlers, and Load runs InitializeFilters.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        SimpleButton btnSearch4;
        ComponentResourceManager manager = new ComponentResourceManager(typeof(ReportForm19));
        this.txtDocumentNoTo = new TextEdit();
        this.lblWarehouse = new LabelControl();
        this.cboWarehouse = new ComboBoxEdit();
        this.grpFilter = new GroupBox();
        this.lblCounterFrom = new LabelControl();
        this.cboCounterFrom = new ComboBoxEdit();
        this.lblCounter = new LabelControl();
        this.cboCounter = new ComboBoxEdit();
        this.lblExtra3Dash = new LabelControl();
        this.lblExtra2Dash = new LabelControl();
        this.lblExtra1Dash = new LabelControl();
        this.cboExtra3To = new LookUpEdit();
        this.btnSearchExtra3From = new SimpleButton();
        this.cboExtra3From = new LookUpEdit();
        this.lblExtra3 = new LabelControl();
        this.btnSearchExtra2To = new SimpleButton();
        this.cboExtra2To = new LookUpEdit();
        this.cboExtra2From = new LookUpEdit();
        this.lblExtra2 = new LabelControl();
        this.btnSearchExtra1To = new SimpleButton();
        this.cboExtra1To = new LookUpEdit();
        this.cboExtra1From = new LookUpEdit();
        this.lblExtra1 = new LabelControl();
        this.lblGroupDash = new LabelControl();
        this.btnSearchGroupTo = new SimpleButton();
        this.cboGroupTo = new LookUpEdit();
        this.btnSearchGroupFrom = new SimpleButton();
        this.cboGroupFrom = new LookUpEdit();
        this.lblGroup = new LabelControl();
        this.lblSkuDash = new LabelControl();
        this.btnSearchSkuTo = new SimpleButton();
        this.cboSkuTo = new LookUpEdit();
        this.btnSearchSkuFrom = new SimpleButton();
        this.cboSkuFrom = new LookUpEdit();
        this.btnSearchDocumentTo = new SimpleButton();
        this.lblDocumentDash = new LabelControl();
        this.btnSearchDocumentFrom = new SimpleButton();
        this.txtDocumentNoFrom = new TextEdit();
        this.lblDocumentNo = new LabelControl();
        this.lblSku = new LabelControl();
        this.dtToDate = new DateEdit();
        this.dtFromDate = new DateEdit();
        this.lblFromDate = new LabelControl();
        this.lblDateDash = new LabelControl();
        this.imageCollection = new ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        btnSearch4 = new SimpleButton();
        SimpleButton btnSearch3 = new SimpleButton();
        SimpleButton btnSearch2 = new SimpleButton();
        this.txtDocumentNoTo.Properties.BeginInit();
        this.cboWarehouse.Properties.BeginInit();
        this.grpFilter.SuspendLayout();
        this.cboCounterFrom.Properties.BeginInit();
        this.cboCounter.Properties.BeginInit();
        this.cboExtra3To.Properties.BeginInit();
        this.cboExtra3From.Properties.BeginInit();
        this.cboExtra2To.Properties.BeginInit();
        this.cboExtra2From.Properties.BeginInit();
        this.cboExtra1To.Properties.BeginInit();
        this.cboExtra1From.Properties.BeginInit();
        this.cboGroupTo.Properties.BeginInit();
        this.cboGroupFrom.Properties.BeginInit();
        this.cboSkuTo.Properties.BeginInit();
        this.cboSkuFrom.Properties.BeginInit();
        this.txtDocumentNoFrom.Properties.BeginInit();
        this.dtToDate.Properties.VistaTimeProperties.BeginInit();
        this.dtToDate.Properties.BeginInit();
        this.dtFromDate.Properties.VistaTimeProperties.BeginInit();
        this.dtFromDate.Properties.BeginInit();
        this.imageCollection.BeginInit();
        base.SuspendLayout();
        btnSearch4.Image = (Image)manager.GetObject(StringTable.GetString2(-1716876427));
        btnSearch4.ImageLocation = ImageLocation.MiddleCenter;
        btnSearch4.Location = new Point(0x18d, 0xb1);
        btnSearch4.Name = StringTable.GetString2(-1716876434);
        btnSearch4.Size = new Size(0x1a, 0x17);
        btnSearch4.TabIndex = 0x27;
        btnSearch4.Visible = false;
        btnSearch4.Click += new EventHandler(this.OnSearchExtra3ToClick);
        btnSearch3.Image = (Image)manager.GetObject(StringTable.GetString2(-1716876451));
        btnSearch3.ImageLocation = ImageLocation.MiddleCenter;
        btnSearch3.Location = new Point(0xce, 0x97);
        btnSearch3.Name = StringTable.GetString2(-1716876490);
        btnSearch3.Size = new Size(0x1a, 0x17);
        btnSearch3.TabIndex = 30;
        btnSearch3.Visible = false;
        btnSearch3.Click += new EventHandler(this.OnSearchExtra2FromClick);
        btnSearch2.Image = (Image)manager.GetObject(StringTable.GetString2(-1716876507));
        btnSearch2.ImageLocation = ImageLocation.MiddleCenter;
        btnSearch2.Location = new Point(0xce, 0x7d);
        btnSearch2.Name = StringTable.GetString2(-1716876514);
        btnSearch2.Size = new Size(0x1a, 0x17);
        btnSearch2.TabIndex = 0x18;
        btnSearch2.Visible = false;
        btnSearch2.Click += new EventHandler(this.OnSearchExtra1FromClick);
        this.txtDocumentNoTo.Location = new Point(0x10f, 0x31);
        this.txtDocumentNoTo.Name = StringTable.GetString2(-1716892147);
        this.txtDocumentNoTo.Size = new Size(0x7b, 20);
        this.txtDocumentNoTo.TabIndex = 8;
        this.lblWarehouse.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblWarehouse.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblWarehouse.Location = new Point(7, 0xcf);
        this.lblWarehouse.Name = StringTable.GetString2(-1716754545);
        this.lblWarehouse.Size = new Size(70, 13);
        this.lblWarehouse.TabIndex = 40;
        this.lblWarehouse.Text = StringTable.GetString2(-1716733188);
        this.cboWarehouse.Location = new Point(80, 0xcc);
        this.cboWarehouse.Name = StringTable.GetString2(-1716733203);
        this.cboWarehouse.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboWarehouse.Size = new Size(0x7b, 20);
        this.cboWarehouse.TabIndex = 0x29;
        this.grpFilter.Controls.Add(this.lblCounterFrom);
        this.grpFilter.Controls.Add(this.cboCounterFrom);
        this.grpFilter.Controls.Add(this.lblCounter);
        this.grpFilter.Controls.Add(this.cboCounter);
        this.grpFilter.Controls.Add(this.lblExtra3Dash);
        this.grpFilter.Controls.Add(this.lblExtra2Dash);
        this.grpFilter.Controls.Add(this.lblExtra1Dash);
        this.grpFilter.Controls.Add(btnSearch4);
        this.grpFilter.Controls.Add(this.cboExtra3To);
        this.grpFilter.Controls.Add(this.btnSearchExtra3From);
        this.grpFilter.Controls.Add(this.cboExtra3From);
        this.grpFilter.Controls.Add(this.lblExtra3);
        this.grpFilter.Controls.Add(this.btnSearchExtra2To);
        this.grpFilter.Controls.Add(this.cboExtra2To);
        this.grpFilter.Controls.Add(btnSearch3);
        this.grpFilter.Controls.Add(this.cboExtra2From);
        this.grpFilter.Controls.Add(this.lblExtra2);
        this.grpFilter.Controls.Add(this.btnSearchExtra1To);
        this.grpFilter.Controls.Add(this.cboExtra1To);
        this.grpFilter.Controls.Add(btnSearch2);
        this.grpFilter.Controls.Add(this.cboExtra1From);
        this.grpFilter.Controls.Add(this.lblExtra1);
        this.grpFilter.Controls.Add(this.lblGroupDash);
        this.grpFilter.Controls.Add(this.btnSearchGroupTo);
        this.grpFilter.Controls.Add(this.cboGroupTo);
        this.grpFilter.Controls.Add(this.btnSearchGroupFrom);
        this.grpFilter.Controls.Add(this.cboGroupFrom);
        this.grpFilter.Controls.Add(this.lblGroup);
        this.grpFilter.Controls.Add(this.lblSkuDash);
        this.grpFilter.Controls.Add(this.btnSearchSkuTo);
        this.grpFilter.Controls.Add(this.cboSkuTo);
        this.grpFilter.Controls.Add(this.btnSearchSkuFrom);
        this.grpFilter.Controls.Add(this.cboSkuFrom);
        this.grpFilter.Controls.Add(this.btnSearchDocumentTo);
        this.grpFilter.Controls.Add(this.lblDocumentDash);
        this.grpFilter.Controls.Add(this.txtDocumentNoTo);
        this.grpFilter.Controls.Add(this.btnSearchDocumentFrom);
        this.grpFilter.Controls.Add(this.txtDocumentNoFrom);
        this.grpFilter.Controls.Add(this.lblDocumentNo);
        this.grpFilter.Controls.Add(this.lblSku);
        this.grpFilter.Controls.Add(this.dtToDate);
        this.grpFilter.Controls.Add(this.dtFromDate);
        this.grpFilter.Controls.Add(this.lblFromDate);
        this.grpFilter.Controls.Add(this.lblDateDash);
        this.grpFilter.Controls.Add(this.lblWarehouse);
        this.grpFilter.Controls.Add(this.cboWarehouse);
        this.grpFilter.Location = new Point(12, 13);
        this.grpFilter.Name = StringTable.GetString2(-1716886388);
        this.grpFilter.Size = new Size(0x1b3, 0x139);
        this.grpFilter.TabIndex = 0;
        this.grpFilter.TabStop = false;
        this.lblCounterFrom.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblCounterFrom.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblCounterFrom.Location = new Point(7, 270);
        this.lblCounterFrom.Name = StringTable.GetString2(-1716613345);
        this.lblCounterFrom.Size = new Size(70, 13);
        this.lblCounterFrom.TabIndex = 0x2c;
        this.lblCounterFrom.Text = StringTable.GetString2(-1716893201);
        this.lblCounterFrom.Visible = false;
        this.cboCounterFrom.Location = new Point(80, 267);
        this.cboCounterFrom.Name = StringTable.GetString2(-1716948834);
        this.cboCounterFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboCounterFrom.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboCounterFrom.Size = new Size(0x7b, 20);
        this.cboCounterFrom.TabIndex = 0x2d;
        this.cboCounterFrom.Visible = false;
        this.lblCounter.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblCounter.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblCounter.Location = new Point(7, 0xe9);
        this.lblCounter.Name = StringTable.GetString2(-1716614164);
        this.lblCounter.Size = new Size(70, 13);
        this.lblCounter.TabIndex = 0x2a;
        this.lblCounter.Text = StringTable.GetString2(-1716758523);
        this.cboCounter.Location = new Point(80, 230);
        this.cboCounter.Name = StringTable.GetString2(-1716893231);
        this.cboCounter.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboCounter.Size = new Size(0x7b, 20);
        this.cboCounter.TabIndex = 0x2b;
        this.lblExtra3Dash.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblExtra3Dash.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblExtra3Dash.Location = new Point(0xea, 0xb6);
        this.lblExtra3Dash.Name = StringTable.GetString2(-1716758486);
        this.lblExtra3Dash.Size = new Size(0x22, 13);
        this.lblExtra3Dash.TabIndex = 0x25;
        this.lblExtra3Dash.Text = StringTable.GetString2(-1716754595);
        this.lblExtra3Dash.Visible = false;
        this.lblExtra2Dash.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblExtra2Dash.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblExtra2Dash.Location = new Point(0xea, 0x9c);
        this.lblExtra2Dash.Name = StringTable.GetString2(-1716683879);
        this.lblExtra2Dash.Size = new Size(0x22, 13);
        this.lblExtra2Dash.TabIndex = 0x1f;
        this.lblExtra2Dash.Text = StringTable.GetString2(-1716754595);
        this.lblExtra2Dash.Visible = false;
        this.lblExtra1Dash.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblExtra1Dash.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblExtra1Dash.Location = new Point(0xea, 130);
        this.lblExtra1Dash.Name = StringTable.GetString2(-1716683810);
        this.lblExtra1Dash.Size = new Size(0x22, 13);
        this.lblExtra1Dash.TabIndex = 0x19;
        this.lblExtra1Dash.Text = StringTable.GetString2(-1716754595);
        this.lblExtra1Dash.Visible = false;
        this.cboExtra3To.Location = new Point(0x10f, 0xb2);
        this.cboExtra3To.Name = StringTable.GetString2(-1716876531);
        this.cboExtra3To.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboExtra3To.Properties.NullText = string.Empty;
        this.cboExtra3To.Size = new Size(0x7b, 20);
        this.cboExtra3To.TabIndex = 0x26;
        this.cboExtra3To.Visible = false;
        this.btnSearchExtra3From.Image = (Image)manager.GetObject(StringTable.GetString2(-1716876547));
        this.btnSearchExtra3From.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearchExtra3From.Location = new Point(0xce, 0xb1);
        this.btnSearchExtra3From.Name = StringTable.GetString2(-1716876586);
        this.btnSearchExtra3From.Size = new Size(0x1a, 0x17);
        this.btnSearchExtra3From.TabIndex = 0x24;
        this.btnSearchExtra3From.Visible = false;
        this.btnSearchExtra3From.Click += new EventHandler(this.OnSearchExtra3FromClick);
        this.cboExtra3From.Location = new Point(80, 0xb2);
        this.cboExtra3From.Name = StringTable.GetString2(-1716876603);
        this.cboExtra3From.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboExtra3From.Properties.NullText = string.Empty;
        this.cboExtra3From.Size = new Size(0x7b, 20);
        this.cboExtra3From.TabIndex = 0x23;
        this.cboExtra3From.Visible = false;
        this.cboExtra3From.EditValueChanged += new EventHandler(this.OnExtra3FromChanged);
        this.lblExtra3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblExtra3.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblExtra3.Location = new Point(7, 0xb6);
        this.lblExtra3.Name = StringTable.GetString2(-1716734348);
        this.lblExtra3.Size = new Size(70, 13);
        this.lblExtra3.TabIndex = 0x22;
        this.lblExtra3.Text = StringTable.GetString2(-1716876619);
        this.lblExtra3.Visible = false;
        this.btnSearchExtra2To.Image = (Image)manager.GetObject(StringTable.GetString2(-1716876635));
        this.btnSearchExtra2To.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearchExtra2To.Location = new Point(0x18d, 0x97);
        this.btnSearchExtra2To.Name = StringTable.GetString2(-1716876642);
        this.btnSearchExtra2To.Size = new Size(0x1a, 0x17);
        this.btnSearchExtra2To.TabIndex = 0x21;
        this.btnSearchExtra2To.Visible = false;
        this.btnSearchExtra2To.Click += new EventHandler(this.OnSearchExtra2ToClick);
        this.cboExtra2To.Location = new Point(0x10f, 0x98);
        this.cboExtra2To.Name = StringTable.GetString2(-1716876659);
        this.cboExtra2To.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboExtra2To.Properties.NullText = string.Empty;
        this.cboExtra2To.Size = new Size(0x7b, 20);
        this.cboExtra2To.TabIndex = 0x20;
        this.cboExtra2To.Visible = false;
        this.cboExtra2From.Location = new Point(80, 0x98);
        this.cboExtra2From.Name = StringTable.GetString2(-1716876675);
        this.cboExtra2From.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboExtra2From.Properties.NullText = string.Empty;
        this.cboExtra2From.Size = new Size(0x7b, 20);
        this.cboExtra2From.TabIndex = 0x1d;
        this.cboExtra2From.Visible = false;
        this.cboExtra2From.EditValueChanged += new EventHandler(this.OnExtra2FromChanged);
        this.lblExtra2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblExtra2.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblExtra2.Location = new Point(7, 0x9c);
        this.lblExtra2.Name = StringTable.GetString2(-1716683970);
        this.lblExtra2.Size = new Size(70, 13);
        this.lblExtra2.TabIndex = 0x1c;
        this.lblExtra2.Text = StringTable.GetString2(-1716876691);
        this.lblExtra2.Visible = false;
        this.btnSearchExtra1To.Image = (Image)manager.GetObject(StringTable.GetString2(-1716876707));
        this.btnSearchExtra1To.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearchExtra1To.Location = new Point(0x18d, 0x7d);
        this.btnSearchExtra1To.Name = StringTable.GetString2(-1716876746);
        this.btnSearchExtra1To.Size = new Size(0x1a, 0x17);
        this.btnSearchExtra1To.TabIndex = 0x1b;
        this.btnSearchExtra1To.Visible = false;
        this.btnSearchExtra1To.Click += new EventHandler(this.OnSearchExtra1ToClick);
        this.cboExtra1To.Location = new Point(0x10f, 0x7e);
        this.cboExtra1To.Name = StringTable.GetString2(-1716876763);
        this.cboExtra1To.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboExtra1To.Properties.NullText = string.Empty;
        this.cboExtra1To.Size = new Size(0x7b, 20);
        this.cboExtra1To.TabIndex = 0x1a;
        this.cboExtra1To.Visible = false;
        this.cboExtra1From.Location = new Point(80, 0x7e);
        this.cboExtra1From.Name = StringTable.GetString2(-1716876779);
        this.cboExtra1From.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboExtra1From.Properties.NullText = string.Empty;
        this.cboExtra1From.Size = new Size(0x7b, 20);
        this.cboExtra1From.TabIndex = 0x17;
        this.cboExtra1From.Visible = false;
        this.cboExtra1From.EditValueChanged += new EventHandler(this.OnExtra1FromChanged);
        this.lblExtra1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblExtra1.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblExtra1.Location = new Point(7, 130);
        this.lblExtra1.Name = StringTable.GetString2(-1716758431);
        this.lblExtra1.Size = new Size(70, 13);
        this.lblExtra1.TabIndex = 0x16;
        this.lblExtra1.Text = StringTable.GetString2(-1716876795);
        this.lblExtra1.Visible = false;
        this.lblGroupDash.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblGroupDash.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblGroupDash.Location = new Point(0xea, 0x67);
        this.lblGroupDash.Name = StringTable.GetString2(-1716773635);
        this.lblGroupDash.Size = new Size(0x22, 13);
        this.lblGroupDash.TabIndex = 0x13;
        this.lblGroupDash.Text = StringTable.GetString2(-1716754595);
        this.lblGroupDash.Visible = false;
        this.btnSearchGroupTo.Image = (Image)manager.GetObject(StringTable.GetString2(-1716893243));
        this.btnSearchGroupTo.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearchGroupTo.Location = new Point(0x18d, 0x63);
        this.btnSearchGroupTo.Name = StringTable.GetString2(-1716893250);
        this.btnSearchGroupTo.Size = new Size(0x1a, 0x17);
        this.btnSearchGroupTo.TabIndex = 0x15;
        this.btnSearchGroupTo.Visible = false;
        this.btnSearchGroupTo.Click += new EventHandler(this.OnSearchGroupToClick);
        this.cboGroupTo.Location = new Point(0x10f, 100);
        this.cboGroupTo.Name = StringTable.GetString2(-1716893267);
        this.cboGroupTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboGroupTo.Properties.NullText = string.Empty;
        this.cboGroupTo.Size = new Size(0x7b, 20);
        this.cboGroupTo.TabIndex = 20;
        this.cboGroupTo.Visible = false;
        this.btnSearchGroupFrom.Image = (Image)manager.GetObject(StringTable.GetString2(-1716893283));
        this.btnSearchGroupFrom.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearchGroupFrom.Location = new Point(0xce, 0x63);
        this.btnSearchGroupFrom.Name = StringTable.GetString2(-1716893322);
        this.btnSearchGroupFrom.Size = new Size(0x1a, 0x17);
        this.btnSearchGroupFrom.TabIndex = 0x12;
        this.btnSearchGroupFrom.Visible = false;
        this.btnSearchGroupFrom.Click += new EventHandler(this.OnSearchGroupFromClick);
        this.cboGroupFrom.Location = new Point(80, 100);
        this.cboGroupFrom.Name = StringTable.GetString2(-1716893339);
        this.cboGroupFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboGroupFrom.Properties.NullText = string.Empty;
        this.cboGroupFrom.Size = new Size(0x7b, 20);
        this.cboGroupFrom.TabIndex = 0x11;
        this.cboGroupFrom.Visible = false;
        this.cboGroupFrom.EditValueChanged += new EventHandler(this.OnGroupFromChanged);
        this.lblGroup.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblGroup.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblGroup.Location = new Point(7, 0x68);
        this.lblGroup.Name = StringTable.GetString2(-1716764941);
        this.lblGroup.Size = new Size(70, 13);
        this.lblGroup.TabIndex = 0x10;
        this.lblGroup.Text = StringTable.GetString2(-1716893355);
        this.lblGroup.Visible = false;
        this.lblSkuDash.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblSkuDash.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblSkuDash.Location = new Point(0xea, 0x4d);
        this.lblSkuDash.Name = StringTable.GetString2(-1716773465);
        this.lblSkuDash.Size = new Size(0x22, 13);
        this.lblSkuDash.TabIndex = 0xd;
        this.lblSkuDash.Text = StringTable.GetString2(-1716754595);
        this.btnSearchSkuTo.Image = (Image)manager.GetObject(StringTable.GetString2(-1716893371));
        this.btnSearchSkuTo.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearchSkuTo.Location = new Point(0x18d, 0x49);
        this.btnSearchSkuTo.Name = StringTable.GetString2(-1716893392);
        this.btnSearchSkuTo.Size = new Size(0x1a, 0x17);
        this.btnSearchSkuTo.TabIndex = 15;
        this.btnSearchSkuTo.Click += new EventHandler(this.OnSearchSkuToClick);
        this.cboSkuTo.Location = new Point(0x10f, 0x4a);
        this.cboSkuTo.Name = StringTable.GetString2(-1716893407);
        this.cboSkuTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboSkuTo.Properties.NullText = string.Empty;
        this.cboSkuTo.Size = new Size(0x7b, 20);
        this.cboSkuTo.TabIndex = 14;
        this.btnSearchSkuFrom.Image = (Image)manager.GetObject(StringTable.GetString2(-1716893420));
        this.btnSearchSkuFrom.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearchSkuFrom.Location = new Point(0xce, 0x49);
        this.btnSearchSkuFrom.Name = StringTable.GetString2(-1716893425);
        this.btnSearchSkuFrom.Size = new Size(0x1a, 0x17);
        this.btnSearchSkuFrom.TabIndex = 12;
        this.btnSearchSkuFrom.Click += new EventHandler(this.OnSearchSkuFromClick);
        this.cboSkuFrom.Location = new Point(80, 0x4a);
        this.cboSkuFrom.Name = StringTable.GetString2(-1716893456);
        this.cboSkuFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboSkuFrom.Properties.NullText = string.Empty;
        this.cboSkuFrom.Size = new Size(0x7b, 20);
        this.cboSkuFrom.TabIndex = 11;
        this.cboSkuFrom.EditValueChanged += new EventHandler(this.OnSkuFromChanged);
        this.btnSearchDocumentTo.Image = (Image)manager.GetObject(StringTable.GetString2(-1716893469));
        this.btnSearchDocumentTo.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearchDocumentTo.Location = new Point(0x18d, 0x30);
        this.btnSearchDocumentTo.Name = StringTable.GetString2(-1716893475);
        this.btnSearchDocumentTo.Size = new Size(0x1a, 0x17);
        this.btnSearchDocumentTo.TabIndex = 9;
        this.btnSearchDocumentTo.Click += new EventHandler(this.OnSearchDocumentToClick);
        this.lblDocumentDash.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblDocumentDash.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDocumentDash.Location = new Point(0xea, 0x34);
        this.lblDocumentDash.Name = StringTable.GetString2(-1716773520);
        this.lblDocumentDash.Size = new Size(0x22, 13);
        this.lblDocumentDash.TabIndex = 7;
        this.lblDocumentDash.Text = StringTable.GetString2(-1716754595);
        this.btnSearchDocumentFrom.Image = (Image)manager.GetObject(StringTable.GetString2(-1716893491));
        this.btnSearchDocumentFrom.ImageLocation = ImageLocation.MiddleCenter;
        this.btnSearchDocumentFrom.Location = new Point(0xce, 0x30);
        this.btnSearchDocumentFrom.Name = StringTable.GetString2(-1716893529);
        this.btnSearchDocumentFrom.Size = new Size(0x1a, 0x17);
        this.btnSearchDocumentFrom.TabIndex = 6;
        this.btnSearchDocumentFrom.Click += new EventHandler(this.OnSearchDocumentFromClick);
        this.txtDocumentNoFrom.Location = new Point(80, 0x31);
        this.txtDocumentNoFrom.Name = StringTable.GetString2(-1716893545);
        this.txtDocumentNoFrom.Size = new Size(0x7b, 20);
        this.txtDocumentNoFrom.TabIndex = 5;
        this.txtDocumentNoFrom.EditValueChanged += new EventHandler(this.OnDocumentFromChanged);
        this.lblDocumentNo.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblDocumentNo.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDocumentNo.Location = new Point(7, 0x34);
        this.lblDocumentNo.Name = StringTable.GetString2(-1716773791);
        this.lblDocumentNo.Size = new Size(70, 13);
        this.lblDocumentNo.TabIndex = 4;
        this.lblDocumentNo.Text = StringTable.GetString2(-1716758451);
        this.lblSku.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblSku.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblSku.Location = new Point(7, 0x4e);
        this.lblSku.Name = StringTable.GetString2(-1716764885);
        this.lblSku.Size = new Size(70, 13);
        this.lblSku.TabIndex = 10;
        this.lblSku.Text = StringTable.GetString2(-1716759469);
        this.dtToDate.EditValue = null;
        this.dtToDate.Location = new Point(0x10f, 0x18);
        this.dtToDate.Name = StringTable.GetString2(-1716754649);
        this.dtToDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dtToDate.Properties.ValidateOnEnterKey = true;
        this.dtToDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dtToDate.Size = new Size(0x7b, 20);
        this.dtToDate.TabIndex = 3;
        this.dtFromDate.EditValue = null;
        this.dtFromDate.Location = new Point(80, 0x18);
        this.dtFromDate.Name = StringTable.GetString2(-1716754667);
        this.dtFromDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dtFromDate.Properties.ValidateOnEnterKey = true;
        this.dtFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dtFromDate.Size = new Size(0x7b, 20);
        this.dtFromDate.TabIndex = 1;
        this.lblFromDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblFromDate.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblFromDate.Location = new Point(7, 0x1b);
        this.lblFromDate.Name = StringTable.GetString2(-1716773755);
        this.lblFromDate.Size = new Size(70, 13);
        this.lblFromDate.TabIndex = 0;
        this.lblFromDate.Text = StringTable.GetString2(-1716754566);
        this.lblDateDash.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblDateDash.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDateDash.Location = new Point(0xea, 0x1b);
        this.lblDateDash.Name = StringTable.GetString2(-1716773710);
        this.lblDateDash.Size = new Size(0x22, 13);
        this.lblDateDash.TabIndex = 2;
        this.lblDateDash.Text = StringTable.GetString2(-1716754595);
        this.imageCollection.ImageSize = new Size(0x20, 0x20);
        this.imageCollection.ImageStream = (ImageCollectionStreamer)manager.GetObject(StringTable.GetString2(-1716765464));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new Point(0x1c5, 20);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new Size(0x147, 0x132);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 1;
        this.reportPicker.AddReportRequested(new EventHandler(this.OnPreviewRequested));
        this.reportPicker.AddPrintRequested(new EventHandler(this.OnPrintRequested));
        this.reportPicker.AddDesignRequested(new EventHandler(this.OnDesignRequested));
        this.reportPicker.AddCloseRequested(new EventHandler(this.OnCloseRequested));
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(0x318, 0x15f);
        base.Controls.Add(this.reportPicker);
        base.Controls.Add(this.grpFilter);
        base.Name = StringTable.GetString2(-1716873739);
        this.Text = StringTable.GetString2(-1716878838);
        this.Load += new EventHandler(this.OnFormLoad);
        this.txtDocumentNoTo.Properties.EndInit();
        this.cboWarehouse.Properties.EndInit();
        this.grpFilter.ResumeLayout(false);
        this.cboCounterFrom.Properties.EndInit();
        this.cboCounter.Properties.EndInit();
        this.cboExtra3To.Properties.EndInit();
        this.cboExtra3From.Properties.EndInit();
        this.cboExtra2To.Properties.EndInit();
        this.cboExtra2From.Properties.EndInit();
        this.cboExtra1To.Properties.EndInit();
        this.cboExtra1From.Properties.EndInit();
        this.cboGroupTo.Properties.EndInit();
        this.cboGroupFrom.Properties.EndInit();
        this.cboSkuTo.Properties.EndInit();
        this.cboSkuFrom.Properties.EndInit();
        this.txtDocumentNoFrom.Properties.EndInit();
        this.dtToDate.Properties.VistaTimeProperties.EndInit();
        this.dtToDate.Properties.EndInit();
        this.dtFromDate.Properties.VistaTimeProperties.EndInit();
        this.dtFromDate.Properties.EndInit();
        this.imageCollection.EndInit();
        base.ResumeLayout(false);
    }
}
