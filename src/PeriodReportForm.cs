/*
 * A form that gathers filters for a reporting period, builds a query from them, fills a shared
 * DataSet, and passes it to a report picker for preview, print or design. On Load,
 * InitializeFilters sets default values and configures the picker. Each picker request calls
 * PrepareDataSet, which reads the dates and clears the DataSet. It then runs BuildQuery or
 * BuildAlternateQuery, chosen by report title, and appends a one-row header table. User-entered
 * filter values reach the database only as named parameters bound in LoadData. Several "from"
 * editors copy their value into the matching "to" editor, so a single choice gives a one-value
 * range.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class PeriodReportForm : DevExpress.XtraEditors.XtraForm
{
    private string callerName = StringTable.GetString2(-1716778644);
    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Reused for every report run; PrepareDataSet clears its tables before each fill, so it only
    /// ever holds the latest data and header tables.
    /// </summary>
    private DataSet reportDataSet = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Holds the month defaults until ReadDates replaces both bounds with the editor values;
    /// LoadData and AddReportHeader read them from here.
    /// </summary>
    private DateTime fromDate;
    private DateTime toDate;
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private string reportUserCode = string.Empty;
    private IContainer components;
    private GroupBox filterGroupBox;
    private DateEdit toDateEdit;
    private DateEdit fromDateEdit;
    private LabelControl fromDateLabel;
    private LabelControl toDateLabel;
    private LabelControl fromItemLabel;
    private LabelControl toItemLabel;
    private SimpleButton pickToItemButton;
    private LookUpEdit toItemLookUp;
    private SimpleButton pickFromItemButton;
    private LookUpEdit fromItemLookUp;
    private ImageCollection imageCollection;
    private LabelControl groupLabel;
    private ComboBoxEdit groupCombo;
    private CheckButton sortButtonRight;
    private CheckButton sortButtonLeft;
    private LabelControl sortFieldLabel;
    private ComboBoxEdit sortFieldCombo;
    private LabelControl categoryLabel;
    private ComboBoxEdit categoryCombo;
    private SimpleButton pickToCodeButton;
    private LabelControl toCodeLabel;
    private TextEdit toCodeText;
    private SimpleButton pickFromCodeButton;
    private TextEdit fromCodeText;
    private LabelControl fromCodeLabel;
    private ReportPickerControl reportPicker;
    private LabelControl reportModeLabel;
    private RadioGroup reportModeRadio;

    public PeriodReportForm(string callerName)
    {
        // Must run first, because every later line touches controls created there.
        this.InitializeComponent();
        this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
        this.reportActions = new ReportActions();
        this.callerName = callerName;
        // Replaces the caption assigned inside InitializeComponent.
        this.Text = StringTable.GetString2(-1716812862);
        this.reportUserCode = StringTable.GetString2(-1716812895);
        // Opens the connection when the form is built, before any filter or report code runs.
        this.sqliteDatabase.Connect();
    }

    /// <summary>
    /// Maps the visible text of the sort combo to a column fragment. The four compared strings are
    /// the same entries InitializeFilters adds to the combo. Any other text, such as typed or empty
    /// text, falls through to the default column. The comparisons are ordinal and case-sensitive.
    /// </summary>
    private string GetSortColumn(string sortField)
    {
        string column = string.Empty;
        if (sortField == StringTable.GetString2(-1716705050))
        {
            column = StringTable.GetString2(-1716729135);
        }
        else if (sortField == StringTable.GetString2(-1716700155))
        {
            column = StringTable.GetString2(-1716729181);
        }
        else if (sortField == StringTable.GetString2(-1716757834))
        {
            column = StringTable.GetString2(-1716764765);
        }
        else if (sortField == StringTable.GetString2(-1716760397))
        {
            column = StringTable.GetString2(-1716741347);
        }
        else
        {
            column = StringTable.GetString2(-1716578752);
        }
        return column;
    }

    private void InitializeFilters()
    {
        // Both bounds start at the first day of the current month at midnight.
        this.fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.toDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Adding a month and taking off one millisecond gives the month's last instant, so the
        // upper bound is inclusive. For a 30-day month this yields the 30th at 23:59:59.999.
        this.toDate = this.toDate.AddMonths(1).AddMilliseconds(-1.0);
        this.fromDateEdit.EditValue = this.fromDate;
        this.toDateEdit.EditValue = this.toDate;
        this.lookupService.LoadTwoLookups(this.fromItemLookUp, this.toItemLookUp, StringTable.GetString2(-1716759487));
        this.lookupService.FillDescriptionCombo(this.groupCombo);
        this.lookupService.FillCategoryCombo(this.categoryCombo);
        // Starts blank so BuildFilterClause adds no category condition until the user picks one.
        this.categoryCombo.EditValue = string.Empty;
        this.sortFieldCombo.Properties.Items.Clear();
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716705050));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716700155));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716757834));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716760397));
        // Preselects the fourth sort entry. Together with the right button checked, it defines the
        // default ORDER BY produced by BuildOrderClause.
        this.sortFieldCombo.EditValue = StringTable.GetString2(-1716760397);
        this.sortButtonRight.Checked = true;
        string connectionString = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1717228549);
        // Every picker setting is applied before RefreshItems, so the list is loaded with the real
        // source, user code, path and extension rather than the empty values set in
        // InitializeComponent.
        this.reportPicker.SetConnectionString(connectionString);
        this.reportPicker.SetUserCode(this.reportUserCode);
        this.reportPicker.SetBasePath(basePath);
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        this.reportPicker.RefreshItems();
        // Either this setting or the license check below can turn design and add/remove back off
        // after they were enabled above; both must pass for them to stay on.
        if (!Settings2.ShowFooter)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.DistBranch)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }
        this.reportPicker.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
        this.reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        this.reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Sizes the filter box to the picker's height plus an 8-pixel margin.
        this.filterGroupBox.Height = this.reportPicker.Height + 8;
    }

    private void ReadDates()
    {
        // Overwrites the month defaults with whatever the editors hold now, so the query
        // parameters and header text reflect the user's choices.
        this.fromDate = this.fromDateEdit.DateTime;
        this.toDate = this.toDateEdit.DateTime;
    }

    /// <summary>
    /// Builds two SELECT sections from fixed fragments, each carrying the alias entry, the filter
    /// clause and the mode clause, joined by a fixed fragment and ending with the order clause. The
    /// filter and mode clauses are built twice but give the same text, since they read only control
    /// state.
    /// </summary>
    private string BuildQuery()
    {
        string query = string.Empty;
        string aliasEntry = string.Empty;
        aliasEntry = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433));
        // The numeric setting is spliced into the SQL text as its ToString form; it is not a bound
        // parameter.
        query = StringTable.GetString2(-1717225704) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716838607);
        query = string.Concat(new string[]
        {
            query,
            StringTable.GetString2(-1717225882),
            aliasEntry,
            StringTable.GetString2(-1716881181),
            this.BuildFilterClause(),
            this.GetModeClause(),
            StringTable.GetString2(-1717227218)
        });
        query += StringTable.GetString2(-1716775712);
        query = string.Concat(new string[]
        {
            query,
            StringTable.GetString2(-1717227357),
            aliasEntry,
            StringTable.GetString2(-1716881181),
            this.BuildFilterClause(),
            this.GetModeClause()
        });
        query += StringTable.GetString2(-1716839357);
        query += StringTable.GetString2(-1717226704);
        return query + this.BuildOrderClause();
    }

    /// <summary>
    /// Same shape as BuildQuery but with different fixed fragments; PrepareDataSet uses it for only
    /// one report title.
    /// </summary>
    private string BuildAlternateQuery()
    {
        string query = string.Empty;
        string aliasEntry = string.Empty;
        aliasEntry = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433));
        query = StringTable.GetString2(-1717293396) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716841931);
        query = string.Concat(new string[]
        {
            query,
            StringTable.GetString2(-1717226737),
            aliasEntry,
            StringTable.GetString2(-1716881181),
            this.BuildFilterClause(),
            this.GetModeClause(),
            StringTable.GetString2(-1717224046)
        });
        query += StringTable.GetString2(-1716775712);
        query = string.Concat(new string[]
        {
            query,
            StringTable.GetString2(-1717224185),
            aliasEntry,
            StringTable.GetString2(-1716881181),
            this.BuildFilterClause(),
            this.GetModeClause()
        });
        query += StringTable.GetString2(-1716839357);
        query += StringTable.GetString2(-1717294479);
        return query + this.BuildOrderClause();
    }

    /// <summary>
    /// Returns the order prefix, the mapped column and one of two suffixes. The left button selects
    /// the first suffix; otherwise, including the default state, the second suffix is used.
    /// </summary>
    private string BuildOrderClause()
    {
        string text = string.Empty;
        if (this.sortButtonLeft.Checked)
        {
            text = text + StringTable.GetString2(-1716850874) + this.GetSortColumn(this.sortFieldCombo.Text) + StringTable.GetString2(-1716768566);
        }
        else
        {
            text = text + StringTable.GetString2(-1716850874) + this.GetSortColumn(this.sortFieldCombo.Text) + StringTable.GetString2(-1716738548);
        }
        return text;
    }

    /// <summary>
    /// Checks the radio's value against the first item's value, which InitializeComponent also sets
    /// as the default. Any other value, in practice the second item, gets the alternative clause.
    /// </summary>
    private string GetModeClause()
    {
        string clause = string.Empty;
        if (this.reportModeRadio.EditValue.ToString().Equals(StringTable.GetString2(-1717223567)))
        {
            clause = StringTable.GetString2(-1717223560);
        }
        else
        {
            clause = StringTable.GetString2(-1717223610);
        }
        return clause;
    }

    /// <summary>
    /// Appends a fixed condition fragment for each filter that is filled in. Range filters count
    /// only when both ends are non-blank after trimming. For example, a from code with a blank to
    /// code adds no code condition. The values themselves are bound in LoadData, which always binds
    /// all eight parameters whether their fragment is present or not.
    /// </summary>
    private string BuildFilterClause()
    {
        string text = string.Empty;
        if (!this.fromCodeText.Text.Trim().Equals(string.Empty) && !this.toCodeText.Text.Trim().Equals(string.Empty))
        {
            text += StringTable.GetString2(-1716840246);
        }
        if (!this.fromItemLookUp.Text.Trim().Equals(string.Empty) && !this.toItemLookUp.Text.Trim().Equals(string.Empty))
        {
            text += StringTable.GetString2(-1716881236);
        }
        if (!this.groupCombo.Text.Trim().Equals(string.Empty))
        {
            text += StringTable.GetString2(-1716840308);
        }
        if (!this.categoryCombo.Text.Trim().Equals(string.Empty))
        {
            text += StringTable.GetString2(-1716726809);
        }
        return text;
    }

    private void LoadData(string query)
    {
        string commandText = string.Empty;
        commandText = query;
        this.postgresAccess.Prepare(commandText);
        // The dates come from the fields, so ReadDates must already have run; PrepareDataSet
        // ensures this.
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716755217), this.fromDate);
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716774203), this.toDate);
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716840388), this.fromCodeText.Text);
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716840403), this.toCodeText.Text);
        // Item bounds are bound by EditValue, the lookup key, whereas the code bounds above are
        // bound by their displayed Text.
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716880520), this.fromItemLookUp.EditValue);
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716880534), this.toItemLookUp.EditValue);
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716840418), this.groupCombo.EditValue);
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716724928), this.categoryCombo.EditValue);
        DataTable dataTable = null;
        // When Fill returns a positive value the method returns without adding a table; otherwise
        // the filled table joins the DataSet ahead of the header table.
        if (this.postgresAccess.Fill(StringTable.GetString2(-1716918340), ref dataTable, true) > 0)
        {
            return;
        }
        this.reportDataSet.Tables.Add(dataTable);
    }

    /// <summary>
    /// Builds a single-row table of report header values and adds it to the DataSet. The period
    /// text is the prefix, the from date, a separator and the to date, with both dates using one
    /// format string.
    /// </summary>
    private void AddReportHeader()
    {
        DataTable dataTable = null;
        ReportRowTable rowTable = new ReportRowTable();
        string value = StringTable.GetString2(-1716755285) + this.fromDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + this.toDate.ToString(StringTable.GetString2(-1716523078));
        // The title comes from the settings object when this flag is set, and from the settings
        // store otherwise.
        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom branch sets three header values. The store branch sets those three plus one
        // more key, so the header's column set depends on this flag.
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
        rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rowTable.SetValue(StringTable.GetString2(-1716754485), value);
        dataTable = rowTable.GetTable();
        this.reportDataSet.Tables.Add(dataTable);
    }

    /// <summary>
    /// The order matters. Dates are read before any query binds them, and old tables are cleared so
    /// a repeated run does not keep earlier tables. Three titles use BuildQuery and one uses
    /// BuildAlternateQuery. An unmatched title loads no data, but the header table is still added.
    /// </summary>
    private void PrepareDataSet(string reportType)
    {
        this.ReadDates();
        this.reportDataSet.Tables.Clear();
        if (reportType == StringTable.GetString2(-1716785360))
        {
            this.LoadData(this.BuildQuery());
        }
        else if (reportType == StringTable.GetString2(-1716785362))
        {
            this.LoadData(this.BuildQuery());
        }
        else if (reportType == StringTable.GetString2(-1716785402))
        {
            this.LoadData(this.BuildQuery());
        }
        else if (reportType == StringTable.GetString2(-1716785410))
        {
            this.LoadData(this.BuildAlternateQuery());
        }
        this.AddReportHeader();
    }

    private void Form_Load(object sender, EventArgs e)
    {
        // Defaults are applied at Load rather than in the constructor.
        this.InitializeFilters();
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    private void PickFromItemButton_Click(object sender, EventArgs e)
    {
        this.reportActions.FillFirstLookUp(this.fromItemLookUp);
        // The upper item bound is seeded from the lower one, so a single pick produces a one-item
        // range.
        this.toItemLookUp.EditValue = this.fromItemLookUp.EditValue;
    }

    private void FromItemLookUp_EditValueChanged(object sender, EventArgs e)
    {
        // Every change to the lower item also overwrites the upper item. Choose the upper bound
        // after the lower one, or it is replaced.
        this.toItemLookUp.EditValue = this.fromItemLookUp.EditValue;
    }

    private void PickToItemButton_Click(object sender, EventArgs e)
    {
        this.reportActions.FillFirstLookUp(this.toItemLookUp);
    }

    private void SortButtonLeft_CheckedChanged(object sender, EventArgs e)
    {
        // Keeps the two sort buttons mutually exclusive. Unchecking one checks the other, so
        // exactly one stays checked. Checking Left sets Right false; Right's handler then sets
        // Left true, which is already true, so the chain stops.
        if (this.sortButtonLeft.Checked)
        {
            this.sortButtonRight.Checked = false;
            return;
        }
        this.sortButtonRight.Checked = true;
    }

    private void SortButtonRight_CheckedChanged(object sender, EventArgs e)
    {
        // Mirror of the Left handler, with the same one-step chain in the other direction.
        if (this.sortButtonRight.Checked)
        {
            this.sortButtonLeft.Checked = false;
            return;
        }
        this.sortButtonLeft.Checked = true;
    }

    private void PickFromCodeButton_Click(object sender, EventArgs e)
    {
        // After formatting the lower code, its text seeds the upper code, in the same way as the
        // item pair.
        this.reportActions.FormatTextEdit(this.fromCodeText);
        this.toCodeText.EditValue = this.fromCodeText.Text;
    }

    private void PickToCodeButton_Click(object sender, EventArgs e)
    {
        this.reportActions.FormatTextEdit(this.toCodeText);
    }

    private void FromCodeText_EditValueChanged(object sender, EventArgs e)
    {
        // Typing in the lower code keeps the upper code equal to it until the upper code is edited
        // afterward.
        this.toCodeText.EditValue = this.fromCodeText.Text;
    }

    private void FromCodeText_KeyDown(object sender, KeyEventArgs e)
    {
        // Only the Enter key triggers ApplyDecodedText; other keys pass through unchanged.
        if (e.KeyCode == Keys.Return)
        {
            this.reportActions.ApplyDecodedText(this.fromCodeText);
        }
    }

    private void ToCodeText_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            this.reportActions.ApplyDecodedText(this.toCodeText);
        }
    }

    private void ReportPicker_CloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    private void ReportPicker_DesignRequested(object sender, EventArgs e)
    {
        // The file path is taken before the data is prepared. The DataSet is then rebuilt for the
        // selected title and opened for design.
        string filePath = this.reportPicker.GetFullFilePath();
        this.PrepareDataSet(this.reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, this.reportDataSet);
    }

    private void ReportPicker_PrintRequested(object sender, EventArgs e)
    {
        // Same preparation as design, but the rebuilt DataSet is sent straight to printing.
        string filePath = this.reportPicker.GetFullFilePath();
        this.PrepareDataSet(this.reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, this.reportDataSet);
    }

    private void ReportPicker_ReportRequested(object sender, EventArgs e)
    {
        // Same preparation again, with the result shown as a preview.
        string filePath = this.reportPicker.GetFullFilePath();
        this.PrepareDataSet(this.reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, this.reportDataSet);
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the designer container, which owns the image collection created with it.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates, lays out and wires every control. The report picker gets placeholder empty settings
    /// here, which InitializeFilters replaces at Load. The radio group defaults to its first item,
    /// the value GetModeClause tests for.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PeriodReportForm));
        this.filterGroupBox = new GroupBox();
        this.reportModeLabel = new LabelControl();
        this.reportModeRadio = new RadioGroup();
        this.pickToCodeButton = new SimpleButton();
        this.toCodeLabel = new LabelControl();
        this.toCodeText = new TextEdit();
        this.pickFromCodeButton = new SimpleButton();
        this.fromCodeText = new TextEdit();
        this.fromCodeLabel = new LabelControl();
        this.categoryLabel = new LabelControl();
        this.categoryCombo = new ComboBoxEdit();
        this.sortButtonRight = new CheckButton();
        this.sortButtonLeft = new CheckButton();
        this.sortFieldLabel = new LabelControl();
        this.sortFieldCombo = new ComboBoxEdit();
        this.groupLabel = new LabelControl();
        this.groupCombo = new ComboBoxEdit();
        this.toItemLabel = new LabelControl();
        this.pickToItemButton = new SimpleButton();
        this.toItemLookUp = new LookUpEdit();
        this.pickFromItemButton = new SimpleButton();
        this.fromItemLookUp = new LookUpEdit();
        this.fromItemLabel = new LabelControl();
        this.toDateEdit = new DateEdit();
        this.fromDateEdit = new DateEdit();
        this.fromDateLabel = new LabelControl();
        this.toDateLabel = new LabelControl();
        this.imageCollection = new ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        this.filterGroupBox.SuspendLayout();
        this.reportModeRadio.Properties.BeginInit();
        this.toCodeText.Properties.BeginInit();
        this.fromCodeText.Properties.BeginInit();
        this.categoryCombo.Properties.BeginInit();
        this.sortFieldCombo.Properties.BeginInit();
        this.groupCombo.Properties.BeginInit();
        this.toItemLookUp.Properties.BeginInit();
        this.fromItemLookUp.Properties.BeginInit();
        this.toDateEdit.Properties.VistaTimeProperties.BeginInit();
        this.toDateEdit.Properties.BeginInit();
        this.fromDateEdit.Properties.VistaTimeProperties.BeginInit();
        this.fromDateEdit.Properties.BeginInit();
        this.imageCollection.BeginInit();
        base.SuspendLayout();
        this.filterGroupBox.Controls.Add(this.reportModeLabel);
        this.filterGroupBox.Controls.Add(this.reportModeRadio);
        this.filterGroupBox.Controls.Add(this.pickToCodeButton);
        this.filterGroupBox.Controls.Add(this.toCodeLabel);
        this.filterGroupBox.Controls.Add(this.toCodeText);
        this.filterGroupBox.Controls.Add(this.pickFromCodeButton);
        this.filterGroupBox.Controls.Add(this.fromCodeText);
        this.filterGroupBox.Controls.Add(this.fromCodeLabel);
        this.filterGroupBox.Controls.Add(this.categoryLabel);
        this.filterGroupBox.Controls.Add(this.categoryCombo);
        this.filterGroupBox.Controls.Add(this.sortButtonRight);
        this.filterGroupBox.Controls.Add(this.sortButtonLeft);
        this.filterGroupBox.Controls.Add(this.sortFieldLabel);
        this.filterGroupBox.Controls.Add(this.sortFieldCombo);
        this.filterGroupBox.Controls.Add(this.groupLabel);
        this.filterGroupBox.Controls.Add(this.groupCombo);
        this.filterGroupBox.Controls.Add(this.toItemLabel);
        this.filterGroupBox.Controls.Add(this.pickToItemButton);
        this.filterGroupBox.Controls.Add(this.toItemLookUp);
        this.filterGroupBox.Controls.Add(this.pickFromItemButton);
        this.filterGroupBox.Controls.Add(this.fromItemLookUp);
        this.filterGroupBox.Controls.Add(this.fromItemLabel);
        this.filterGroupBox.Controls.Add(this.toDateEdit);
        this.filterGroupBox.Controls.Add(this.fromDateEdit);
        this.filterGroupBox.Controls.Add(this.fromDateLabel);
        this.filterGroupBox.Controls.Add(this.toDateLabel);
        this.filterGroupBox.Location = new System.Drawing.Point(12, 13);
        this.filterGroupBox.Name = StringTable.GetString2(-1716886388);
        this.filterGroupBox.Size = new System.Drawing.Size(435, 355);
        this.filterGroupBox.TabIndex = 0;
        this.filterGroupBox.TabStop = false;
        this.reportModeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.reportModeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.reportModeLabel.Location = new System.Drawing.Point(4, 165);
        this.reportModeLabel.Name = StringTable.GetString2(-1716764941);
        this.reportModeLabel.Size = new System.Drawing.Size(70, 19);
        this.reportModeLabel.TabIndex = 20;
        this.reportModeLabel.Text = StringTable.GetString2(-1717223645);
        this.reportModeRadio.EditValue = StringTable.GetString2(-1717223567);
        this.reportModeRadio.Location = new System.Drawing.Point(80, 158);
        this.reportModeRadio.Name = StringTable.GetString2(-1717223649);
        this.reportModeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.reportModeRadio.Properties.Appearance.Options.UseBackColor = true;
        this.reportModeRadio.Properties.BorderStyle = BorderStyles.NoBorder;
        this.reportModeRadio.Properties.Items.AddRange(new RadioGroupItem[]
        {
            new RadioGroupItem(StringTable.GetString2(-1717223567), StringTable.GetString2(-1717223667)),
            new RadioGroupItem(StringTable.GetString2(-1717223699), StringTable.GetString2(-1717223725))
        });
        this.reportModeRadio.Size = new System.Drawing.Size(233, 56);
        this.reportModeRadio.TabIndex = 21;
        this.pickToCodeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716851156));
        this.pickToCodeButton.ImageLocation = ImageLocation.MiddleLeft;
        this.pickToCodeButton.Location = new System.Drawing.Point(397, 27);
        this.pickToCodeButton.Name = StringTable.GetString2(-1716575814);
        this.pickToCodeButton.Size = new System.Drawing.Size(26, 23);
        this.pickToCodeButton.TabIndex = 5;
        this.pickToCodeButton.Click += new EventHandler(this.PickToCodeButton_Click);
        this.toCodeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.toCodeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.toCodeLabel.Location = new System.Drawing.Point(232, 31);
        this.toCodeLabel.Name = StringTable.GetString2(-1716773520);
        this.toCodeLabel.Size = new System.Drawing.Size(37, 13);
        this.toCodeLabel.TabIndex = 3;
        this.toCodeLabel.Text = StringTable.GetString2(-1716754595);
        this.toCodeText.Location = new System.Drawing.Point(271, 28);
        this.toCodeText.Name = StringTable.GetString2(-1716575782);
        this.toCodeText.Size = new System.Drawing.Size(123, 20);
        this.toCodeText.TabIndex = 4;
        this.toCodeText.KeyDown += new KeyEventHandler(this.ToCodeText_KeyDown);
        this.pickFromCodeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716851196));
        this.pickFromCodeButton.ImageLocation = ImageLocation.MiddleLeft;
        this.pickFromCodeButton.Location = new System.Drawing.Point(206, 27);
        this.pickFromCodeButton.Name = StringTable.GetString2(-1716575832);
        this.pickFromCodeButton.Size = new System.Drawing.Size(26, 23);
        this.pickFromCodeButton.TabIndex = 2;
        this.pickFromCodeButton.Click += new EventHandler(this.PickFromCodeButton_Click);
        this.fromCodeText.Location = new System.Drawing.Point(80, 28);
        this.fromCodeText.Name = StringTable.GetString2(-1716575798);
        this.fromCodeText.Size = new System.Drawing.Size(123, 20);
        this.fromCodeText.TabIndex = 1;
        this.fromCodeText.EditValueChanged += new EventHandler(this.FromCodeText_EditValueChanged);
        this.fromCodeText.KeyDown += new KeyEventHandler(this.FromCodeText_KeyDown);
        this.fromCodeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.fromCodeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.fromCodeLabel.Location = new System.Drawing.Point(13, 31);
        this.fromCodeLabel.Name = StringTable.GetString2(-1716773635);
        this.fromCodeLabel.Size = new System.Drawing.Size(63, 13);
        this.fromCodeLabel.TabIndex = 0;
        this.fromCodeLabel.Text = StringTable.GetString2(-1716852228);
        this.categoryLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.categoryLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.categoryLabel.Location = new System.Drawing.Point(7, 135);
        this.categoryLabel.Name = StringTable.GetString2(-1716773791);
        this.categoryLabel.Size = new System.Drawing.Size(70, 13);
        this.categoryLabel.TabIndex = 18;
        this.categoryLabel.Text = StringTable.GetString2(-1716706233);
        this.categoryCombo.Location = new System.Drawing.Point(80, 132);
        this.categoryCombo.Name = StringTable.GetString2(-1716706231);
        this.categoryCombo.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.categoryCombo.Size = new System.Drawing.Size(123, 20);
        this.categoryCombo.TabIndex = 19;
        this.sortButtonRight.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739805));
        this.sortButtonRight.ImageLocation = ImageLocation.MiddleLeft;
        this.sortButtonRight.Location = new System.Drawing.Point(249, 217);
        this.sortButtonRight.Name = StringTable.GetString2(-1716739812);
        this.sortButtonRight.Size = new System.Drawing.Size(27, 25);
        this.sortButtonRight.TabIndex = 25;
        this.sortButtonRight.CheckedChanged += new EventHandler(this.SortButtonRight_CheckedChanged);
        this.sortButtonLeft.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739829));
        this.sortButtonLeft.ImageLocation = ImageLocation.MiddleLeft;
        this.sortButtonLeft.Location = new System.Drawing.Point(222, 217);
        this.sortButtonLeft.Name = StringTable.GetString2(-1716739867);
        this.sortButtonLeft.Size = new System.Drawing.Size(27, 25);
        this.sortButtonLeft.TabIndex = 24;
        this.sortButtonLeft.CheckedChanged += new EventHandler(this.SortButtonLeft_CheckedChanged);
        this.sortFieldLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.sortFieldLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
        this.sortFieldLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.sortFieldLabel.Location = new System.Drawing.Point(9, 217);
        this.sortFieldLabel.Name = StringTable.GetString2(-1716683970);
        this.sortFieldLabel.Size = new System.Drawing.Size(78, 25);
        this.sortFieldLabel.TabIndex = 22;
        this.sortFieldLabel.Text = StringTable.GetString2(-1716851121);
        this.sortFieldCombo.Location = new System.Drawing.Point(93, 220);
        this.sortFieldCombo.Name = StringTable.GetString2(-1716851143);
        this.sortFieldCombo.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.sortFieldCombo.Size = new System.Drawing.Size(123, 20);
        this.sortFieldCombo.TabIndex = 23;
        this.groupLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.groupLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.groupLabel.Location = new System.Drawing.Point(7, 109);
        this.groupLabel.Name = StringTable.GetString2(-1716754545);
        this.groupLabel.Size = new System.Drawing.Size(70, 13);
        this.groupLabel.TabIndex = 16;
        this.groupLabel.Text = StringTable.GetString2(-1716734289);
        this.groupCombo.Location = new System.Drawing.Point(80, 106);
        this.groupCombo.Name = StringTable.GetString2(-1716758252);
        this.groupCombo.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.groupCombo.Size = new System.Drawing.Size(123, 20);
        this.groupCombo.TabIndex = 17;
        this.toItemLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.toItemLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.toItemLabel.Location = new System.Drawing.Point(234, 83);
        this.toItemLabel.Name = StringTable.GetString2(-1716773465);
        this.toItemLabel.Size = new System.Drawing.Size(34, 13);
        this.toItemLabel.TabIndex = 14;
        this.toItemLabel.Text = StringTable.GetString2(-1716754595);
        this.pickToItemButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716893371));
        this.pickToItemButton.ImageLocation = ImageLocation.MiddleLeft;
        this.pickToItemButton.Location = new System.Drawing.Point(397, 53);
        this.pickToItemButton.Name = StringTable.GetString2(-1716893392);
        this.pickToItemButton.Size = new System.Drawing.Size(26, 23);
        this.pickToItemButton.TabIndex = 10;
        this.pickToItemButton.Click += new EventHandler(this.PickToItemButton_Click);
        this.toItemLookUp.Location = new System.Drawing.Point(271, 80);
        this.toItemLookUp.Name = StringTable.GetString2(-1716893407);
        this.toItemLookUp.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.toItemLookUp.Properties.NullText = string.Empty;
        this.toItemLookUp.Size = new System.Drawing.Size(123, 20);
        this.toItemLookUp.TabIndex = 15;
        this.pickFromItemButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716893420));
        this.pickFromItemButton.ImageLocation = ImageLocation.MiddleLeft;
        this.pickFromItemButton.Location = new System.Drawing.Point(206, 79);
        this.pickFromItemButton.Name = StringTable.GetString2(-1716893425);
        this.pickFromItemButton.Size = new System.Drawing.Size(26, 23);
        this.pickFromItemButton.TabIndex = 13;
        this.pickFromItemButton.Click += new EventHandler(this.PickFromItemButton_Click);
        this.fromItemLookUp.Location = new System.Drawing.Point(80, 80);
        this.fromItemLookUp.Name = StringTable.GetString2(-1716893456);
        this.fromItemLookUp.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.fromItemLookUp.Properties.NullText = string.Empty;
        this.fromItemLookUp.Size = new System.Drawing.Size(123, 20);
        this.fromItemLookUp.TabIndex = 12;
        this.fromItemLookUp.EditValueChanged += new EventHandler(this.FromItemLookUp_EditValueChanged);
        this.fromItemLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.fromItemLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.fromItemLabel.Location = new System.Drawing.Point(7, 84);
        this.fromItemLabel.Name = StringTable.GetString2(-1716764885);
        this.fromItemLabel.Size = new System.Drawing.Size(70, 13);
        this.fromItemLabel.TabIndex = 11;
        this.fromItemLabel.Text = StringTable.GetString2(-1716759469);
        this.toDateEdit.EditValue = null;
        this.toDateEdit.Location = new System.Drawing.Point(271, 54);
        this.toDateEdit.Name = StringTable.GetString2(-1716754649);
        this.toDateEdit.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.toDateEdit.Properties.ValidateOnEnterKey = true;
        this.toDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton()
        });
        this.toDateEdit.Size = new System.Drawing.Size(123, 20);
        this.toDateEdit.TabIndex = 9;
        this.fromDateEdit.EditValue = null;
        this.fromDateEdit.Location = new System.Drawing.Point(80, 54);
        this.fromDateEdit.Name = StringTable.GetString2(-1716754667);
        this.fromDateEdit.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(ButtonPredefines.Combo)
        });
        this.fromDateEdit.Properties.ValidateOnEnterKey = true;
        this.fromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton()
        });
        this.fromDateEdit.Size = new System.Drawing.Size(123, 20);
        this.fromDateEdit.TabIndex = 7;
        this.fromDateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.fromDateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.fromDateLabel.Location = new System.Drawing.Point(7, 57);
        this.fromDateLabel.Name = StringTable.GetString2(-1716773755);
        this.fromDateLabel.Size = new System.Drawing.Size(70, 13);
        this.fromDateLabel.TabIndex = 6;
        this.fromDateLabel.Text = StringTable.GetString2(-1716754566);
        this.toDateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.toDateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.toDateLabel.Location = new System.Drawing.Point(234, 57);
        this.toDateLabel.Name = StringTable.GetString2(-1716773710);
        this.toDateLabel.Size = new System.Drawing.Size(34, 13);
        this.toDateLabel.TabIndex = 8;
        this.toDateLabel.Text = StringTable.GetString2(-1716754595);
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject(StringTable.GetString2(-1716765464));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(453, 21);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(361, 347);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 1;
        this.reportPicker.AddReportRequested(new EventHandler(this.ReportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new EventHandler(this.ReportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new EventHandler(this.ReportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new EventHandler(this.ReportPicker_CloseRequested));
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(840, 380);
        base.Controls.Add(this.reportPicker);
        base.Controls.Add(this.filterGroupBox);
        base.Name = StringTable.GetString2(-1717223745);
        this.Text = StringTable.GetString2(-1716785474);
        base.Load += new EventHandler(this.Form_Load);
        this.filterGroupBox.ResumeLayout(false);
        this.reportModeRadio.Properties.EndInit();
        this.toCodeText.Properties.EndInit();
        this.fromCodeText.Properties.EndInit();
        this.categoryCombo.Properties.EndInit();
        this.sortFieldCombo.Properties.EndInit();
        this.groupCombo.Properties.EndInit();
        this.toItemLookUp.Properties.EndInit();
        this.fromItemLookUp.Properties.EndInit();
        this.toDateEdit.Properties.VistaTimeProperties.EndInit();
        this.toDateEdit.Properties.EndInit();
        this.fromDateEdit.Properties.VistaTimeProperties.EndInit();
        this.fromDateEdit.Properties.EndInit();
        this.imageCollection.EndInit();
        base.ResumeLayout(false);
    }
}
