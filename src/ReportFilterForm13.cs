/*
 * A WinForms filter dialog that gathers a date range, two from/to ranges and two option combos,
 * then builds a report data set for a report chosen in an embedded picker. On load,
 * InitializeFilters seeds the dates, fills the lookups and combos, and configures the picker. When
 * the picker asks to preview, print or design, PrepareReportData copies the editor dates into
 * fields, clears the shared data set and may run a parameterized query. It then appends a one-row
 * header table before the data set and file path go to ReportActions. The data set is one field
 * reused across requests and is rebuilt on each one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;

/// <summary>
/// Filter dialog whose editor values become both optional WHERE fragments and query parameters.
/// </summary>
public sealed class ReportFilterForm13 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess database;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Shared between PrepareReportData, LoadReportData and AddHeaderTable and passed whole to
    /// ReportActions, so its table list is rebuilt on every picker request.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Set from the editors by ReadDates and used both as query parameters and in the header's
    /// period text.
    /// </summary>
    private DateTime startDate;
    private DateTime endDate;
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Given to the picker as its user code in InitializeFilters.
    /// </summary>
    private string reportKey = string.Empty;
    /// <summary>
    /// Spliced into the query text between constant fragments by BuildQuery.
    /// </summary>
    private string aliasEntry = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451));
    private IContainer components;
    private LabelControl lblOption1;
    private ComboBoxEdit cboOption1;
    private GroupBox grpFilter;
    private DateEdit dateTo;
    private DateEdit dateFrom;
    private LabelControl lblDateFrom;
    private LabelControl lblDateTo;
    private LabelControl lblCode;
    private LabelControl lblLookup;
    private TextEdit txtCodeFrom;
    private SimpleButton btnCodeFrom;
    private SimpleButton btnCodeTo;
    private LabelControl lblCodeTo;
    private LabelControl lblLookupTo;
    private SimpleButton btnLookupTo;
    private LookUpEdit lookupTo;
    private LookUpEdit lookupFrom;
    private TextEdit txtCodeTo;
    private LabelControl lblOption2;
    private ComboBoxEdit cboOption2;
    private DevExpress.Utils.ImageCollection imageCollection;
    private ReportPickerControl reportPicker;

    /// <summary>
    /// The helpers are built from the same shared session before Load runs InitializeFilters.
    /// </summary>
    public ReportFilterForm13()
    {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        reportKey = StringTable.GetString2(-1716873760);
        sqliteDatabase.Connect();
    }


    private void InitializeFilters()
    {
        // Start is midnight on day 1 of the current month, and end is the last millisecond of that
        // month: for a 30-day month, day 1 00:00:00.000 through day 30 23:59:59.999.
        startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);
        dateFrom.EditValue = startDate;
        dateTo.EditValue = endDate;

        // Both lookups are filled from one key, the same one the lookup buttons pass to
        // ReportActions.
        lookupService.LoadTwoLookups(lookupFrom, lookupTo, StringTable.GetString2(-1716759487));
        lookupService.FillComboWithEnable(cboOption1, true);
        bootstrapper.FillUserCombo(cboOption2);

        var connectionString = Settings2.GetLocationReportFile();
        var startupPath = Application.StartupPath + StringTable.GetString2(-1716865141);
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(reportKey);
        reportPicker.SetBasePath(startupPath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        // Items are refreshed while design and add/remove are still enabled, and those are turned
        // off only afterwards.
        reportPicker.RefreshItems();
        // Either condition alone disables both design and add/remove, and neither check re-enables
        // them.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        reportPicker.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The filter group's height follows the picker's height plus 8 pixels.
        grpFilter.Height = reportPicker.Height + 8;
    }
    /// <summary>
    /// Must run before the query or the header is built, because both read the fields, not the
    /// editors.
    /// </summary>
    private void ReadDates()
    {
        startDate = dateFrom.DateTime;
        endDate = dateTo.DateTime;
    }
    private string BuildOrderClause()
    {
        return string.Empty;
    }
    /// <summary>
    /// Result is constant text, the alias entry and the WHERE fragments. The filter values
    /// themselves are bound as parameters in LoadReportData.
    /// </summary>
    private string BuildQuery()
    {
        var stringBuilder = new System.Text.StringBuilder();
        var query = StringTable.GetString2(-1716873775) + aliasEntry + StringTable.GetString2(-1716881181) + BuildWhereClause() + StringTable.GetString2(-1716873226);
        stringBuilder.Append(query);

        return stringBuilder.ToString();
    }
    private string BuildGroupClause()
    {
        var stringBuilder = new System.Text.StringBuilder();

        return stringBuilder.ToString();
    }
    /// <summary>
    /// A range adds its fragment only when both ends are non-blank after trimming. With code-from
    /// "A" and code-to blank, no code fragment is added. An empty result leaves the query without
    /// any of these fragments.
    /// </summary>
    private string BuildWhereClause()
    {
        var filter = string.Empty;
        if (!txtCodeFrom.Text.Trim().Equals(string.Empty) && !txtCodeTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716881175);
        }

        if (!lookupFrom.Text.Trim().Equals(string.Empty) && !lookupTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716881236);
        }
        // Each option combo adds its fragment on its own.
        if (!cboOption1.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716880442);
        }
        if (!cboOption2.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716880470);
        }

        return filter;
    }
    /// <summary>
    /// All eight parameters are bound whatever fragments BuildWhereClause chose. Each value is
    /// taken from its editor's EditValue, not its trimmed text.
    /// </summary>
    private void LoadReportData(string query)
    {
        var table = null as DataTable;
        var commandText = string.Empty;
        // Clears the shared data set, so any table added earlier in the same request is lost.
        reportData.Tables.Clear();

        #region HEADER

        commandText = query;
        database.Prepare(commandText);
        database.AddParameter(StringTable.GetString2(-1716755217), startDate);
        database.AddParameter(StringTable.GetString2(-1716774203), endDate);
        database.AddParameter(StringTable.GetString2(-1716880523), txtCodeFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716706921), txtCodeTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880520), lookupFrom.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880534), lookupTo.EditValue);
        database.AddParameter(StringTable.GetString2(-1716880609), cboOption1.EditValue);
        database.AddParameter(StringTable.GetString2(-1716709600), cboOption2.EditValue);

        table = null;
        // Fill returning a value greater than zero makes this method return before the table
        // is added, so the data set then holds only the header table that PrepareReportData
        // appends afterwards.
        if (database.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return;
        }

        // The filled table is added first, ahead of the header table that is appended later.
        reportData.Tables.Add(table);

        #endregion
    }
    /// <summary>
    /// Builds a single-row table of heading values from either Settings2 or SettingsStore, plus the
    /// period text.
    /// </summary>
    private void AddHeaderTable()
    {
        var table = null as DataTable;
        var rowTable = new ReportRowTable();

        // Both dates use the same format string, joined by a constant separator.
        var periodText = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + endDate.ToString(StringTable.GetString2(-1716523078));

        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch sets three header keys, while the SettingsStore branch sets four.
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

        // These two values and the period come from the same source in both branches.
        rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rowTable.SetValue(StringTable.GetString2(-1716754485), periodText);
        table = rowTable.GetTable();

        reportData.Tables.Add(table);
    }
    /// <summary>
    /// Only one specific report title triggers the query. Every other title gets a data set holding
    /// just the header table.
    /// </summary>
    private void PrepareReportData(string reportTitle)
    {
        ReadDates();

        // Clearing here removes tables from the previous request.
        reportData.Tables.Clear();

        if (reportTitle == StringTable.GetString2(-1716873282))
        {
            LoadReportData(BuildQuery());
        }

        // Appended last, so for the queried title it follows the data table.
        AddHeaderTable();
    }
    private void Form_Load(object sender, EventArgs e)
    {
        InitializeFilters();
    }
    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }
    private void btnLookupFrom_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lookupFrom, StringTable.GetString2(-1716759487));
        // Copies EditValue, as the EditValueChanged handler does.
        lookupTo.EditValue = lookupFrom.EditValue;
    }
    /// <summary>
    /// Keeps the upper lookup in step with the lower one, so choosing a single value yields a
    /// one-value range.
    /// </summary>
    private void lookupFrom_EditValueChanged(object sender, EventArgs e)
    {
        lookupTo.EditValue = lookupFrom.EditValue;
    }
    private void btnLookupTo_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lookupTo, StringTable.GetString2(-1716759487));
    }
    /// <summary>
    /// Unlike the EditValueChanged handler, this copies Text rather than EditValue into the upper
    /// code box.
    /// </summary>
    private void btnCodeFrom_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txtCodeFrom, StringTable.GetString2(-1716778644));
        txtCodeTo.EditValue = txtCodeFrom.Text;
    }
    /// <summary>
    /// Mirrors the lower code into the upper code so both range ends are non-blank and the code
    /// fragment applies.
    /// </summary>
    private void txtCodeFrom_EditValueChanged(object sender, EventArgs e)
    {
        txtCodeTo.EditValue = txtCodeFrom.EditValue;
    }
    private void btnCodeTo_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txtCodeTo, StringTable.GetString2(-1716778644));
    }
    private void reportPicker_CloseRequested(object sender, EventArgs e)
    {
        Close();
    }
    /// <summary>
    /// The file path is read before the data set is rebuilt, and the three picker handlers differ
    /// only in the final ReportActions call.
    /// </summary>
    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        var filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportData);
    }
    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        var filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportData);
    }
    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        var filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportData);
    }
    /// <summary>
    /// Disposes the designer container, which owns the image collection.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Lays out the dialog and wires its events. The lookup-from button is a local button bound to
    /// btnLookupFrom_Click and is not kept in a field. The picker's connection string, user code
    /// and base path are set empty here and replaced in InitializeFilters when Load fires.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ReportFilterForm13));
        txtCodeTo = new TextEdit();
        lblOption1 = new LabelControl();
        cboOption1 = new ComboBoxEdit();
        grpFilter = new GroupBox();
        lblOption2 = new LabelControl();
        cboOption2 = new ComboBoxEdit();
        lblLookupTo = new LabelControl();
        btnLookupTo = new SimpleButton();
        lookupTo = new LookUpEdit();
        lookupFrom = new LookUpEdit();
        btnCodeTo = new SimpleButton();
        lblCodeTo = new LabelControl();
        btnCodeFrom = new SimpleButton();
        txtCodeFrom = new TextEdit();
        lblCode = new LabelControl();
        lblLookup = new LabelControl();
        dateTo = new DateEdit();
        dateFrom = new DateEdit();
        lblDateFrom = new LabelControl();
        lblDateTo = new LabelControl();
        imageCollection = new DevExpress.Utils.ImageCollection(components);
        reportPicker = new ReportPickerControl();
        SimpleButton simpleButton = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)txtCodeTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cboOption1.Properties).BeginInit();
        grpFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cboOption2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lookupTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lookupFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCodeFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateTo.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateFrom.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
        base.SuspendLayout();
        simpleButton.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716918940));
        simpleButton.ImageLocation = ImageLocation.MiddleCenter;
        simpleButton.Location = new Point(206, 73);
        simpleButton.Name = StringTable.GetString2(-1716918947);
        simpleButton.Size = new Size(26, 23);
        simpleButton.TabIndex = 12;
        simpleButton.Click += new EventHandler(btnLookupFrom_Click);
        txtCodeTo.Location = new Point(271, 49);
        txtCodeTo.Name = StringTable.GetString2(-1716892147);
        txtCodeTo.Size = new Size(123, 20);
        txtCodeTo.TabIndex = 8;
        lblOption1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblOption1.AutoSizeMode = LabelAutoSizeMode.None;
        lblOption1.Location = new Point(7, 103);
        lblOption1.Name = StringTable.GetString2(-1716754545);
        lblOption1.Size = new Size(70, 13);
        lblOption1.TabIndex = 16;
        lblOption1.Text = StringTable.GetString2(-1716733188);
        cboOption1.Location = new Point(80, 100);
        cboOption1.Name = StringTable.GetString2(-1716733203);
        cboOption1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        cboOption1.Size = new Size(123, 20);
        cboOption1.TabIndex = 17;
        grpFilter.Controls.Add(lblOption2);
        grpFilter.Controls.Add(cboOption2);
        grpFilter.Controls.Add(lblLookupTo);
        grpFilter.Controls.Add(btnLookupTo);
        grpFilter.Controls.Add(lookupTo);
        grpFilter.Controls.Add(simpleButton);
        grpFilter.Controls.Add(lookupFrom);
        grpFilter.Controls.Add(btnCodeTo);
        grpFilter.Controls.Add(lblCodeTo);
        grpFilter.Controls.Add(txtCodeTo);
        grpFilter.Controls.Add(btnCodeFrom);
        grpFilter.Controls.Add(txtCodeFrom);
        grpFilter.Controls.Add(lblCode);
        grpFilter.Controls.Add(lblLookup);
        grpFilter.Controls.Add(dateTo);
        grpFilter.Controls.Add(dateFrom);
        grpFilter.Controls.Add(lblDateFrom);
        grpFilter.Controls.Add(lblDateTo);
        grpFilter.Controls.Add(lblOption1);
        grpFilter.Controls.Add(cboOption1);
        grpFilter.Location = new Point(12, 13);
        grpFilter.Name = StringTable.GetString2(-1716886388);
        grpFilter.Size = new Size(435, 313);
        grpFilter.TabIndex = 0;
        grpFilter.TabStop = false;
        lblOption2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblOption2.AutoSizeMode = LabelAutoSizeMode.None;
        lblOption2.Location = new Point(7, 129);
        lblOption2.Name = StringTable.GetString2(-1716614164);
        lblOption2.Size = new Size(70, 13);
        lblOption2.TabIndex = 18;
        lblOption2.Text = StringTable.GetString2(-1716758523);
        cboOption2.Location = new Point(80, 126);
        cboOption2.Name = StringTable.GetString2(-1716893231);
        cboOption2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        cboOption2.Size = new Size(123, 20);
        cboOption2.TabIndex = 19;
        lblLookupTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        lblLookupTo.AutoSizeMode = LabelAutoSizeMode.None;
        lblLookupTo.Location = new Point(234, 77);
        lblLookupTo.Name = StringTable.GetString2(-1716773465);
        lblLookupTo.Size = new Size(34, 13);
        lblLookupTo.TabIndex = 13;
        lblLookupTo.Text = StringTable.GetString2(-1716754595);
        btnLookupTo.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716893371));
        btnLookupTo.ImageLocation = ImageLocation.MiddleCenter;
        btnLookupTo.Location = new Point(397, 73);
        btnLookupTo.Name = StringTable.GetString2(-1716893392);
        btnLookupTo.Size = new Size(26, 23);
        btnLookupTo.TabIndex = 15;
        btnLookupTo.Click += new EventHandler(btnLookupTo_Click);
        lookupTo.Location = new Point(271, 74);
        lookupTo.Name = StringTable.GetString2(-1716863845);
        lookupTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        lookupTo.Properties.NullText = string.Empty;
        lookupTo.Size = new Size(123, 20);
        lookupTo.TabIndex = 14;
        lookupFrom.Location = new Point(80, 74);
        lookupFrom.Name = StringTable.GetString2(-1716918964);
        lookupFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        lookupFrom.Properties.NullText = string.Empty;
        lookupFrom.Size = new Size(123, 20);
        lookupFrom.TabIndex = 11;
        lookupFrom.EditValueChanged += new EventHandler(lookupFrom_EditValueChanged);
        btnCodeTo.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716893469));
        btnCodeTo.ImageLocation = ImageLocation.MiddleCenter;
        btnCodeTo.Location = new Point(397, 48);
        btnCodeTo.Name = StringTable.GetString2(-1716893475);
        btnCodeTo.Size = new Size(26, 23);
        btnCodeTo.TabIndex = 9;
        btnCodeTo.Click += new EventHandler(btnCodeTo_Click);
        lblCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        lblCodeTo.AutoSizeMode = LabelAutoSizeMode.None;
        lblCodeTo.Location = new Point(234, 52);
        lblCodeTo.Name = StringTable.GetString2(-1716773520);
        lblCodeTo.Size = new Size(34, 13);
        lblCodeTo.TabIndex = 7;
        lblCodeTo.Text = StringTable.GetString2(-1716754595);
        btnCodeFrom.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716893491));
        btnCodeFrom.ImageLocation = ImageLocation.MiddleCenter;
        btnCodeFrom.Location = new Point(206, 48);
        btnCodeFrom.Name = StringTable.GetString2(-1716893529);
        btnCodeFrom.Size = new Size(26, 23);
        btnCodeFrom.TabIndex = 6;
        btnCodeFrom.Click += new EventHandler(btnCodeFrom_Click);
        txtCodeFrom.Location = new Point(80, 49);
        txtCodeFrom.Name = StringTable.GetString2(-1716893545);
        txtCodeFrom.Size = new Size(123, 20);
        txtCodeFrom.TabIndex = 5;
        txtCodeFrom.EditValueChanged += new EventHandler(txtCodeFrom_EditValueChanged);
        lblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblCode.AutoSizeMode = LabelAutoSizeMode.None;
        lblCode.Location = new Point(7, 52);
        lblCode.Name = StringTable.GetString2(-1716773791);
        lblCode.Size = new Size(70, 13);
        lblCode.TabIndex = 4;
        lblCode.Text = StringTable.GetString2(-1716758451);
        lblLookup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblLookup.AutoSizeMode = LabelAutoSizeMode.None;
        lblLookup.Location = new Point(7, 78);
        lblLookup.Name = StringTable.GetString2(-1716764885);
        lblLookup.Size = new Size(70, 13);
        lblLookup.TabIndex = 10;
        lblLookup.Text = StringTable.GetString2(-1716759469);
        dateTo.EditValue = null;
        dateTo.Location = new Point(271, 24);
        dateTo.Name = StringTable.GetString2(-1716754649);
        dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        dateTo.Properties.ValidateOnEnterKey = true;
        dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        dateTo.Size = new Size(123, 20);
        dateTo.TabIndex = 3;
        dateFrom.EditValue = null;
        dateFrom.Location = new Point(80, 24);
        dateFrom.Name = StringTable.GetString2(-1716754667);
        dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        dateFrom.Properties.ValidateOnEnterKey = true;
        dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        dateFrom.Size = new Size(123, 20);
        dateFrom.TabIndex = 1;
        lblDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblDateFrom.AutoSizeMode = LabelAutoSizeMode.None;
        lblDateFrom.Location = new Point(7, 27);
        lblDateFrom.Name = StringTable.GetString2(-1716773755);
        lblDateFrom.Size = new Size(70, 13);
        lblDateFrom.TabIndex = 0;
        lblDateFrom.Text = StringTable.GetString2(-1716754566);
        lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        lblDateTo.AutoSizeMode = LabelAutoSizeMode.None;
        lblDateTo.Location = new Point(234, 27);
        lblDateTo.Name = StringTable.GetString2(-1716773710);
        lblDateTo.Size = new Size(34, 13);
        lblDateTo.TabIndex = 2;
        lblDateTo.Text = StringTable.GetString2(-1716754595);
        imageCollection.ImageSize = new Size(32, 32);
        imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject(StringTable.GetString2(-1716765464));
        imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetConnectionString(string.Empty);
        reportPicker.SetUserCode(string.Empty);
        reportPicker.Location = new Point(453, 20);
        reportPicker.Name = StringTable.GetString2(-1716893578);
        reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        reportPicker.Size = new Size(327, 306);
        reportPicker.SetBasePath(string.Empty);
        reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        reportPicker.TabIndex = 1;
        reportPicker.AddReportRequested(new EventHandler(reportPicker_ReportRequested));
        reportPicker.AddPrintRequested(new EventHandler(reportPicker_PrintRequested));
        reportPicker.AddDesignRequested(new EventHandler(reportPicker_DesignRequested));
        reportPicker.AddCloseRequested(new EventHandler(reportPicker_CloseRequested));
        base.AutoScaleDimensions = new SizeF(6F, 13F);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(792, 351);
        base.Controls.Add(reportPicker);
        base.Controls.Add(grpFilter);
        base.Name = StringTable.GetString2(-1716873302);
        Text = StringTable.GetString2(-1716873330);
        Load += new EventHandler(Form_Load);
        ((System.ComponentModel.ISupportInitialize)txtCodeTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cboOption1.Properties).EndInit();
        grpFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)cboOption2.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lookupTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lookupFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCodeFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateTo.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateFrom.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
        base.ResumeLayout(false);
    }
}
