/*
 * A report form where the user picks a date, a code range and two optional filters, then chooses a
 * report in the picker to preview, print or design. When a toolbar action runs, ExportToXml
 * rebuilds FDsReport from scratch. It picks one of six query builders by the selected report
 * title, runs that query with the form's values bound as parameters, and then appends a one-row
 * header table built from settings. FTodayDateTime and FLoginDateTime are shared state:
 * LoginDateLoc resets them from the date editor, and GenerateReport widens the end date before
 * binding it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class ReportForm46 : XtraForm
{
    #region Private Declarations
    private PostgresAccess FDatabase;
    private LookupService FLookup;
    private Bootstrapper FBootstrapper;
    private ReportActions FReportActions;
    private PriceCalculator2 FPriceCalculator;
    /// <summary>
    /// Dataset handed to ReportActions; it is emptied and refilled on every preview, print or
    /// design request.
    /// </summary>
    private DataSet FDsReport = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase FMainRec = new SqliteDatabase();
    private string FReportCode = StringTable.GetString2(-1717244512);
    /// <summary>
    /// Lower bound of the reporting period, bound as a query parameter; set by LoginDateLoc.
    /// </summary>
    private DateTime FLoginDateTime;
    /// <summary>
    /// Chosen date; GenerateReport moves it to the last millisecond of that day, and GenerateHeader
    /// prints it.
    /// </summary>
    private DateTime FTodayDateTime;
    /// <summary>
    /// In the shown code this is read only to build the LoginDate label.
    /// </summary>
    private DateTime FYesterDayDateTime;
    #endregion

    #region Controls
    private IContainer components;
    private GroupBox grpFilter;
    private DateEdit TodayDate;
    private LabelControl lblDate;
    private LabelControl lblFromCode;
    private SimpleButton btnFromCode;
    private LookUpEdit FromCode;
    private ImageCollection imageCollection;
    private LabelControl lblToCode;
    private SimpleButton btnToCode;
    private LookUpEdit ToCode;
    private LabelControl LoginDate;
    private LookUpEdit FilterOne;
    private LabelControl lblFilterOne;
    private LookUpEdit FilterTwo;
    private LabelControl lblFilterTwo;
    private ReportPickerControl FxSel;
    private LabelControl lblSection;
    private ComboBoxEdit SectionBy;
    private ComboBoxEdit ExtraBy;
    private LabelControl lblExtra;
    #endregion

    /// <summary>
    /// Services are built here from the shared session, but controls are filled later in InitFrm
    /// from the Load handler, once the designer layout exists.
    /// </summary>
    public ReportForm46()
    {
        InitializeComponent();
        FDatabase = new PostgresAccess(SharedState.CurrentSession);
        FLookup = new LookupService(SharedState.CurrentSession);
        FBootstrapper = new Bootstrapper();
        FPriceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        FReportActions = new ReportActions();
        FMainRec.Connect();
    }

    #region Commands
    /// <summary>
    /// Control all controls
    /// </summary>
    private void InitFrm()
    {
        // The date editor starts on today, and LoginDateLoc at the end of this block derives the
        // period bounds from it.
        FTodayDateTime = DateTime.Today;
        TodayDate.EditValue = FTodayDateTime;
        FLookup.LoadTwoLookups(FromCode, ToCode, StringTable.GetString2(-1716535514));
        FLookup.SetupLookupColumns(FilterOne);
        FLookup.SetupLookupColumnsAlt(FilterTwo);
        FLookup.FillComboFromDataWithBlank(ExtraBy);
        FilterOne.EditValue = string.Empty;
        LoginDateLoc();

        // Three section choices; the third is preselected, so SelectedIndex 2 makes AppendSections
        // emit all three sections by default.
        SectionBy.Properties.Items.Clear();
        SectionBy.Properties.Items.Add(StringTable.GetString2(-1716732919));
        SectionBy.Properties.Items.Add(StringTable.GetString2(-1716950959));
        SectionBy.Properties.Items.Add(StringTable.GetString2(-1716737851));
        SectionBy.EditValue = StringTable.GetString2(-1716737851);

        // Configures the picker, then loads its report list.
        string connection = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1716821434);
        FxSel.SetConnectionString(connection);
        FxSel.SetUserCode(FReportCode);
        FxSel.SetBasePath(basePath);
        FxSel.SetDesignEnabled(true);
        FxSel.SetAddRemoveEnabled(true);
        FxSel.SetFileExtension(Settings2.ReportFileExtension);
        FxSel.RefreshItems();

        // Each check can only switch design and add/remove off again, so either an off ShowFooter
        // setting or a restricted license is enough to disable them.
        if (!Settings2.ShowFooter)
        {
            FxSel.SetDesignEnabled(false);
            FxSel.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            FxSel.SetDesignEnabled(false);
            FxSel.SetAddRemoveEnabled(false);
        }

        FxSel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        FxSel.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        FxSel.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the filter box the same height as the picker plus an 8-pixel margin.
        grpFilter.Height = FxSel.Height + 8;
    }

    private void LoginDateLoc()
    {
        // Reads the editor rather than DateTime.Today, so a user-chosen date drives both bounds
        // and the label.
        FTodayDateTime = TodayDate.DateTime;
        SettingsStore.GetMonthBounds(FTodayDateTime, out FLoginDateTime, out FYesterDayDateTime);
        LoginDate.Text = StringTable.GetString2(-1716773162) + FLoginDateTime.ToString(StringTable.GetString2(-1716773173))
            + StringTable.GetString2(-1716773190) + FYesterDayDateTime.ToString(StringTable.GetString2(-1716773173));
    }

    private string AliasSectionOne()
    {
        return LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670)
            + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1717012080);
    }

    private string AliasSectionTwo()
    {
        return LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
    }

    private string AliasSectionThree()
    {
        return LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
    }

    /// <summary>
    /// Appends the selected sections to the query, each followed by its filter clause
    /// </summary>
    private string AppendSections(string qry, int sectionOneId, int sectionTwoId, int sectionThreeId, bool splitFirst)
    {
        // The three alias strings are computed once and reused in whichever sections are emitted.
        string partA = AliasSectionOne();
        string partB = AliasSectionTwo();
        string partC = AliasSectionThree();
        string joiner = StringTable.GetString2(-1716881181);

        // SelectedIndex 0 emits sections one and two, 1 emits section three only, and 2 emits all
        // three. With no selection (-1), the query is returned unchanged.
        if (SectionBy.SelectedIndex == 0 || SectionBy.SelectedIndex == 2)
        {
            qry = qry + StringTable.GetString2(sectionOneId) + partA + joiner + BuildFilterClause(-1717251178);
            // With splitFirst set (reports 4 to 6), a separator goes between sections one and two.
            // Section three gets the same separator only in the all-sections case.
            if (splitFirst)
                qry += StringTable.GetString2(-1716862732);
            qry = qry + StringTable.GetString2(sectionTwoId) + partB + joiner + BuildFilterClause(-1717251223);
        }
        if (SectionBy.SelectedIndex == 1 || SectionBy.SelectedIndex == 2)
        {
            if (SectionBy.SelectedIndex == 2)
                qry += StringTable.GetString2(-1716862732);
            qry = qry + StringTable.GetString2(sectionThreeId) + partC + joiner + BuildFilterClause(-1717251286);
        }
        return qry;
    }

    /// <summary>
    /// Each builder wraps AppendSections in its own fixed prefix and suffix and passes its own
    /// section query ids. Builders 3 and 6 start from an empty string and add no prefix or suffix.
    /// </summary>
    private string FillQryReport1()
    {
        string qry = StringTable.GetString2(-1717244544);
        qry = AppendSections(qry, -1717244667, -1717244229, -1717245816, false);
        qry += StringTable.GetString2(-1717245319);
        return qry;
    }

    private string FillQryReport2()
    {
        string qry = StringTable.GetString2(-1717245412);
        qry = AppendSections(qry, -1717242496, -1717242143, -1717243783, false);
        qry += StringTable.GetString2(-1717269108);
        qry += StringTable.GetString2(-1717243374);
        qry += StringTable.GetString2(-1717269195);
        return qry;
    }

    private string FillQryReport3()
    {
        return AppendSections(string.Empty, -1717242496, -1717240377, -1717239970, false);
    }

    private string FillQryReport4()
    {
        string qry = StringTable.GetString2(-1717241591);
        qry = AppendSections(qry, -1717241735, -1717254661, -1717254238, true);
        qry += StringTable.GetString2(-1717255810);
        return qry;
    }

    private string FillQryReport5()
    {
        string qry = StringTable.GetString2(-1717255923);
        qry = AppendSections(qry, -1717256083, -1717252693, -1717252400, true);
        qry += StringTable.GetString2(-1717253148);
        return qry;
    }

    private string FillQryReport6()
    {
        return AppendSections(string.Empty, -1717253279, -1717250900, -1717250530, true);
    }

    /// <summary>
    /// The clause is built from whichever filters are filled in, and is empty when none are.
    /// </summary>
    private string BuildFilterClause(int rangeId)
    {
        string clause = string.Empty;
        // The range clause needs both ends. A From value alone adds nothing, although its
        // parameter is still bound in GenerateReport.
        if (!FromCode.Text.Trim().Equals(string.Empty) && !ToCode.Text.Trim().Equals(string.Empty))
            clause += StringTable.GetString2(rangeId);
        // Each of the two filters adds its clause on its own text, independently of the range.
        if (!FilterOne.Text.Trim().Equals(string.Empty))
            clause += StringTable.GetString2(-1716797182);
        if (!FilterTwo.Text.Trim().Equals(string.Empty))
            clause += StringTable.GetString2(-1716797207);
        return clause;
    }

    private void GenerateReport(string qry)
    {
        DataTable dt;

        string s = string.Empty;
        s = qry;
        // Midnight of the chosen day becomes 23:59:59.999 of the same day, so the whole day is
        // included. ExportToXml calls LoginDateLoc first, so this shift does not build up over
        // repeated runs.
        FTodayDateTime = FTodayDateTime.AddDays(1d).AddMilliseconds(-1d);
        FDatabase.Prepare(s);
        // All seven parameters are bound on every run, whatever the query text uses. Empty lookups
        // pass their EditValue as is.
        FDatabase.AddParameter(StringTable.GetString2(-1716939436), FLoginDateTime);
        FDatabase.AddParameter(StringTable.GetString2(-1716962787), FTodayDateTime);
        FDatabase.AddParameter(StringTable.GetString2(-1716880520), FromCode.EditValue);
        FDatabase.AddParameter(StringTable.GetString2(-1716880534), ToCode.EditValue);
        FDatabase.AddParameter(StringTable.GetString2(-1716797250), FilterOne.EditValue);
        FDatabase.AddParameter(StringTable.GetString2(-1716797277), FilterTwo.EditValue);
        FDatabase.AddParameter(StringTable.GetString2(-1717278553), ExtraBy.EditValue);
        dt = null;
        // If Fill returns a value above zero, the method returns without adding a table, and the
        // dataset then holds only the header added afterwards.
        if (FDatabase.Fill(StringTable.GetString2(-1716938551), ref dt, true) > 0) return;
        FDsReport.Tables.Add(dt);
    }

    private void GenerateHeader()
    {
        DataTable dt = null;

        // Builds a single-row table of named header values, which is added after the data table.
        ReportRowTable pag0 = new ReportRowTable();
        string printedOn = StringTable.GetString2(-1716887147) + FTodayDateTime.ToString(StringTable.GetString2(-1716523078));

        // The title comes from Settings2 when IsHighlighted is set, and from the stored setting
        // otherwise.
        if (Settings2.IsHighlighted)
            pag0.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        else
            pag0.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));

        // Custom mode fills three header lines. The stored-settings branch fills one more key that
        // custom mode leaves unset.
        if (Settings2.UseCustomHeader)
        {
            pag0.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            pag0.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            pag0.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            pag0.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            pag0.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            pag0.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            pag0.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        pag0.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        pag0.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        // printedOn uses FTodayDateTime after GenerateReport has moved it to the end of the day,
        // or the bare date when no report title matched.
        pag0.SetValue(StringTable.GetString2(-1716754485), printedOn);
        dt = pag0.GetTable();
        FDsReport.Tables.Add(dt);
    }

    private void ExportToXml(string stile)
    {
        // Refreshes the period bounds and FTodayDateTime from the editor before any query runs.
        LoginDateLoc();
        // Clearing first keeps tables from a previous run out of the new dataset.
        FDsReport.Tables.Clear();

        if (stile == StringTable.GetString2(-1717251352))
            GenerateReport(FillQryReport1());
        else if (stile == StringTable.GetString2(-1717251388))
            GenerateReport(FillQryReport2());
        else if (stile == StringTable.GetString2(-1717251395))
            GenerateReport(FillQryReport3());
        else if (stile == StringTable.GetString2(-1717251437))
            GenerateReport(FillQryReport4());
        else if (stile == StringTable.GetString2(-1717251444))
            GenerateReport(FillQryReport5());
        else if (stile == StringTable.GetString2(-1717251486))
            GenerateReport(FillQryReport6());

        // Runs even when the title matches none of the six reports, so the dataset then carries
        // only the header.
        GenerateHeader();
    }
    #endregion

    #region FormEvent
    private void ReportForm46_Load(object sender, EventArgs e)
    {
        InitFrm();
    }

    private void btnFromCode_Click(object sender, EventArgs e)
    {
        // After the lookup is filled, the To code is set to the From code, so the range starts as
        // a single code.
        FReportActions.FillSecondLookUp(FromCode);
        ToCode.EditValue = FromCode.EditValue;
    }

    private void FromCode_EditValueChanged(object sender, EventArgs e)
    {
        // Any change to From overwrites To. To widen the range, To has to be edited after From.
        ToCode.EditValue = FromCode.EditValue;
    }

    private void btnToCode_Click(object sender, EventArgs e)
    {
        FReportActions.FillSecondLookUp(ToCode);
    }

    private void TodayDate_EditValueChanged(object sender, EventArgs e)
    {
        LoginDateLoc();
    }
    #endregion

    #region ToolBar
    /// <summary>
    /// Close - Form to close no doubt
    /// </summary>
    private void tbClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Design - Opens the selected report layout with fresh data
    /// </summary>
    private void tbSave_Click(object sender, EventArgs e)
    {
        // The file path and title both come from the picker's current selection. ExportToXml must
        // finish before the dataset is handed over.
        string file = FxSel.GetFullFilePath();
        ExportToXml(FxSel.GetSelectedTitle());
        ReportActions.OpenReportForm(file, FDsReport);
    }

    /// <summary>
    /// Print - Prints the selected report with fresh data
    /// </summary>
    private void tbNext_Click(object sender, EventArgs e)
    {
        string file = FxSel.GetFullFilePath();
        ExportToXml(FxSel.GetSelectedTitle());
        ReportActions.PrintReport(file, FDsReport);
    }

    /// <summary>
    /// Preview - Shows the selected report with fresh data
    /// </summary>
    private void tbEdit_Click(object sender, EventArgs e)
    {
        string file = FxSel.GetFullFilePath();
        ExportToXml(FxSel.GetSelectedTitle());
        ReportActions.PreviewReport(file, FDsReport);
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. SectionBy, ExtraBy and their labels start hidden. The picker's report,
    /// print, design and close requests are routed to the tbEdit, tbNext, tbSave and tbClose
    /// handlers.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm46));
        grpFilter = new GroupBox();
        ExtraBy = new ComboBoxEdit();
        lblSection = new LabelControl();
        SectionBy = new ComboBoxEdit();
        FilterTwo = new LookUpEdit();
        lblFilterTwo = new LabelControl();
        FilterOne = new LookUpEdit();
        lblFilterOne = new LabelControl();
        LoginDate = new LabelControl();
        lblToCode = new LabelControl();
        btnToCode = new SimpleButton();
        ToCode = new LookUpEdit();
        btnFromCode = new SimpleButton();
        FromCode = new LookUpEdit();
        lblFromCode = new LabelControl();
        TodayDate = new DateEdit();
        lblDate = new LabelControl();
        imageCollection = new ImageCollection(components);
        FxSel = new ReportPickerControl();
        lblExtra = new LabelControl();
        grpFilter.SuspendLayout();
        ((ISupportInitialize)ExtraBy.Properties).BeginInit();
        ((ISupportInitialize)SectionBy.Properties).BeginInit();
        ((ISupportInitialize)FilterTwo.Properties).BeginInit();
        ((ISupportInitialize)FilterOne.Properties).BeginInit();
        ((ISupportInitialize)ToCode.Properties).BeginInit();
        ((ISupportInitialize)FromCode.Properties).BeginInit();
        ((ISupportInitialize)TodayDate.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)TodayDate.Properties).BeginInit();
        ((ISupportInitialize)imageCollection).BeginInit();
        SuspendLayout();
        //
        // grpFilter
        //
        grpFilter.Controls.Add(lblExtra);
        grpFilter.Controls.Add(ExtraBy);
        grpFilter.Controls.Add(lblSection);
        grpFilter.Controls.Add(SectionBy);
        grpFilter.Controls.Add(FilterTwo);
        grpFilter.Controls.Add(lblFilterTwo);
        grpFilter.Controls.Add(FilterOne);
        grpFilter.Controls.Add(lblFilterOne);
        grpFilter.Controls.Add(LoginDate);
        grpFilter.Controls.Add(lblToCode);
        grpFilter.Controls.Add(btnToCode);
        grpFilter.Controls.Add(ToCode);
        grpFilter.Controls.Add(btnFromCode);
        grpFilter.Controls.Add(FromCode);
        grpFilter.Controls.Add(lblFromCode);
        grpFilter.Controls.Add(TodayDate);
        grpFilter.Controls.Add(lblDate);
        grpFilter.Location = new Point(12, 13);
        grpFilter.Name = StringTable.GetString2(-1716886388);
        grpFilter.Size = new Size(435, 313);
        grpFilter.TabIndex = 0;
        grpFilter.TabStop = false;
        //
        // ExtraBy
        //
        ExtraBy.Location = new Point(271, 220);
        ExtraBy.Name = StringTable.GetString2(-1716550379);
        ExtraBy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        ExtraBy.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        ExtraBy.Properties.ValidateOnEnterKey = true;
        ExtraBy.Size = new Size(123, 20);
        ExtraBy.TabIndex = 14;
        ExtraBy.Visible = false;
        //
        // lblSection
        //
        lblSection.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblSection.AutoSizeMode = LabelAutoSizeMode.None;
        lblSection.Location = new Point(7, 223);
        lblSection.Name = StringTable.GetString2(-1716773710);
        lblSection.Size = new Size(70, 13);
        lblSection.TabIndex = 15;
        lblSection.Text = StringTable.GetString2(-1716893201);
        lblSection.Visible = false;
        //
        // SectionBy
        //
        SectionBy.Location = new Point(80, 220);
        SectionBy.Name = StringTable.GetString2(-1716855216);
        SectionBy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        SectionBy.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        SectionBy.Size = new Size(123, 20);
        SectionBy.TabIndex = 16;
        SectionBy.Visible = false;
        //
        // FilterTwo
        //
        FilterTwo.EditValue = string.Empty;
        FilterTwo.Location = new Point(80, 138);
        FilterTwo.Name = StringTable.GetString2(-1716550168);
        FilterTwo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        FilterTwo.Properties.NullText = string.Empty;
        FilterTwo.Size = new Size(123, 20);
        FilterTwo.TabIndex = 12;
        //
        // lblFilterTwo
        //
        lblFilterTwo.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblFilterTwo.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblFilterTwo.AutoSizeMode = LabelAutoSizeMode.None;
        lblFilterTwo.Location = new Point(7, 141);
        lblFilterTwo.Name = StringTable.GetString2(-1716764941);
        lblFilterTwo.Size = new Size(70, 13);
        lblFilterTwo.TabIndex = 11;
        lblFilterTwo.Text = StringTable.GetString2(-1716893185);
        //
        // FilterOne
        //
        FilterOne.EditValue = string.Empty;
        FilterOne.Location = new Point(80, 110);
        FilterOne.Name = StringTable.GetString2(-1716550219);
        FilterOne.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        FilterOne.Properties.NullText = string.Empty;
        FilterOne.Size = new Size(123, 20);
        FilterOne.TabIndex = 10;
        //
        // lblFilterOne
        //
        lblFilterOne.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblFilterOne.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblFilterOne.AutoSizeMode = LabelAutoSizeMode.None;
        lblFilterOne.Location = new Point(7, 113);
        lblFilterOne.Name = StringTable.GetString2(-1716773791);
        lblFilterOne.Size = new Size(70, 13);
        lblFilterOne.TabIndex = 9;
        lblFilterOne.Text = StringTable.GetString2(-1716550235);
        //
        // LoginDate
        //
        LoginDate.AutoSizeMode = LabelAutoSizeMode.None;
        LoginDate.Location = new Point(80, 50);
        LoginDate.Name = StringTable.GetString2(-1716754621);
        LoginDate.Size = new Size(343, 13);
        LoginDate.TabIndex = 2;
        LoginDate.Text = StringTable.GetString2(-1716780676);
        //
        // lblToCode
        //
        lblToCode.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        lblToCode.AutoSizeMode = LabelAutoSizeMode.None;
        lblToCode.Location = new Point(234, 85);
        lblToCode.Name = StringTable.GetString2(-1716773465);
        lblToCode.Size = new Size(34, 13);
        lblToCode.TabIndex = 6;
        lblToCode.Text = StringTable.GetString2(-1716754595);
        //
        // btnToCode
        //
        btnToCode.Image = (Image)resources.GetObject(StringTable.GetString2(-1716855295));
        btnToCode.ImageLocation = ImageLocation.MiddleCenter;
        btnToCode.Location = new Point(397, 81);
        btnToCode.Name = StringTable.GetString2(-1716856326);
        btnToCode.Size = new Size(26, 23);
        btnToCode.TabIndex = 8;
        btnToCode.Click += new EventHandler(btnToCode_Click);
        //
        // ToCode
        //
        ToCode.Location = new Point(271, 82);
        ToCode.Name = StringTable.GetString2(-1716863845);
        ToCode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        ToCode.Properties.NullText = string.Empty;
        ToCode.Size = new Size(123, 20);
        ToCode.TabIndex = 7;
        //
        // btnFromCode
        //
        btnFromCode.Image = (Image)resources.GetObject(StringTable.GetString2(-1716918940));
        btnFromCode.ImageLocation = ImageLocation.MiddleCenter;
        btnFromCode.Location = new Point(206, 81);
        btnFromCode.Name = StringTable.GetString2(-1716918947);
        btnFromCode.Size = new Size(26, 23);
        btnFromCode.TabIndex = 5;
        btnFromCode.Click += new EventHandler(btnFromCode_Click);
        //
        // FromCode
        //
        FromCode.Location = new Point(80, 82);
        FromCode.Name = StringTable.GetString2(-1716918964);
        FromCode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        FromCode.Properties.NullText = string.Empty;
        FromCode.Size = new Size(123, 20);
        FromCode.TabIndex = 4;
        FromCode.EditValueChanged += new EventHandler(FromCode_EditValueChanged);
        //
        // lblFromCode
        //
        lblFromCode.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblFromCode.AutoSizeMode = LabelAutoSizeMode.None;
        lblFromCode.Location = new Point(7, 86);
        lblFromCode.Name = StringTable.GetString2(-1716764885);
        lblFromCode.Size = new Size(70, 13);
        lblFromCode.TabIndex = 3;
        lblFromCode.Text = StringTable.GetString2(-1716550157);
        //
        // TodayDate
        //
        TodayDate.EditValue = null;
        TodayDate.Location = new Point(80, 24);
        TodayDate.Name = StringTable.GetString2(-1716754649);
        TodayDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        TodayDate.Properties.ValidateOnEnterKey = true;
        TodayDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        TodayDate.Size = new Size(123, 20);
        TodayDate.TabIndex = 1;
        TodayDate.EditValueChanged += new EventHandler(TodayDate_EditValueChanged);
        //
        // lblDate
        //
        lblDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblDate.AutoSizeMode = LabelAutoSizeMode.None;
        lblDate.Location = new Point(7, 27);
        lblDate.Name = StringTable.GetString2(-1716773755);
        lblDate.Size = new Size(70, 13);
        lblDate.TabIndex = 0;
        lblDate.Text = StringTable.GetString2(-1716856343);
        //
        // imageCollection
        //
        imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
        imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716813739));
        //
        // FxSel
        //
        FxSel.SetDesignEnabled(true);
        FxSel.SetAddRemoveEnabled(true);
        FxSel.SetConnectionString(string.Empty);
        FxSel.SetUserCode(string.Empty);
        FxSel.Location = new Point(453, 21);
        FxSel.Name = StringTable.GetString2(-1716893578);
        FxSel.SetFileExtension(StringTable.GetString2(-1716765545));
        FxSel.Size = new Size(332, 305);
        FxSel.SetBasePath(string.Empty);
        FxSel.SetReportType(StringTable.GetString2(-1716767819));
        FxSel.TabIndex = 1;
        FxSel.AddReportRequested(new EventHandler(tbEdit_Click));
        FxSel.AddPrintRequested(new EventHandler(tbNext_Click));
        FxSel.AddDesignRequested(new EventHandler(tbSave_Click));
        FxSel.AddCloseRequested(new EventHandler(tbClose_Click));
        //
        // lblExtra
        //
        lblExtra.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblExtra.AutoSizeMode = LabelAutoSizeMode.None;
        lblExtra.Location = new Point(209, 216);
        lblExtra.Name = StringTable.GetString2(-1716773520);
        lblExtra.Size = new Size(59, 28);
        lblExtra.TabIndex = 17;
        lblExtra.Text = StringTable.GetString2(-1717278610);
        lblExtra.Visible = false;
        //
        // ReportForm46
        //
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(797, 351);
        Controls.Add(FxSel);
        Controls.Add(grpFilter);
        Name = StringTable.GetString2(-1717251515);
        Text = StringTable.GetString2(-1717251547);
        Load += new EventHandler(ReportForm46_Load);
        grpFilter.ResumeLayout(false);
        ((ISupportInitialize)ExtraBy.Properties).EndInit();
        ((ISupportInitialize)SectionBy.Properties).EndInit();
        ((ISupportInitialize)FilterTwo.Properties).EndInit();
        ((ISupportInitialize)FilterOne.Properties).EndInit();
        ((ISupportInitialize)ToCode.Properties).EndInit();
        ((ISupportInitialize)FromCode.Properties).EndInit();
        ((ISupportInitialize)TodayDate.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)TodayDate.Properties).EndInit();
        ((ISupportInitialize)imageCollection).EndInit();
        ResumeLayout(false);
    }
}
