/*
 * Builds a filtered report from a date range and optional document, shipper, ship and activity
 * filters, using a picker control to choose the report. The constructor creates the data services
 * and LoadDefaults fills the editors when the form loads. When the picker raises preview, print or
 * design, the handler reads the selected file and title, and PrepareReportData refills the shared
 * reportData set with a query table and a parameter table. That set is then handed to a static
 * ReportActions call. Editing the "from" document or shipper copies the value into its "to"
 * partner.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

public sealed class ReportForm25 : XtraForm
{
    private PostgresAccess dataAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// startDate and endDate hold the range copied from the date editors and are read by both
    /// LoadQueryData and LoadReportParameters.
    /// </summary>
    private DateTime startDate;
    private DateTime endDate;
    private PriceCalculator2 priceCalculator;
    private IContainer components;
    private LabelControl shipLabel;
    private ComboBoxEdit shipComboBox;
    private GroupBox filterGroupBox;
    private DateEdit endDateEdit;
    private DateEdit startDateEdit;
    private LabelControl dateLabel;
    private LabelControl endDateLabel;
    private LabelControl documentLabel;
    private LabelControl shipperLabel;
    private TextEdit documentFromEdit;
    private SimpleButton documentFromButton;
    private SimpleButton documentToButton;
    private LabelControl documentToLabel;
    private LabelControl shipperToLabel;
    private SimpleButton shipperToButton;
    private LookUpEdit shipperToLookUp;
    private LookUpEdit shipperFromLookUp;
    private TextEdit documentToEdit;
    private LabelControl activityLabel;
    private ComboBoxEdit activityComboBox;
    private DevExpress.Utils.ImageCollection imageCollection;
    private ReportPickerControl reportPicker;
    /// <summary>
    /// Shared result set: PrepareReportData clears it and refills it on every request before it is
    /// passed to the report call.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private string reportType = string.Empty;
    /// <summary>
    /// Built once when the form is created and spliced into every query between its prefix and the
    /// shared middle fragment.
    /// </summary>
    private string tableAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920));

    public ReportForm25()
    {
        InitializeComponent();
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        // Passed to the picker as its user code in LoadDefaults.
        reportType = "RANG_TRACKING";
        sqliteDatabase.Connect();
    }

    void LoadDefaults()
    {
        // Start is the first day of the current month at midnight.
        startDate = new DateTime( DateTime.Today.Year, DateTime.Today.Month,1);
        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month,1);
        // Going one month forward and back one millisecond gives the last instant of the current
        // month. For any day in March this is March 31 23:59:59.999. For December, AddMonths moves
        // into January of the next year.
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);
        startDateEdit.EditValue = startDate;
        endDateEdit.EditValue = endDate;
        lookupService.LoadTwoLookups(shipperFromLookUp, shipperToLookUp, "PERUSAHAAN");
        lookupService.FillComboWithEnable(shipComboBox, true);
        bootstrapper.FillUserCombo(activityComboBox);

        // All picker settings are applied before RefreshItems, so the item list is built with the
        // final path, code and extension.
        string connectionString = Settings2.GetLocationReportFile();
        string templatePath = Application.StartupPath + "\\Template";
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(reportType);
        reportPicker.SetBasePath(templatePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();

        // Either this check or the license check below turns off design and add/remove. Both stay
        // on only when ShowFooter is true and the mode is not ReadOnly.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ReadOnly)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // Keeps the filter group 8 pixels taller than the picker, after the picker's size limits
        // are applied.
        filterGroupBox.Height = reportPicker.Height + 8;
    }
    /// <summary>
    /// Must run before the queries are built, because the SQL parameters and the header text read
    /// these fields rather than the editors.
    /// </summary>
    void ReadDateRange()
    {
        startDate = startDateEdit.DateTime;
        endDate = endDateEdit.DateTime;
    }

    /// <summary>
    /// The three query builders share the middle fragment and the filter and differ only in prefix
    /// and suffix. The export and all-rows queries share the same suffix.
    /// </summary>
    string BuildImportQuery()
    {
        return StringTable.GetString2(-1716871380) + tableAlias + StringTable.GetString2(-1716881181) + BuildFilter() + StringTable.GetString2(-1716872813);
    }

    string BuildExportQuery()
    {
        return StringTable.GetString2(-1716872836) + tableAlias + StringTable.GetString2(-1716881181) + BuildFilter() + StringTable.GetString2(-1716872328);
    }

    string BuildAllQuery()
    {
        return StringTable.GetString2(-1716872431) + tableAlias + StringTable.GetString2(-1716881181) + BuildFilter() + StringTable.GetString2(-1716872328);
    }

    /// <summary>
    /// Appends only fixed fragments and never the typed values, which LoadQueryData binds as
    /// parameters. A range filter is added only when both of its ends are non-blank, and
    /// whitespace-only text counts as blank. Returns an empty string when no filter applies.
    /// </summary>
    string BuildFilter()
    {
        string filter = string.Empty;
        if (!documentFromEdit.Text.Trim().Equals(string.Empty) && !documentToEdit.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716853477);
        }

        if (!shipperFromLookUp.Text.Trim().Equals(string.Empty) && !shipperToLookUp.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716853543);
        }

        if (!shipComboBox.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716853625);
        }

        if (!activityComboBox.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716853674);
        }

        return filter;
    }

    void LoadQueryData(string query)
    {
        DataTable table;
        string sql = string.Empty;
        reportData.Tables.Clear();
        sql = query;
        dataAccess.Prepare(sql);
        // All eight parameters are bound every time, whether or not BuildFilter added the fragment
        // that uses them.
        dataAccess.AddParameter(StringTable.GetString2(-1716755217), startDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716774203), endDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716880523), documentFromEdit.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), documentToEdit.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716880520), shipperFromLookUp.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716880534), shipperToLookUp.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716880609), shipComboBox.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716709600), activityComboBox.EditValue);
        table = null;
        // When Fill returns a positive value the method returns before adding the table, so
        // reportData holds no query table.
        if (dataAccess.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return;
        }
        reportData.Tables.Add(table);
    }

    void LoadReportParameters()
    {
        DataTable parameterTable = null;

        ReportRowTable parameters = new ReportRowTable();

        // Both dates use the same format string, joined by a fixed fragment between them.
        string where = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) +
                                  endDate.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted)
        {
            parameters.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            parameters.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch sets three header keys. The settings branch also sets a fourth key
        // that the custom branch leaves unset.
        if (Settings2.UseCustomHeader)
        {
            parameters.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            parameters.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            parameters.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            parameters.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            parameters.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            parameters.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            parameters.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        parameters.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        parameters.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        parameters.SetValue(StringTable.GetString2(-1716754485), where);

        // The parameter table is added after the query table, so it ends up last in reportData.
        parameterTable = parameters.GetTable();
        reportData.Tables.Add(parameterTable);
    }

    /// <summary>
    /// The criteria is the picker's selected title. If it matches none of the three strings, no
    /// query runs and only the parameter table is added.
    /// </summary>
    void PrepareReportData( string criteria )
    {
        ReadDateRange();

        reportData.Tables.Clear();

        if (criteria == StringTable.GetString2(-1716853700))
        {
            LoadQueryData(BuildImportQuery());
        }
        else if (criteria == StringTable.GetString2(-1716853720))
        {
            LoadQueryData(BuildExportQuery());
        }
        else if (criteria == StringTable.GetString2(-1716853756))
        {
            LoadQueryData(BuildAllQuery());
        }

        LoadReportParameters();
    }
    private void OnFormLoad(object sender, EventArgs e)
    {
        LoadDefaults();
    }
    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// After the shipper is picked, the "to" end is set to match so a single shipper becomes a
    /// one-value range.
    /// </summary>
    private void OnShipperFromButtonClick(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(shipperFromLookUp, StringTable.GetString2(-1716759487));
        shipperToLookUp.EditValue = shipperFromLookUp.EditValue;
    }

    /// <summary>
    /// Any change to the "from" shipper overwrites the "to" shipper, so a different "to" value must
    /// be set after the "from" value.
    /// </summary>
    private void OnShipperFromChanged(object sender, EventArgs e)
    {
        shipperToLookUp.EditValue = shipperFromLookUp.EditValue;
    }

    private void OnShipperToButtonClick(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(shipperToLookUp, StringTable.GetString2(-1716759487));
    }

    private void OnDocumentFromButtonClick(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(documentFromEdit, StringTable.GetString2(-1716778920));
        // Copies the editor's Text rather than its EditValue, unlike OnDocumentFromChanged.
        documentToEdit.EditValue = documentFromEdit.Text;
    }

    /// <summary>
    /// Any change to the "from" document overwrites the "to" document, so the "to" value has to be
    /// set afterwards.
    /// </summary>
    private void OnDocumentFromChanged(object sender, EventArgs e)
    {
        documentToEdit.EditValue = documentFromEdit.EditValue;
    }

    private void OnDocumentToButtonClick(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(documentToEdit, StringTable.GetString2(-1716778920));
    }

    private void OnCloseRequested(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Design, print and preview run the same steps in the same order: take the file path, rebuild
    /// reportData from the selected title, then hand both over. Only the final call differs.
    /// </summary>
    private void OnDesignRequested( object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReportData( reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportData);
    }

    private void OnPrintRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportData);
    }

    private void OnReportRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReportData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportData);
    }

    /// <summary>
    /// Disposes the designer container, which owns the image collection created in
    /// InitializeComponent.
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
    /// Lays out the filter group and the picker and wires the click, value-changed, load and picker
    /// events. shipperFromButton is a local here, not a field. The BeginInit and EndInit calls
    /// bracket the property setup of each editor. The picker's empty connection string, code and
    /// path set here are replaced later by LoadDefaults.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        SimpleButton shipperFromButton;
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm25));
        documentToEdit = new TextEdit();
        shipLabel = new LabelControl();
        shipComboBox = new ComboBoxEdit();
        filterGroupBox = new GroupBox();
        activityLabel = new LabelControl();
        activityComboBox = new ComboBoxEdit();
        shipperToLabel = new LabelControl();
        shipperToButton = new SimpleButton();
        shipperToLookUp = new LookUpEdit();
        shipperFromLookUp = new LookUpEdit();
        documentToButton = new SimpleButton();
        documentToLabel = new LabelControl();
        documentFromButton = new SimpleButton();
        documentFromEdit = new TextEdit();
        documentLabel = new LabelControl();
        shipperLabel = new LabelControl();
        endDateEdit = new DateEdit();
        startDateEdit = new DateEdit();
        dateLabel = new LabelControl();
        endDateLabel = new LabelControl();
        imageCollection = new DevExpress.Utils.ImageCollection(components);
        reportPicker = new ReportPickerControl();
        shipperFromButton = new SimpleButton();
        ((ISupportInitialize)(documentToEdit.Properties)).BeginInit();
        ((ISupportInitialize)(shipComboBox.Properties)).BeginInit();
        filterGroupBox.SuspendLayout();
        ((ISupportInitialize)(activityComboBox.Properties)).BeginInit();
        ((ISupportInitialize)(shipperToLookUp.Properties)).BeginInit();
        ((ISupportInitialize)(shipperFromLookUp.Properties)).BeginInit();
        ((ISupportInitialize)(documentFromEdit.Properties)).BeginInit();
        ((ISupportInitialize)(endDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(endDateEdit.Properties)).BeginInit();
        ((ISupportInitialize)(startDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((ISupportInitialize)(startDateEdit.Properties)).BeginInit();
        ((ISupportInitialize)(imageCollection)).BeginInit();
        SuspendLayout();

        shipperFromButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716918940));
        shipperFromButton.ImageLocation = ImageLocation.MiddleCenter;
        shipperFromButton.Location = new Point(206, 73);
        shipperFromButton.Name = StringTable.GetString2(-1716918947);
        shipperFromButton.Size = new Size(26, 23);
        shipperFromButton.TabIndex = 12;
        shipperFromButton.Click += new EventHandler(OnShipperFromButtonClick);

        documentToEdit.Location = new Point(271, 49);
        documentToEdit.Name = StringTable.GetString2(-1716892147);
        documentToEdit.Size = new Size(123, 20);
        documentToEdit.TabIndex = 8;

        shipLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        shipLabel.AutoSizeMode = LabelAutoSizeMode.None;
        shipLabel.Location = new Point(7, 103);
        shipLabel.Name = StringTable.GetString2(-1716754545);
        shipLabel.Size = new Size(70, 13);
        shipLabel.TabIndex = 16;
        shipLabel.Text = StringTable.GetString2(-1716733188);

        shipComboBox.Location = new Point(80, 100);
        shipComboBox.Name = StringTable.GetString2(-1716733203);
        shipComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        shipComboBox.Size = new Size(123, 20);
        shipComboBox.TabIndex = 17;

        filterGroupBox.Controls.Add(activityLabel);
        filterGroupBox.Controls.Add(activityComboBox);
        filterGroupBox.Controls.Add(shipperToLabel);
        filterGroupBox.Controls.Add(shipperToButton);
        filterGroupBox.Controls.Add(shipperToLookUp);
        filterGroupBox.Controls.Add(shipperFromButton);
        filterGroupBox.Controls.Add(shipperFromLookUp);
        filterGroupBox.Controls.Add(documentToButton);
        filterGroupBox.Controls.Add(documentToLabel);
        filterGroupBox.Controls.Add(documentToEdit);
        filterGroupBox.Controls.Add(documentFromButton);
        filterGroupBox.Controls.Add(documentFromEdit);
        filterGroupBox.Controls.Add(documentLabel);
        filterGroupBox.Controls.Add(shipperLabel);
        filterGroupBox.Controls.Add(endDateEdit);
        filterGroupBox.Controls.Add(startDateEdit);
        filterGroupBox.Controls.Add(dateLabel);
        filterGroupBox.Controls.Add(endDateLabel);
        filterGroupBox.Controls.Add(shipLabel);
        filterGroupBox.Controls.Add(shipComboBox);
        filterGroupBox.Location = new Point(12, 13);
        filterGroupBox.Name = StringTable.GetString2(-1716886388);
        filterGroupBox.Size = new Size(435, 313);
        filterGroupBox.TabIndex = 0;
        filterGroupBox.TabStop = false;

        activityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        activityLabel.AutoSizeMode = LabelAutoSizeMode.None;
        activityLabel.Location = new Point(7, 129);
        activityLabel.Name = StringTable.GetString2(-1716614164);
        activityLabel.Size = new Size(70, 13);
        activityLabel.TabIndex = 18;
        activityLabel.Text = StringTable.GetString2(-1716758523);

        activityComboBox.Location = new Point(80, 126);
        activityComboBox.Name = StringTable.GetString2(-1716893231);
        activityComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        activityComboBox.Size = new Size(123, 20);
        activityComboBox.TabIndex = 19;

        shipperToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        shipperToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        shipperToLabel.Location = new Point(234, 77);
        shipperToLabel.Name = StringTable.GetString2(-1716773465);
        shipperToLabel.Size = new Size(34, 13);
        shipperToLabel.TabIndex = 13;
        shipperToLabel.Text = StringTable.GetString2(-1716754595);

        shipperToButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893371));
        shipperToButton.ImageLocation = ImageLocation.MiddleCenter;
        shipperToButton.Location = new Point(397, 73);
        shipperToButton.Name = StringTable.GetString2(-1716893392);
        shipperToButton.Size = new Size(26, 23);
        shipperToButton.TabIndex = 15;
        shipperToButton.Click += new EventHandler(OnShipperToButtonClick);

        shipperToLookUp.Location = new Point(271, 74);
        shipperToLookUp.Name = StringTable.GetString2(-1716863845);
        shipperToLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        shipperToLookUp.Properties.NullText = string.Empty;
        shipperToLookUp.Size = new Size(123, 20);
        shipperToLookUp.TabIndex = 14;

        shipperFromLookUp.Location = new Point(80, 74);
        shipperFromLookUp.Name = StringTable.GetString2(-1716918964);
        shipperFromLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        shipperFromLookUp.Properties.NullText = string.Empty;
        shipperFromLookUp.Size = new Size(123, 20);
        shipperFromLookUp.TabIndex = 11;
        shipperFromLookUp.EditValueChanged += new EventHandler(OnShipperFromChanged);

        documentToButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893469));
        documentToButton.ImageLocation = ImageLocation.MiddleCenter;
        documentToButton.Location = new Point(397, 48);
        documentToButton.Name = StringTable.GetString2(-1716893475);
        documentToButton.Size = new Size(26, 23);
        documentToButton.TabIndex = 9;
        documentToButton.Click += new EventHandler(OnDocumentToButtonClick);

        documentToLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        documentToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        documentToLabel.Location = new Point(234, 52);
        documentToLabel.Name = StringTable.GetString2(-1716773520);
        documentToLabel.Size = new Size(34, 13);
        documentToLabel.TabIndex = 7;
        documentToLabel.Text = StringTable.GetString2(-1716754595);

        documentFromButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893491));
        documentFromButton.ImageLocation = ImageLocation.MiddleCenter;
        documentFromButton.Location = new Point(206, 48);
        documentFromButton.Name = StringTable.GetString2(-1716893529);
        documentFromButton.Size = new Size(26, 23);
        documentFromButton.TabIndex = 6;
        documentFromButton.Click += new EventHandler(OnDocumentFromButtonClick);

        documentFromEdit.Location = new Point(80, 49);
        documentFromEdit.Name = StringTable.GetString2(-1716893545);
        documentFromEdit.Size = new Size(123, 20);
        documentFromEdit.TabIndex = 5;
        documentFromEdit.EditValueChanged += new EventHandler(OnDocumentFromChanged);

        documentLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        documentLabel.AutoSizeMode = LabelAutoSizeMode.None;
        documentLabel.Location = new Point(7, 52);
        documentLabel.Name = StringTable.GetString2(-1716773791);
        documentLabel.Size = new Size(70, 13);
        documentLabel.TabIndex = 4;
        documentLabel.Text = StringTable.GetString2(-1716758451);

        shipperLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        shipperLabel.AutoSizeMode = LabelAutoSizeMode.None;
        shipperLabel.Location = new Point(7, 78);
        shipperLabel.Name = StringTable.GetString2(-1716764885);
        shipperLabel.Size = new Size(70, 13);
        shipperLabel.TabIndex = 10;
        shipperLabel.Text = StringTable.GetString2(-1716759469);

        endDateEdit.EditValue = null;
        endDateEdit.Location = new Point(271, 24);
        endDateEdit.Name = StringTable.GetString2(-1716754649);
        endDateEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        endDateEdit.Properties.ValidateOnEnterKey = true;
        endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        endDateEdit.Size = new Size(123, 20);
        endDateEdit.TabIndex = 3;

        startDateEdit.EditValue = null;
        startDateEdit.Location = new Point(80, 24);
        startDateEdit.Name = StringTable.GetString2(-1716754667);
        startDateEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        startDateEdit.Properties.ValidateOnEnterKey = true;
        startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        startDateEdit.Size = new Size(123, 20);
        startDateEdit.TabIndex = 1;

        dateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        dateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        dateLabel.Location = new Point(7, 27);
        dateLabel.Name = StringTable.GetString2(-1716773755);
        dateLabel.Size = new Size(70, 13);
        dateLabel.TabIndex = 0;
        dateLabel.Text = StringTable.GetString2(-1716754566);

        endDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        endDateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        endDateLabel.Location = new Point(234, 27);
        endDateLabel.Name = StringTable.GetString2(-1716773710);
        endDateLabel.Size = new Size(34, 13);
        endDateLabel.TabIndex = 2;
        endDateLabel.Text = StringTable.GetString2(-1716754595);

        imageCollection.ImageSize = new Size(32, 32);
        imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
        imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));

        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetConnectionString(string.Empty);
        reportPicker.SetUserCode(string.Empty);
        reportPicker.Location = new Point(453, 20);
        reportPicker.Name = StringTable.GetString2(-1716893578);
        reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        reportPicker.Size = new Size(439, 306);
        reportPicker.SetBasePath(string.Empty);
        reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        reportPicker.TabIndex = 1;
        reportPicker.AddReportRequested(new EventHandler(OnReportRequested));
        reportPicker.AddPrintRequested(new EventHandler(OnPrintRequested));
        reportPicker.AddDesignRequested(new EventHandler(OnDesignRequested));
        reportPicker.AddCloseRequested(new EventHandler(OnCloseRequested));

        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(926, 351);
        Controls.Add(reportPicker);
        Controls.Add(filterGroupBox);
        Name = StringTable.GetString2(-1716852743);
        Text = StringTable.GetString2(-1716852771);
        Load += new EventHandler(OnFormLoad);
        ((ISupportInitialize)(documentToEdit.Properties)).EndInit();
        ((ISupportInitialize)(shipComboBox.Properties)).EndInit();
        filterGroupBox.ResumeLayout(false);
        ((ISupportInitialize)(activityComboBox.Properties)).EndInit();
        ((ISupportInitialize)(shipperToLookUp.Properties)).EndInit();
        ((ISupportInitialize)(shipperFromLookUp.Properties)).EndInit();
        ((ISupportInitialize)(documentFromEdit.Properties)).EndInit();
        ((ISupportInitialize)(endDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(endDateEdit.Properties)).EndInit();
        ((ISupportInitialize)(startDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((ISupportInitialize)(startDateEdit.Properties)).EndInit();
        ((ISupportInitialize)(imageCollection)).EndInit();
        ResumeLayout(false);
    }
}
