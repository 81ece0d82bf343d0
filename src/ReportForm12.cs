/*
 * Gathers a date, a from/to code range and an option, builds report data from them, and hands it
 * to a report picker for preview, print or design. Each picker request calls PrepareReport.
 * PrepareReport rereads the date, clears the shared DataSet, and runs one of two SQL texts, chosen
 * by the selected report title, through PostgresAccess. It then adds a one-row header table. The
 * SQL text embeds the chosen day as formatted text, while the period start, the end of the day,
 * both lookup values and the option go in as parameters.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

public sealed class ReportForm12 : XtraForm
{
    #region - - Properties - -

    private PostgresAccess database;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Set together by UpdatePeriodLabel from SettingsStore.GetMonthBounds for the chosen date;
    /// fromDate is bound as the first query parameter, and both appear in the period label.
    /// </summary>
    private DateTime fromDate;
    private DateTime toDate;
    /// <summary>
    /// Reread from the date editor by UpdatePeriodLabel; LoadData then moves it to the last
    /// millisecond of that day, so it is only briefly a midnight value.
    /// </summary>
    private DateTime selectedDate;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Shared by every picker request: PrepareReport empties it and refills it with at most one
    /// query table plus the header table before ReportActions receives it.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase localDatabase = new SqliteDatabase();
    /// <summary>
    /// Passed to the report picker as its user code in InitializeForm.
    /// </summary>
    private string reportCode = string.Empty;

    private IContainer components;
    private GroupBox groupBox;
    private DateEdit dateEdit;
    private LabelControl dateLabel;
    private LabelControl fromLabel;
    private SimpleButton fromButton;
    private LookUpEdit fromLookUp;
    private ImageCollection imageCollection;
    private LabelControl toLabel;
    private SimpleButton toButton;
    private LookUpEdit toLookUp;
    private LabelControl periodLabel;
    private LabelControl noteLabel;
    private ReportPickerControl reportPicker;
    private ComboBoxEdit optionCombo;
    private LabelControl optionLabel;

    #endregion

    #region - - Function constructor - -

    /// <summary>
    /// Controls are created first; the database, lookup and price helpers all work on the shared
    /// current session, and the local database is connected here, once per form.
    /// </summary>
    public ReportForm12()
    {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        reportCode = StringTable.GetString2(-1717259184);
        localDatabase.Connect();
    }

    #endregion

    #region - - Methods - -

    /// <summary>
    /// Runs on Load, once the designer controls exist. The picker is first configured with design
    /// and add/remove enabled and refreshed, then either a false ShowFooter setting or a restricted
    /// license turns both off again. The group box height follows the picker height plus 8 pixels.
    /// </summary>
    private void InitializeForm()
    {
        selectedDate = DateTime.Today;
        dateEdit.EditValue = selectedDate;
        lookupService.LoadTwoLookups(fromLookUp, toLookUp, StringTable.GetString2(-1716535514));
        lookupService.FillComboFromDataWithBlank(optionCombo);
        UpdatePeriodLabel();
        string connectionString = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1716821434);
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(reportCode);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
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
        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        groupBox.Height = reportPicker.Height + 8;
    }

    /// <summary>
    /// Also resets selectedDate from the editor, which undoes the end-of-day shift that a previous
    /// LoadData left behind.
    /// </summary>
    private void UpdatePeriodLabel()
    {
        selectedDate = dateEdit.DateTime;
        SettingsStore.GetMonthBounds(selectedDate, out fromDate, out toDate);
        periodLabel.Text = StringTable.GetString2(-1716773162) + fromDate.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) + toDate.ToString(StringTable.GetString2(-1716773173));
    }

    /// <summary>
    /// Returns two SQL parts joined into one text. Each part has the formatted day inlined and the
    /// BuildFilter fragment appended, so the range filter applies to both parts or to neither.
    /// </summary>
    private string BuildFirstQuery()
    {
        string query = string.Empty;
        string itemColumns = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1717012080);
        string groupColumn = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
        LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920));
        string dateText = selectedDate.ToString(StringTable.GetString2(-1716778134));
        query = StringTable.GetString2(-1717259192) + dateText + StringTable.GetString2(-1717258459) + itemColumns + StringTable.GetString2(-1716881181) + BuildFilter();
        query = query + StringTable.GetString2(-1717259986) + dateText + StringTable.GetString2(-1717260272) + groupColumn + StringTable.GetString2(-1716881181) + BuildFilter();
        return query;
    }

    /// <summary>
    /// Same shape as BuildFirstQuery; only the string-table entries placed after the date text in
    /// each part differ.
    /// </summary>
    private string BuildSecondQuery()
    {
        string query = string.Empty;
        string itemColumns = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1717012080);
        string groupColumn = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
        LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920));
        string dateText = selectedDate.ToString(StringTable.GetString2(-1716778134));
        query = StringTable.GetString2(-1717259192) + dateText + StringTable.GetString2(-1717259722) + itemColumns + StringTable.GetString2(-1716881181) + BuildFilter();
        query = query + StringTable.GetString2(-1717259986) + dateText + StringTable.GetString2(-1717257164) + groupColumn + StringTable.GetString2(-1716881181) + BuildFilter();
        return query;
    }

    /// <summary>
    /// Returns an empty string unless both lookups show non-blank text; otherwise it returns one
    /// fixed fragment. LoadData binds the lookup values either way.
    /// </summary>
    private string BuildFilter()
    {
        string filter = string.Empty;
        if (!fromLookUp.Text.Trim().Equals(string.Empty) && !toLookUp.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1717256593);
        }
        return filter;
    }

    /// <summary>
    /// Parameters are added in a fixed order after Prepare, since Prepare clears any earlier ones.
    /// </summary>
    private void LoadData(string query)
    {
        DataTable table;
        string sql = string.Empty;
        sql = query;
        // A chosen day at 00:00:00.000 becomes 23:59:59.999 of the same day, so the upper bound
        // covers the whole day.
        selectedDate = selectedDate.AddDays(1d).AddMilliseconds(-1d);
        database.Prepare(sql);
        database.AddParameter(StringTable.GetString2(-1716939436), fromDate);
        database.AddParameter(StringTable.GetString2(-1716962787), selectedDate);
        database.AddParameter(StringTable.GetString2(-1717256643), fromLookUp.EditValue);
        database.AddParameter(StringTable.GetString2(-1717256657), toLookUp.EditValue);
        database.AddParameter(StringTable.GetString2(-1717278553), optionCombo.EditValue);
        // Fill assigns the table only on success, so null here means nothing was read.
        table = null;
        // A result above zero from Fill returns early and the table is not added, so the
        // report then gets only the header table.
        if (database.Fill(StringTable.GetString2(-1716938551), ref table, true) > 0)
        {
            return;
        }
        reportData.Tables.Add(table);
    }

    /// <summary>
    /// Builds one row of named values through ReportRowTable. The title comes from Settings2 when
    /// IsHighlighted is set; otherwise it comes from a stored setting. The custom header sets three
    /// lines, while the default branch sets four keys from settings. The print date formats
    /// selectedDate as LoadData left it.
    /// </summary>
    private void LoadHeaderTable()
    {
        DataTable table = null;
        ReportRowTable rows = new ReportRowTable();
        string printDate = StringTable.GetString2(-1716887147) + selectedDate.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted)
        {
            rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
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
        rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rows.SetValue(StringTable.GetString2(-1716754485), printDate);
        table = rows.GetTable();
        reportData.Tables.Add(table);
    }

    /// <summary>
    /// Order matters: UpdatePeriodLabel restores the date before LoadData shifts it, and clearing
    /// the tables prevents an add from failing on a table name left by an earlier request. A title
    /// matching neither entry yields only the header table.
    /// </summary>
    private void PrepareReport(string title)
    {
        UpdatePeriodLabel();
        reportData.Tables.Clear();
        if (title == StringTable.GetString2(-1717256687))
        {
            LoadData(BuildFirstQuery());
        }
        else if (title == StringTable.GetString2(-1717256703))
        {
            LoadData(BuildSecondQuery());
        }
        LoadHeaderTable();
    }

    #endregion

    #region - - Events - -

    /// <summary>
    /// Form setup waits for Load rather than the constructor.
    /// </summary>
    private void ReportForm12_Load(object sender, EventArgs e)
    {
        InitializeForm();
    }

    private void fromButton_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(fromLookUp);
        // Copies the from value into the to lookup, so a single chosen code gives a range of one
        // value.
        toLookUp.EditValue = fromLookUp.EditValue;
    }

    /// <summary>
    /// Every change of the from value overwrites the to value; a different end of the range must be
    /// picked after the start.
    /// </summary>
    private void fromLookUp_EditValueChanged(object sender, EventArgs e)
    {
        toLookUp.EditValue = fromLookUp.EditValue;
    }

    /// <summary>
    /// Fills only the to lookup and leaves the from value as it is.
    /// </summary>
    private void toButton_Click(object sender, EventArgs e)
    {
        reportActions.FillSecondLookUp(toLookUp);
    }

    /// <summary>
    /// Keeps the shown period and the month bounds in step with the editor.
    /// </summary>
    private void dateEdit_EditValueChanged(object sender, EventArgs e)
    {
        UpdatePeriodLabel();
    }

    private void reportPicker_CloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// The report file path is read before the data is rebuilt; design, print and preview differ
    /// only in the ReportActions call they end with.
    /// </summary>
    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportData);
    }

    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportData);
    }

    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportData);
    }

    #endregion

    #region - - Designer - -

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout and event wiring. optionCombo and optionLabel start hidden, yet LoadData
    /// still binds optionCombo.EditValue as a parameter.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm12));
        groupBox = new GroupBox();
        optionCombo = new ComboBoxEdit();
        noteLabel = new LabelControl();
        periodLabel = new LabelControl();
        toLabel = new LabelControl();
        toButton = new SimpleButton();
        toLookUp = new LookUpEdit();
        fromButton = new SimpleButton();
        fromLookUp = new LookUpEdit();
        fromLabel = new LabelControl();
        dateEdit = new DateEdit();
        dateLabel = new LabelControl();
        imageCollection = new ImageCollection(components);
        reportPicker = new ReportPickerControl();
        optionLabel = new LabelControl();
        groupBox.SuspendLayout();
        ((ISupportInitialize)optionCombo.Properties).BeginInit();
        ((ISupportInitialize)toLookUp.Properties).BeginInit();
        ((ISupportInitialize)fromLookUp.Properties).BeginInit();
        ((ISupportInitialize)dateEdit.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)dateEdit.Properties).BeginInit();
        ((ISupportInitialize)imageCollection).BeginInit();
        SuspendLayout();
        // 
        // groupBox
        // 
        groupBox.Controls.Add(optionLabel);
        groupBox.Controls.Add(optionCombo);
        groupBox.Controls.Add(noteLabel);
        groupBox.Controls.Add(periodLabel);
        groupBox.Controls.Add(toLabel);
        groupBox.Controls.Add(toButton);
        groupBox.Controls.Add(toLookUp);
        groupBox.Controls.Add(fromButton);
        groupBox.Controls.Add(fromLookUp);
        groupBox.Controls.Add(fromLabel);
        groupBox.Controls.Add(dateEdit);
        groupBox.Controls.Add(dateLabel);
        groupBox.Location = new Point(12, 13);
        groupBox.Name = StringTable.GetString2(-1716886388);
        groupBox.Size = new Size(435, 313);
        groupBox.TabIndex = 0;
        groupBox.TabStop = false;
        // 
        // optionCombo
        // 
        optionCombo.Location = new Point(80, 119);
        optionCombo.Name = StringTable.GetString2(-1716550379);
        optionCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        optionCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        optionCombo.Properties.ValidateOnEnterKey = true;
        optionCombo.Size = new Size(123, 20);
        optionCombo.TabIndex = 89;
        optionCombo.Visible = false;
        // 
        // noteLabel
        // 
        noteLabel.Appearance.ForeColor = Color.Maroon;
        noteLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        noteLabel.AutoSizeMode = LabelAutoSizeMode.None;
        noteLabel.Location = new Point(7, 172);
        noteLabel.Name = StringTable.GetString2(-1716764941);
        noteLabel.Size = new Size(416, 17);
        noteLabel.TabIndex = 87;
        noteLabel.Text = StringTable.GetString2(-1717257733);
        // 
        // periodLabel
        // 
        periodLabel.AutoSizeMode = LabelAutoSizeMode.None;
        periodLabel.Location = new Point(80, 50);
        periodLabel.Name = StringTable.GetString2(-1716754621);
        periodLabel.Size = new Size(343, 13);
        periodLabel.TabIndex = 86;
        periodLabel.Text = StringTable.GetString2(-1716780676);
        // 
        // toLabel
        // 
        toLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        toLabel.AutoSizeMode = LabelAutoSizeMode.None;
        toLabel.Location = new Point(234, 85);
        toLabel.Name = StringTable.GetString2(-1716773465);
        toLabel.Size = new Size(34, 13);
        toLabel.TabIndex = 85;
        toLabel.Text = StringTable.GetString2(-1716754595);
        // 
        // toButton
        // 
        toButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716855295));
        toButton.ImageLocation = ImageLocation.MiddleCenter;
        toButton.Location = new Point(397, 81);
        toButton.Name = StringTable.GetString2(-1716856326);
        toButton.Size = new Size(26, 23);
        toButton.TabIndex = 4;
        toButton.Click += new EventHandler(toButton_Click);
        // 
        // toLookUp
        // 
        toLookUp.Location = new Point(271, 82);
        toLookUp.Name = StringTable.GetString2(-1716863845);
        toLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        toLookUp.Properties.NullText = string.Empty;
        toLookUp.Size = new Size(123, 20);
        toLookUp.TabIndex = 3;
        // 
        // fromButton
        // 
        fromButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716918940));
        fromButton.ImageLocation = ImageLocation.MiddleCenter;
        fromButton.Location = new Point(206, 81);
        fromButton.Name = StringTable.GetString2(-1716918947);
        fromButton.Size = new Size(26, 23);
        fromButton.TabIndex = 2;
        fromButton.Click += new EventHandler(fromButton_Click);
        // 
        // fromLookUp
        // 
        fromLookUp.Location = new Point(80, 82);
        fromLookUp.Name = StringTable.GetString2(-1716918964);
        fromLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        fromLookUp.Properties.NullText = string.Empty;
        fromLookUp.Size = new Size(123, 20);
        fromLookUp.TabIndex = 1;
        fromLookUp.EditValueChanged += new EventHandler(fromLookUp_EditValueChanged);
        // 
        // fromLabel
        // 
        fromLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        fromLabel.AutoSizeMode = LabelAutoSizeMode.None;
        fromLabel.Location = new Point(7, 86);
        fromLabel.Name = StringTable.GetString2(-1716764885);
        fromLabel.Size = new Size(70, 13);
        fromLabel.TabIndex = 74;
        fromLabel.Text = StringTable.GetString2(-1716550157);
        // 
        // dateEdit
        // 
        dateEdit.EditValue = null;
        dateEdit.Location = new Point(80, 24);
        dateEdit.Name = StringTable.GetString2(-1716754649);
        dateEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateEdit.Properties.ValidateOnEnterKey = true;
        dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateEdit.Size = new Size(123, 20);
        dateEdit.TabIndex = 0;
        dateEdit.EditValueChanged += new EventHandler(dateEdit_EditValueChanged);
        // 
        // dateLabel
        // 
        dateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        dateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        dateLabel.Location = new Point(7, 27);
        dateLabel.Name = StringTable.GetString2(-1716773755);
        dateLabel.Size = new Size(70, 13);
        dateLabel.TabIndex = 72;
        dateLabel.Text = StringTable.GetString2(-1716856343);
        // 
        // imageCollection
        // 
        imageCollection.ImageSize = new Size(32, 32);
        imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
        imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // reportPicker
        // 
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetConnectionString(string.Empty);
        reportPicker.SetUserCode(string.Empty);
        reportPicker.Location = new Point(453, 21);
        reportPicker.Name = StringTable.GetString2(-1716893578);
        reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        reportPicker.Size = new Size(327, 305);
        reportPicker.SetBasePath(string.Empty);
        reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        reportPicker.TabIndex = 122;
        reportPicker.AddReportRequested(new EventHandler(reportPicker_ReportRequested));
        reportPicker.AddPrintRequested(new EventHandler(reportPicker_PrintRequested));
        reportPicker.AddDesignRequested(new EventHandler(reportPicker_DesignRequested));
        reportPicker.AddCloseRequested(new EventHandler(reportPicker_CloseRequested));
        // 
        // optionLabel
        // 
        optionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        optionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        optionLabel.Location = new Point(18, 115);
        optionLabel.Name = StringTable.GetString2(-1716773791);
        optionLabel.Size = new Size(59, 28);
        optionLabel.TabIndex = 90;
        optionLabel.Text = StringTable.GetString2(-1717278610);
        optionLabel.Visible = false;
        // 
        // ReportForm12
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(792, 351);
        Controls.Add(reportPicker);
        Controls.Add(groupBox);
        Name = StringTable.GetString2(-1717257796);
        Text = StringTable.GetString2(-1717257837);
        Load += new EventHandler(ReportForm12_Load);
        groupBox.ResumeLayout(false);
        ((ISupportInitialize)optionCombo.Properties).EndInit();
        ((ISupportInitialize)toLookUp.Properties).EndInit();
        ((ISupportInitialize)fromLookUp.Properties).EndInit();
        ((ISupportInitialize)dateEdit.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)dateEdit.Properties).EndInit();
        ((ISupportInitialize)imageCollection).EndInit();
        ResumeLayout(false);
    }

    #endregion
}

internal sealed class RecordHolder
{
    private byte Status;
    private int NMembers;
    private ByteProvider Event;

    public RecordHolder()
    {
    }
}
