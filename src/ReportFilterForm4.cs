/*
 * A filter form that gathers a date range, a code range, five From/To group ranges and two option
 * combos, then loads report data from the database and passes it to ReportActions for preview,
 * print or design. The constructor builds the controls and services, and Form_Load then fills the
 * editors with defaults and sets up the report picker. Each picker request reads the current dates
 * into the shared dateFrom/dateTo fields and rebuilds the shared reportData set. The set gets an
 * optional query table and then a header table. Choosing a From value copies it into the matching
 * To editor.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// One instance owns its database helpers and its DataSet for its whole lifetime, and reuses them
/// on every report request.
/// </summary>
public sealed class ReportFilterForm4 : XtraForm
{
    PostgresAccess db;
    LookupService lookupService;
    Bootstrapper bootstrapper;
    ReportActions reportActions;
    /// <summary>
    /// These are set to the current month in LoadDefaults and overwritten from the date editors by
    /// ReadDates before each report, so they always reflect the editors at request time.
    /// </summary>
    System.DateTime dateFrom;
    System.DateTime dateTo;
    PriceCalculator2 priceCalculator;
    IContainer components = null;
    /// <summary>
    /// This set is cleared and refilled on every report request, so a report only ever sees the
    /// tables from the latest PrepareReport call.
    /// </summary>
    DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    SqliteDatabase sqliteDatabase = new SqliteDatabase();
    /// <summary>
    /// This value is set in the constructor and handed to the picker in LoadDefaults, so it must be
    /// assigned before the Load event fires.
    /// </summary>
    string userCode = string.Empty;
    /// <summary>
    /// This value is built once at construction and spliced into both query texts between fixed
    /// fragments.
    /// </summary>
    string aliasEntry = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999));
    LabelControl option1Label;
    ComboBoxEdit option1Combo;
    GroupBox filterGroup;
    DateEdit dateToEdit;
    DateEdit dateFromEdit;
    LabelControl dateLabel;
    LabelControl dateToLabel;
    LabelControl codeLabel;
    LabelControl group1Label;
    TextEdit codeFromEdit;
    SimpleButton codeFromButton;
    SimpleButton codeToButton;
    LabelControl codeToLabel;
    LabelControl group1ToLabel;
    SimpleButton group1ToButton;
    LookUpEdit group1ToLookup;
    SimpleButton group1FromButton;
    LookUpEdit group1FromLookup;
    SimpleButton group2ToButton;
    LookUpEdit group2ToLookup;
    SimpleButton group2FromButton;
    LookUpEdit group2FromLookup;
    LabelControl group2Label;
    LabelControl group2ToLabel;
    LookUpEdit group5ToLookup;
    SimpleButton group5FromButton;
    LookUpEdit group5FromLookup;
    LabelControl group5Label;
    SimpleButton group4ToButton;
    LookUpEdit group4FromLookup;
    LabelControl group4Label;
    SimpleButton group3ToButton;
    LookUpEdit group3ToLookup;
    LookUpEdit group3FromLookup;
    LabelControl group3Label;
    LabelControl group5ToLabel;
    LabelControl group4ToLabel;
    LabelControl group3ToLabel;
    LookUpEdit group4ToLookup;
    TextEdit codeToEdit;
    LabelControl option2Label;
    ComboBoxEdit option2Combo;
    ImageCollection imageCollection;
    ReportPickerControl reportPicker;

    /// <summary>
    /// InitializeComponent runs first so that every control exists before the services are created
    /// and before Load triggers LoadDefaults.
    /// </summary>
    public ReportFilterForm4()
    {
        InitializeComponent();
        db = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        userCode = StringTable.GetString2(-1717230226);
        sqliteDatabase.Connect();
    }

    /// <summary>
    /// This runs once on Load, after the constructor has built the controls. It fills the editors
    /// with defaults and configures the report picker.
    /// </summary>
    void LoadDefaults()
    {
        dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // The end date is the first of next month minus one millisecond. In a 30-day month this
        // gives day 1 at 00:00:00.000 through day 30 at 23:59:59.999.
        dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);
        dateFromEdit.EditValue = dateFrom;
        dateToEdit.EditValue = dateTo;
        // One data source feeds both group1 editors, and the eight-editor call below fills the
        // group2 to group5 From/To editors from a single source.
        lookupService.LoadTwoLookups(group1FromLookup, group1ToLookup, StringTable.GetString2(-1716759487));
        lookupService.LoadEightLookups(group2FromLookup, group3FromLookup, group4FromLookup, group5FromLookup, group2ToLookup, group3ToLookup, group4ToLookup, group5ToLookup, StringTable.GetString2(-1716535514));
        lookupService.FillComboWithEnable(option1Combo, true);
        bootstrapper.FillUserCombo(option2Combo);
        string connection = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1716821434);
        reportPicker.SetConnectionString(connection);
        reportPicker.SetUserCode(userCode);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        // The picker is loaded with design and add/remove switched on. Either of the two
        // conditions below turns both back off, and neither check can re-enable them.
        reportPicker.RefreshItems();
        if ( !Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        reportPicker.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The filter group is sized to the picker's height plus 8, which keeps the two
        // side-by-side panels aligned after the picker's size limits apply.
        filterGroup.Height = reportPicker.Height + 8;
    }

    /// <summary>
    /// This takes whatever the editors hold at call time. PrepareReport calls it first so that the
    /// query parameters and the header period match the screen.
    /// </summary>
    void ReadDates()
    {
        dateFrom = dateFromEdit.DateTime;
        dateTo = dateToEdit.DateTime;
    }

    /// <summary>
    /// The query is built from a fixed prefix, the alias entry, a shared middle piece, the dynamic
    /// filter and a fixed tail. It differs from BuildSecondQuery only in its first and last
    /// fragments.
    /// </summary>
    string BuildMainQuery()
    {
        return StringTable.GetString2(-1717230255) + aliasEntry + StringTable.GetString2(-1716570831) + BuildFilterClause() + StringTable.GetString2(-1716876243);
    }

    string BuildSecondQuery()
    {
        return StringTable.GetString2(-1717229650) + aliasEntry + StringTable.GetString2(-1716570831) + BuildFilterClause() + StringTable.GetString2(-1716876926);
    }

    /// <summary>
    /// Fragments are appended in a fixed order: code, groups 1 to 5, then the two options. A field
    /// adds nothing when it is blank or only whitespace, so leaving every field empty returns an
    /// empty string.
    /// </summary>
    string BuildFilterClause()
    {
        string filter = string.Empty;
        // A range adds its fragment only when both its From and To text are non-blank. If only one
        // side is filled, that range is left out of the filter entirely.
        if (!codeFromEdit.Text.Trim().Equals(string.Empty) && (!codeToEdit.Text.Trim().Equals(string.Empty)))
        {
            filter += StringTable.GetString2(-1716881175);
        }
        if (!group1FromLookup.Text.Trim().Equals(string.Empty) && (!group1ToLookup.Text.Trim().Equals(string.Empty)))
        {
            filter += StringTable.GetString2(-1716881236);
        }
        if (!group2FromLookup.Text.Trim().Equals(string.Empty) && (!group2ToLookup.Text.Trim().Equals(string.Empty)))
        {
            filter += StringTable.GetString2(-1716881297);
        }
        if (!group3FromLookup.Text.Trim().Equals(string.Empty) && (!group3ToLookup.Text.Trim().Equals(string.Empty)))
        {
            filter += StringTable.GetString2(-1716804712);
        }
        if (!group4FromLookup.Text.Trim().Equals(string.Empty) && (!group4ToLookup.Text.Trim().Equals(string.Empty)))
        {
            filter += StringTable.GetString2(-1716804774);
        }
        if (!group5FromLookup.Text.Trim().Equals(string.Empty) && (!group5ToLookup.Text.Trim().Equals(string.Empty)))
        {
            filter += StringTable.GetString2(-1716804836);
        }
        // Each option combo needs only its own text to be non-blank, unlike the paired ranges
        // above.
        if ( !option1Combo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716880442);
        }
        if ( !option2Combo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716880470);
        }
        return filter;
    }

    /// <summary>
    /// This prepares the given SQL on the PostgreSQL helper, binds every filter value and fills a
    /// single table into reportData.
    /// </summary>
    void LoadReportData(string query)
    {
        DataTable table;
        string sql = string.Empty;
        reportData.Tables.Clear();
        sql = query;
        db.Prepare(sql);
        // All sixteen parameters are bound every time, including those whose filter fragment was
        // left out, so the SQL text decides which of them are actually used.
        db.AddParameter(StringTable.GetString2(-1716755217), dateFrom);
        db.AddParameter(StringTable.GetString2(-1716774203), dateTo);
        db.AddParameter(StringTable.GetString2(-1716880523), codeFromEdit.EditValue);
        db.AddParameter(StringTable.GetString2(-1716706921), codeToEdit.EditValue);
        db.AddParameter(StringTable.GetString2(-1716880520), group1FromLookup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716880534), group1ToLookup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716880548), group2FromLookup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716880562), group2ToLookup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716805007), group3FromLookup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716805021), group3ToLookup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716805035), group4FromLookup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716805049), group4ToLookup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716805047), group5FromLookup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716805061), group5ToLookup.EditValue);
        db.AddParameter(StringTable.GetString2(-1716880609), option1Combo.EditValue);
        db.AddParameter(StringTable.GetString2(-1716709600), option2Combo.EditValue);
        table = null;
        // When Fill returns a value above zero, the method exits without adding the table, so
        // reportData then has no query table before the header is added.
        if (db.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return;
        }
        reportData.Tables.Add(table);
    }

    /// <summary>
    /// This builds a one-row table of header values through ReportRowTable and appends it after any
    /// query table.
    /// </summary>
    void AddHeaderTable()
    {
        DataTable table = null;
        ReportRowTable rows = new ReportRowTable();
        // The period text joins both dates with the same format string around a fixed separator.
        string period = StringTable.GetString2(-1716755285) + dateFrom.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + dateTo.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted)
        {
            rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom path sets three header keys. The settings-store path sets those three plus
        // one more key, so that fourth key is only present in the default header.
        if (Settings2.UseCustomHeader)
        {
            rows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        // These two values and the period are set on both paths.
        rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rows.SetValue(StringTable.GetString2(-1716754485), period);
        table = rows.GetTable();
        reportData.Tables.Add(table);
    }

    /// <summary>
    /// A title that matches none of the three known titles loads no query data, so the report then
    /// receives only the header table.
    /// </summary>
    void PrepareReport(string reportTitle)
    {
        ReadDates();
        reportData.Tables.Clear();
        // The first and third titles both use the main query, and only the second title uses the
        // alternate query.
        if (reportTitle == StringTable.GetString2(-1717231219))
        {
            LoadReportData(BuildMainQuery());
        }
        else if (reportTitle == StringTable.GetString2(-1717231236))
        {
            LoadReportData(BuildSecondQuery());
        }
        else if (reportTitle == StringTable.GetString2(-1717231253))
        {
            LoadReportData(BuildMainQuery());
        }
        AddHeaderTable();
    }

    /// <summary>
    /// This handler is wired to Load in InitializeComponent. Defaults are applied here rather than
    /// in the constructor.
    /// </summary>
    void Form_Load(object sender, EventArgs e)
    {
        LoadDefaults();
    }

    void CloseButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// After the shared lookup fills the From editor, its value is copied into the To editor so
    /// that a single pick gives a one-value range.
    /// </summary>
    void group1FromButton_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(group1FromLookup);
        group1ToLookup.EditValue = group1FromLookup.EditValue;
    }

    /// <summary>
    /// Any change to the From value overwrites the To value. To make a wider range, set To after
    /// From.
    /// </summary>
    void group1FromLookup_EditValueChanged(object sender, EventArgs e)
    {
        group1ToLookup.EditValue = group1FromLookup.EditValue;
    }

    /// <summary>
    /// This fills only the To editor, leaving From unchanged.
    /// </summary>
    void group1ToButton_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(group1ToLookup);
    }

    /// <summary>
    /// Groups 2 to 5 use FillSecondLookUp, while group 1 uses FillFirstLookUp. The copy-to-To step
    /// is the same for every group.
    /// </summary>
    void group2FromButton_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(group2FromLookup);
        group2ToLookup.EditValue = group2FromLookup.EditValue;
    }

    void group3FromButton_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(group3FromLookup);
        group3ToLookup.EditValue = group3FromLookup.EditValue;
    }

    void group4FromButton_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(group4FromLookup);
        group4ToLookup.EditValue = group4FromLookup.EditValue;
    }

    void group5FromButton_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(group5FromLookup);
        group5ToLookup.EditValue = group5FromLookup.EditValue;
    }

    void group2FromLookup_EditValueChanged(object sender, EventArgs e)
    {
        group2ToLookup.EditValue = group2FromLookup.EditValue;
    }

    void group3FromLookup_EditValueChanged(object sender, EventArgs e)
    {
        group3ToLookup.EditValue = group3FromLookup.EditValue;
    }

    void group4FromLookup_EditValueChanged(object sender, EventArgs e)
    {
        group4ToLookup.EditValue = group4FromLookup.EditValue;
    }

    void group5FromLookup_EditValueChanged(object sender, EventArgs e)
    {
        group5ToLookup.EditValue = group5FromLookup.EditValue;
    }

    void group2ToButton_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(group2ToLookup);
    }

    void group3ToButton_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(group3ToLookup);
    }

    void group4ToButton_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(group4ToLookup);
    }

    void group5ToButton_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(group5ToLookup);
    }

    /// <summary>
    /// The From and To code buttons pass the same key, so both sides load computed text from the
    /// same source.
    /// </summary>
    void codeFromButton_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(codeFromEdit, StringTable.GetString2(-1716777999));
    }

    /// <summary>
    /// Typing a From code mirrors it into the To code at once, in the same way as the group
    /// editors.
    /// </summary>
    void codeFromEdit_EditValueChanged(object sender, EventArgs e)
    {
        codeToEdit.EditValue = codeFromEdit.EditValue;
    }

    void codeToButton_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(codeToEdit, StringTable.GetString2(-1716777999));
    }

    void ReportPicker_CloseRequested(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The file path is read before PrepareReport rebuilds reportData. The open, print and preview
    /// handlers follow the same order.
    /// </summary>
    void ReportPicker_DesignRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportData);
    }

    void ReportPicker_PrintRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportData);
    }

    void ReportPicker_ReportRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportData);
    }

    /// <summary>
    /// Only the components container is disposed here. The base class handles the controls it
    /// hosts.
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
    /// This creates the controls, places them, sets their resources and tab order, and wires the
    /// click, edit-value and picker events inside a BeginInit/EndInit and layout-suspend pair. The
    /// picker's empty paths and codes set here are replaced by LoadDefaults on Load.
    /// </summary>
    void InitializeComponent()
    {
        components = new Container();
        SimpleButton group5ToButton;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (ReportFilterForm4));
        codeToEdit = new TextEdit();
        option1Label = new LabelControl();
        option1Combo = new ComboBoxEdit();
        filterGroup = new GroupBox();
        option2Label = new LabelControl();
        option2Combo = new ComboBoxEdit();
        group5ToLabel = new LabelControl();
        group4ToLabel = new LabelControl();
        group3ToLabel = new LabelControl();
        group5ToLookup = new LookUpEdit();
        group5FromButton = new SimpleButton();
        group5FromLookup = new LookUpEdit();
        group5Label = new LabelControl();
        group4ToButton = new SimpleButton();
        group4ToLookup = new LookUpEdit();
        group4FromLookup = new LookUpEdit();
        group4Label = new LabelControl();
        group3ToButton = new SimpleButton();
        group3ToLookup = new LookUpEdit();
        group3FromLookup = new LookUpEdit();
        group3Label = new LabelControl();
        group2ToLabel = new LabelControl();
        group2ToButton = new SimpleButton();
        group2ToLookup = new LookUpEdit();
        group2FromButton = new SimpleButton();
        group2FromLookup = new LookUpEdit();
        group2Label = new LabelControl();
        group1ToLabel = new LabelControl();
        group1ToButton = new SimpleButton();
        group1ToLookup = new LookUpEdit();
        group1FromButton = new SimpleButton();
        group1FromLookup = new LookUpEdit();
        codeToButton = new SimpleButton();
        codeToLabel = new LabelControl();
        codeFromButton = new SimpleButton();
        codeFromEdit = new TextEdit();
        codeLabel = new LabelControl();
        group1Label = new LabelControl();
        dateToEdit = new DateEdit();
        dateFromEdit = new DateEdit();
        dateLabel = new LabelControl();
        dateToLabel = new LabelControl();
        imageCollection = new ImageCollection(components);
        reportPicker = new ReportPickerControl();
        group5ToButton = new SimpleButton();
        SimpleButton group4FromButton = new SimpleButton();
        SimpleButton group3FromButton = new SimpleButton();
        ((ISupportInitialize)(codeToEdit.Properties)).BeginInit();
        ((ISupportInitialize)(option1Combo.Properties)).BeginInit();
        filterGroup.SuspendLayout();
        ((ISupportInitialize)(option2Combo.Properties)).BeginInit();
        ((ISupportInitialize)(group5ToLookup.Properties)).BeginInit();
        ((ISupportInitialize)(group5FromLookup.Properties)).BeginInit();
        ((ISupportInitialize)(group4ToLookup.Properties)).BeginInit();
        ((ISupportInitialize)(group4FromLookup.Properties)).BeginInit();
        ((ISupportInitialize)(group3ToLookup.Properties)).BeginInit();
        ((ISupportInitialize)(group3FromLookup.Properties)).BeginInit();
        ((ISupportInitialize)(group2ToLookup.Properties)).BeginInit();
        ((ISupportInitialize)(group2FromLookup.Properties)).BeginInit();
        ((ISupportInitialize)(group1ToLookup.Properties)).BeginInit();
        ((ISupportInitialize)(group1FromLookup.Properties)).BeginInit();
        ((ISupportInitialize)(codeFromEdit.Properties)).BeginInit();
        ((ISupportInitialize)(dateToEdit.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(dateToEdit.Properties)).BeginInit();
        ((ISupportInitialize)(dateFromEdit.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(dateFromEdit.Properties)).BeginInit();
        ((ISupportInitialize)(imageCollection)).BeginInit();
        SuspendLayout();
        group5ToButton.Image = (Image) (resources.GetObject(StringTable.GetString2(-1716876427)));
        group5ToButton.ImageLocation = ImageLocation.MiddleCenter;
        group5ToButton.Location = new Point(0x18d, 0xb1);
        group5ToButton.Name = StringTable.GetString2(-1716876434);
        group5ToButton.Size = new Size(0x1a, 0x17);
        group5ToButton.TabIndex = 0x27;
        group5ToButton.Click += new EventHandler(group5ToButton_Click);
        group4FromButton.Image =  (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716876451));
        group4FromButton.ImageLocation = ImageLocation.MiddleCenter;
        group4FromButton.Location = new Point(0xce, 0x97);
        group4FromButton.Name = StringTable.GetString2(-1716876490);
        group4FromButton.Size = new Size(0x1a, 0x17);
        group4FromButton.TabIndex = 30;
        group4FromButton.Click += new EventHandler(group4FromButton_Click);
        group3FromButton.Image = (Image)(resources.GetObject(StringTable.GetString2(-1716876507)));
        group3FromButton.ImageLocation = ImageLocation.MiddleCenter;
        group3FromButton.Location = new Point(0xce, 0x7d);
        group3FromButton.Name = StringTable.GetString2(-1716876514);
        group3FromButton.Size = new Size(0x1a, 0x17);
        group3FromButton.TabIndex = 0x18;
        group3FromButton.Click += new EventHandler(group3FromButton_Click);
        codeToEdit.Location = new Point(0x10f, 0x31);
        codeToEdit.Name = StringTable.GetString2(-1716892147);
        codeToEdit.Size = new Size(0x7b, 20);
        codeToEdit.TabIndex = 8;
        option1Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        option1Label.AutoSizeMode = LabelAutoSizeMode.None;
        option1Label.Location = new Point(7, 0xcf);
        option1Label.Name = StringTable.GetString2(-1716754545);
        option1Label.Size = new Size(70, 13);
        option1Label.TabIndex = 40;
        option1Label.Text = StringTable.GetString2(-1716733188);
        option1Combo.Location = new Point(80, 0xcc);
        option1Combo.Name = StringTable.GetString2(-1716733203);
        option1Combo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        option1Combo.Size = new Size(0x7b, 20);
        option1Combo.TabIndex = 0x29;
        filterGroup.Controls.Add(option2Label);
        filterGroup.Controls.Add(option2Combo);
        filterGroup.Controls.Add(group5ToLabel);
        filterGroup.Controls.Add(group4ToLabel);
        filterGroup.Controls.Add(group3ToLabel);
        filterGroup.Controls.Add(group5ToButton);
        filterGroup.Controls.Add(group5ToLookup);
        filterGroup.Controls.Add(group5FromButton);
        filterGroup.Controls.Add(group5FromLookup);
        filterGroup.Controls.Add(group5Label);
        filterGroup.Controls.Add(group4ToButton);
        filterGroup.Controls.Add(group4ToLookup);
        filterGroup.Controls.Add(group4FromButton);
        filterGroup.Controls.Add(group4FromLookup);
        filterGroup.Controls.Add(group4Label);
        filterGroup.Controls.Add(group3ToButton);
        filterGroup.Controls.Add(group3ToLookup);
        filterGroup.Controls.Add(group3FromButton);
        filterGroup.Controls.Add(group3FromLookup);
        filterGroup.Controls.Add(group3Label);
        filterGroup.Controls.Add(group2ToLabel);
        filterGroup.Controls.Add(group2ToButton);
        filterGroup.Controls.Add(group2ToLookup);
        filterGroup.Controls.Add(group2FromButton);
        filterGroup.Controls.Add(group2FromLookup);
        filterGroup.Controls.Add(group2Label);
        filterGroup.Controls.Add(group1ToLabel);
        filterGroup.Controls.Add(group1ToButton);
        filterGroup.Controls.Add(group1ToLookup);
        filterGroup.Controls.Add(group1FromButton);
        filterGroup.Controls.Add(group1FromLookup);
        filterGroup.Controls.Add(codeToButton);
        filterGroup.Controls.Add(codeToLabel);
        filterGroup.Controls.Add(codeToEdit);
        filterGroup.Controls.Add(codeFromButton);
        filterGroup.Controls.Add(codeFromEdit);
        filterGroup.Controls.Add(codeLabel);
        filterGroup.Controls.Add(group1Label);
        filterGroup.Controls.Add(dateToEdit);
        filterGroup.Controls.Add(dateFromEdit);
        filterGroup.Controls.Add(dateLabel);
        filterGroup.Controls.Add(dateToLabel);
        filterGroup.Controls.Add(option1Label);
        filterGroup.Controls.Add(option1Combo);
        filterGroup.Location = new Point(12, 13);
        filterGroup.Name = StringTable.GetString2(-1716886388);
        filterGroup.Size = new Size(0x1b3, 313);
        filterGroup.TabIndex = 0;
        filterGroup.TabStop = false;
        option2Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        option2Label.AutoSizeMode = LabelAutoSizeMode.None;
        option2Label.Location = new Point(7, 0xe9);
        option2Label.Name = StringTable.GetString2(-1716614164);
        option2Label.Size = new Size(70, 13);
        option2Label.TabIndex = 0x2c;
        option2Label.Text = StringTable.GetString2(-1716758523);
        option2Combo.Location = new Point(80, 230);
        option2Combo.Name = StringTable.GetString2(-1716893231);
        option2Combo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        option2Combo.Size = new Size(0x7b, 20);
        option2Combo.TabIndex = 0x2b;
        group5ToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        group5ToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        group5ToLabel.Location = new Point(0xea, 0xb6);
        group5ToLabel.Name = StringTable.GetString2(-1716758486);
        group5ToLabel.Size = new Size(0x22, 13);
        group5ToLabel.TabIndex = 0x25;
        group5ToLabel.Text = StringTable.GetString2(-1716754595);
        group4ToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        group4ToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        group4ToLabel.Location = new Point(0xea, 0x9c);
        group4ToLabel.Name = StringTable.GetString2(-1716683879);
        group4ToLabel.Size = new Size(0x22, 13);
        group4ToLabel.TabIndex = 0x1f;
        group4ToLabel.Text = StringTable.GetString2(-1716754595);
        group3ToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        group3ToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        group3ToLabel.Location = new Point(0xea, 130);
        group3ToLabel.Name = StringTable.GetString2(-1716683810);
        group3ToLabel.Size = new Size(0x22, 13);
        group3ToLabel.TabIndex = 0x19;
        group3ToLabel.Text = StringTable.GetString2(-1716754595);
        group5ToLookup.Location = new Point(0x10f, 0xb2);
        group5ToLookup.Name = StringTable.GetString2(-1716876531);
        group5ToLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        group5ToLookup.Properties.NullText = string.Empty;
        group5ToLookup.Size = new Size(0x7b, 20);
        group5ToLookup.TabIndex = 0x26;
        group5FromButton.Image =(Image)(resources.GetObject(StringTable.GetString2(-1716876547)));
        group5FromButton.ImageLocation = ImageLocation.MiddleCenter;
        group5FromButton.Location = new Point(0xce, 0xb1);
        group5FromButton.Name = StringTable.GetString2(-1716876586);
        group5FromButton.Size = new Size(0x1a, 0x17);
        group5FromButton.TabIndex = 0x24;
        group5FromButton.Click += new EventHandler(group5FromButton_Click);
        group5FromLookup.Location = new Point(80, 0xb2);
        group5FromLookup.Name = StringTable.GetString2(-1716876603);
        group5FromLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        group5FromLookup.Properties.NullText = string.Empty;
        group5FromLookup.Size = new Size(0x7b, 20);
        group5FromLookup.TabIndex = 0x23;
        group5FromLookup.EditValueChanged += new EventHandler(group5FromLookup_EditValueChanged);
        group5Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        group5Label.AutoSizeMode = LabelAutoSizeMode.None;
        group5Label.Location = new Point(7, 0xb6);
        group5Label.Name = StringTable.GetString2(-1716734348);
        group5Label.Size = new Size(70, 13);
        group5Label.TabIndex = 0x22;
        group5Label.Text = StringTable.GetString2(-1716876619);
        group4ToButton.Image =  (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716876635));
        group4ToButton.ImageLocation = ImageLocation.MiddleCenter;
        group4ToButton.Location = new Point(0x18d, 0x97);
        group4ToButton.Name = StringTable.GetString2(-1716876642);
        group4ToButton.Size = new Size(0x1a, 0x17);
        group4ToButton.TabIndex = 0x21;
        group4ToButton.Click += new EventHandler(group4ToButton_Click);
        group4ToLookup.Location = new Point(0x10f, 0x98);
        group4ToLookup.Name = StringTable.GetString2(-1716876659);
        group4ToLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        group4ToLookup.Properties.NullText = string.Empty;
        group4ToLookup.Size = new Size(0x7b, 20);
        group4ToLookup.TabIndex = 0x20;
        group4FromLookup.Location = new Point(80, 0x98);
        group4FromLookup.Name = StringTable.GetString2(-1716876675);
        group4FromLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        group4FromLookup.Properties.NullText = string.Empty;
        group4FromLookup.Size = new Size(0x7b, 20);
        group4FromLookup.TabIndex = 0x1d;
        group4FromLookup.EditValueChanged += new EventHandler(group4FromLookup_EditValueChanged);
        group4Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        group4Label.AutoSizeMode = LabelAutoSizeMode.None;
        group4Label.Location = new Point(7, 0x9c);
        group4Label.Name = StringTable.GetString2(-1716683970);
        group4Label.Size = new Size(70, 13);
        group4Label.TabIndex = 0x1c;
        group4Label.Text = StringTable.GetString2(-1716876691);
        group3ToButton.Image =  (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716876707));
        group3ToButton.ImageLocation = ImageLocation.MiddleCenter;
        group3ToButton.Location = new Point(0x18d, 0x7d);
        group3ToButton.Name = StringTable.GetString2(-1716876746);
        group3ToButton.Size = new Size(0x1a, 0x17);
        group3ToButton.TabIndex = 0x1b;
        group3ToButton.Click += new EventHandler(group3ToButton_Click);
        group3ToLookup.Location = new Point(0x10f, 0x7e);
        group3ToLookup.Name = StringTable.GetString2(-1716876763);
        group3ToLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        group3ToLookup.Properties.NullText = string.Empty;
        group3ToLookup.Size = new Size(0x7b, 20);
        group3ToLookup.TabIndex = 0x1a;
        group3FromLookup.Location = new Point(80, 0x7e);
        group3FromLookup.Name = StringTable.GetString2(-1716876779);
        group3FromLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        group3FromLookup.Properties.NullText = string.Empty;
        group3FromLookup.Size = new Size(0x7b, 20);
        group3FromLookup.TabIndex = 0x17;
        group3FromLookup.EditValueChanged += new EventHandler(group3FromLookup_EditValueChanged);
        group3Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        group3Label.AutoSizeMode = LabelAutoSizeMode.None;
        group3Label.Location = new Point(7, 130);
        group3Label.Name = StringTable.GetString2(-1716758431);
        group3Label.Size = new Size(70, 13);
        group3Label.TabIndex = 0x16;
        group3Label.Text = StringTable.GetString2(-1716876795);
        group2ToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        group2ToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        group2ToLabel.Location = new Point(0xea, 0x67);
        group2ToLabel.Name = StringTable.GetString2(-1716773635);
        group2ToLabel.Size = new Size(0x22, 13);
        group2ToLabel.TabIndex = 0x13;
        group2ToLabel.Text = StringTable.GetString2(-1716754595);
        group2ToButton.Image =  (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716893243));
        group2ToButton.ImageLocation = ImageLocation.MiddleCenter;
        group2ToButton.Location = new Point(0x18d, 0x63);
        group2ToButton.Name = StringTable.GetString2(-1716893250);
        group2ToButton.Size = new Size(0x1a, 0x17);
        group2ToButton.TabIndex = 0x15;
        group2ToButton.Click += new EventHandler(group2ToButton_Click);
        group2ToLookup.Location = new Point(0x10f, 100);
        group2ToLookup.Name = StringTable.GetString2(-1716893267);
        group2ToLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        group2ToLookup.Properties.NullText = string.Empty;
        group2ToLookup.Size = new Size(0x7b, 20);
        group2ToLookup.TabIndex = 20;
        group2FromButton.Image = (Image)(resources.GetObject(StringTable.GetString2(-1716893283)));
        group2FromButton.ImageLocation = ImageLocation.MiddleCenter;
        group2FromButton.Location = new Point(0xce, 0x63);
        group2FromButton.Name = StringTable.GetString2(-1716893322);
        group2FromButton.Size = new Size(0x1a, 0x17);
        group2FromButton.TabIndex = 0x12;
        group2FromButton.Click += new EventHandler(group2FromButton_Click);
        group2FromLookup.Location = new Point(80, 100);
        group2FromLookup.Name = StringTable.GetString2(-1716893339);
        group2FromLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        group2FromLookup.Properties.NullText = string.Empty;
        group2FromLookup.Size = new Size(0x7b, 20);
        group2FromLookup.TabIndex = 0x11;
        group2FromLookup.EditValueChanged += new EventHandler(group2FromLookup_EditValueChanged);
        group2Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        group2Label.AutoSizeMode = LabelAutoSizeMode.None;
        group2Label.Location = new Point(7, 0x68);
        group2Label.Name = StringTable.GetString2(-1716764941);
        group2Label.Size = new Size(70, 13);
        group2Label.TabIndex = 0x10;
        group2Label.Text = StringTable.GetString2(-1716893355);
        group1ToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        group1ToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        group1ToLabel.Location = new Point(0xea, 0x4d);
        group1ToLabel.Name = StringTable.GetString2(-1716773465);
        group1ToLabel.Size = new Size(0x22, 13);
        group1ToLabel.TabIndex = 0xd;
        group1ToLabel.Text = StringTable.GetString2(-1716754595);
        group1ToButton.Image =  (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716893371));
        group1ToButton.ImageLocation = ImageLocation.MiddleCenter;
        group1ToButton.Location = new Point(0x18d, 0x49);
        group1ToButton.Name = StringTable.GetString2(-1716893392);
        group1ToButton.Size = new Size(0x1a, 0x17);
        group1ToButton.TabIndex = 15;
        group1ToButton.Click += new EventHandler(group1ToButton_Click);
        group1ToLookup.Location = new Point(0x10f, 0x4a);
        group1ToLookup.Name = StringTable.GetString2(-1716893407);
        group1ToLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        group1ToLookup.Properties.NullText = string.Empty;
        group1ToLookup.Size = new Size(0x7b, 20);
        group1ToLookup.TabIndex = 14;
        group1FromButton.Image =  (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716893420));
        group1FromButton.ImageLocation = ImageLocation.MiddleCenter;
        group1FromButton.Location = new Point(0xce, 0x49);
        group1FromButton.Name = StringTable.GetString2(-1716893425);
        group1FromButton.Size = new Size(0x1a, 0x17);
        group1FromButton.TabIndex = 12;
        group1FromButton.Click += new EventHandler(group1FromButton_Click);
        group1FromLookup.Location = new Point(80, 0x4a);
        group1FromLookup.Name = StringTable.GetString2(-1716893456);
        group1FromLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        group1FromLookup.Properties.NullText = string.Empty;
        group1FromLookup.Size = new Size(0x7b, 20);
        group1FromLookup.TabIndex = 11;
        group1FromLookup.EditValueChanged += new EventHandler(group1FromLookup_EditValueChanged);
        codeToButton.Image =  (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716893469));
        codeToButton.ImageLocation = ImageLocation.MiddleCenter;
        codeToButton.Location = new Point(0x18d, 0x30);
        codeToButton.Name = StringTable.GetString2(-1716893475);
        codeToButton.Size = new Size(0x1a, 0x17);
        codeToButton.TabIndex = 9;
        codeToButton.Click += new EventHandler(codeToButton_Click);
        codeToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        codeToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        codeToLabel.Location = new Point(0xea, 0x34);
        codeToLabel.Name = StringTable.GetString2(-1716773520);
        codeToLabel.Size = new Size(0x22, 13);
        codeToLabel.TabIndex = 7;
        codeToLabel.Text = StringTable.GetString2(-1716754595);
        codeFromButton.Image =  (System.Drawing.Image) resources.GetObject(StringTable.GetString2(-1716893491));
        codeFromButton.ImageLocation = ImageLocation.MiddleCenter;
        codeFromButton.Location = new Point(0xce, 0x30);
        codeFromButton.Name = StringTable.GetString2(-1716893529);
        codeFromButton.Size = new Size(0x1a, 0x17);
        codeFromButton.TabIndex = 6;
        codeFromButton.Click += new EventHandler(codeFromButton_Click);
        codeFromEdit.Location = new Point(80, 0x31);
        codeFromEdit.Name = StringTable.GetString2(-1716893545);
        codeFromEdit.Size = new Size(0x7b, 20);
        codeFromEdit.TabIndex = 5;
        codeFromEdit.EditValueChanged += new EventHandler(codeFromEdit_EditValueChanged);
        codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        codeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        codeLabel.Location = new Point(7, 0x34);
        codeLabel.Name = StringTable.GetString2(-1716773791);
        codeLabel.Size = new Size(70, 13);
        codeLabel.TabIndex = 4;
        codeLabel.Text = StringTable.GetString2(-1716758451);
        group1Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        group1Label.AutoSizeMode = LabelAutoSizeMode.None;
        group1Label.Location = new Point(7, 0x4e);
        group1Label.Name = StringTable.GetString2(-1716764885);
        group1Label.Size = new Size(70, 13);
        group1Label.TabIndex = 10;
        group1Label.Text = StringTable.GetString2(-1716759469);
        dateToEdit.EditValue = null;
        dateToEdit.Location = new Point(0x10f, 0x18);
        dateToEdit.Name = StringTable.GetString2(-1716754649);
        dateToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        dateToEdit.Properties.ValidateOnEnterKey = true;
        dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
        dateToEdit.Size = new Size(0x7b, 20);
        dateToEdit.TabIndex = 3;
        dateFromEdit.EditValue = null;
        dateFromEdit.Location = new Point(80, 0x18);
        dateFromEdit.Name = StringTable.GetString2(-1716754667);
        dateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)});
        dateFromEdit.Properties.ValidateOnEnterKey = true;
        dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
        dateFromEdit.Size = new Size(0x7b, 20);
        dateFromEdit.TabIndex = 1;
        dateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        dateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        dateLabel.Location = new Point(7, 0x1b);
        dateLabel.Name = StringTable.GetString2(-1716773755);
        dateLabel.Size = new Size(70, 13);
        dateLabel.TabIndex = 0;
        dateLabel.Text = StringTable.GetString2(-1716754566);
        dateToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        dateToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        dateToLabel.Location = new Point(0xea, 0x1b);
        dateToLabel.Name = StringTable.GetString2(-1716773710);
        dateToLabel.Size = new Size(0x22, 13);
        dateToLabel.TabIndex = 2;
        dateToLabel.Text = StringTable.GetString2(-1716754595);
        imageCollection.ImageSize = new Size(0x20, 0x20);
        imageCollection.ImageStream = (ImageCollectionStreamer) resources.GetObject(StringTable.GetString2(-1716765464));
        imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetConnectionString(string.Empty);
        reportPicker.SetUserCode(string.Empty);
        reportPicker.Location = new Point(0x1c5, 0x15);
        reportPicker.Name = StringTable.GetString2(-1716893578);
        reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        reportPicker.Size = new Size(0x147, 0x131);
        reportPicker.SetBasePath(string.Empty);
        reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        reportPicker.TabIndex = 1;
        reportPicker.AddReportRequested(new EventHandler(ReportPicker_ReportRequested));
        reportPicker.AddPrintRequested(new EventHandler(ReportPicker_PrintRequested));
        reportPicker.AddDesignRequested(new EventHandler(ReportPicker_DesignRequested));
        reportPicker.AddCloseRequested(new EventHandler(ReportPicker_CloseRequested));
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(792, 0x15f);
        Controls.Add(reportPicker);
        Controls.Add(filterGroup);
        Name = StringTable.GetString2(-1717231290);
        Text = StringTable.GetString2(-1717231312);
        Load += new EventHandler(Form_Load);
        ((ISupportInitialize)(codeToEdit.Properties)).EndInit();
        ((ISupportInitialize)(option1Combo.Properties)).EndInit();
        filterGroup.ResumeLayout(false);
        ((ISupportInitialize)(option2Combo.Properties)).EndInit();
        ((ISupportInitialize)(group5ToLookup.Properties)).EndInit();
        ((ISupportInitialize)(group5FromLookup.Properties)).EndInit();
        ((ISupportInitialize)(group4ToLookup.Properties)).EndInit();
        ((ISupportInitialize)(group4FromLookup.Properties)).EndInit();
        ((ISupportInitialize)(group3ToLookup.Properties)).EndInit();
        ((ISupportInitialize)(group3FromLookup.Properties)).EndInit();
        ((ISupportInitialize)(group2ToLookup.Properties)).EndInit();
        ((ISupportInitialize)(group2FromLookup.Properties)).EndInit();
        ((ISupportInitialize)(group1ToLookup.Properties)).EndInit();
        ((ISupportInitialize)(group1FromLookup.Properties)).EndInit();
        ((ISupportInitialize)(codeFromEdit.Properties)).EndInit();
        ((ISupportInitialize)(dateToEdit.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(dateToEdit.Properties)).EndInit();
        ((ISupportInitialize)(dateFromEdit.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(dateFromEdit.Properties)).EndInit();
        ((ISupportInitialize)(imageCollection)).EndInit();
        ResumeLayout(false);
    }
}
