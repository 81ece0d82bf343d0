/*
 * Shows a form where the user sets a period and filters for employee, group, status and category,
 * then picks a report file to preview, print or design. On Load, InitializeFilters fills the
 * editors and sets up the report picker. Each picker request calls PrepareReport, which reads the
 * period, chooses one of three query builders by the selected report title, runs the query with
 * the editor values as parameters and appends a header table. The shared reportDataSet is cleared
 * and refilled on every request, then passed to ReportActions with the chosen file path. Changing
 * a "from" editor copies its value into the matching "to" editor.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

public sealed class ReportForm44 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess database;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Both period bounds are written by InitializeFilters and by ReadPeriod. LoadReportData and
    /// AddHeaderTable read them afterwards, so ReadPeriod has to run before either of those.
    /// </summary>
    private DateTime startDate;
    private DateTime endDate;
    private PriceCalculator2 priceCalculator;
    private IContainer components;
    private LabelControl statusLabel;
    private ComboBoxEdit statusComboBox;
    private GroupBox filterGroupBox;
    private DateEdit endDateEdit;
    private DateEdit startDateEdit;
    private LabelControl periodLabel;
    private LabelControl periodToLabel;
    private LabelControl employeeLabel;
    private LabelControl groupLabel;
    private TextEdit employeeFromTextEdit;
    private SimpleButton employeeFromButton;
    private SimpleButton employeeToButton;
    private LabelControl employeeToLabel;
    private LabelControl groupToLabel;
    private SimpleButton groupToButton;
    private LookUpEdit groupToLookUp;
    private LookUpEdit groupFromLookUp;
    private TextEdit employeeToTextEdit;
    private LabelControl categoryLabel;
    private ComboBoxEdit categoryComboBox;
    private ImageCollection imageCollection;
    private ReportPickerControl reportPicker;
    /// <summary>
    /// This one DataSet is reused for every report request. PrepareReport clears it and then
    /// refills it with at most one result table plus the header table.
    /// </summary>
    private DataSet reportDataSet = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// The local database is connected in the constructor and stays connected for the life of the
    /// form.
    /// </summary>
    private SqliteDatabase localDatabase = new SqliteDatabase();
    private string reportUserCode = string.Empty;
    /// <summary>
    /// The employee table name is computed once when the field is initialized and is reused by all
    /// three query builders.
    /// </summary>
    private string employeeTable = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780430));

    public ReportForm44()
    {
        this.InitializeComponent();
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        // The user code is set here, before Load. InitializeFilters later passes it to the picker.
        this.reportUserCode = StringTable.GetString2(-1716852827);
        this.localDatabase.Connect();
    }

    private void InitializeFilters()
    {
        // Sets the default period to the whole current month. Start is day 1 at midnight. End is
        // day 1 of the next month minus one millisecond. For a 30-day month, that gives day 30 at
        // 23:59:59.999.
        this.startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.endDate = this.endDate.AddMonths(1).AddMilliseconds(-1.0);
        this.startDateEdit.EditValue = this.startDate;
        this.endDateEdit.EditValue = this.endDate;
        this.lookupService.LoadTwoLookups(this.groupFromLookUp, this.groupToLookUp, StringTable.GetString2(-1716758612));
        this.lookupService.FillComboWithEnable(this.statusComboBox, true);
        this.bootstrapper.FillUserCombo(this.categoryComboBox);
        string connectionString = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1716865141);
        this.reportPicker.SetConnectionString(connectionString);
        this.reportPicker.SetUserCode(this.reportUserCode);
        this.reportPicker.SetBasePath(basePath);
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        this.reportPicker.RefreshItems();
        // Either condition below turns off design and add/remove. Both blocks only ever set false,
        // so their order does not matter, and either one alone is enough.
        if (!Settings2.ShowFooter)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }
        this.reportPicker.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
        this.reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        this.reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the filter group 8 pixels taller than the picker. At the designer height of 306,
        // this gives 314.
        this.filterGroupBox.Height = this.reportPicker.Height + 8;
    }

    /// <summary>
    /// Reads the period from the date editors into the fields, so each request uses the dates shown
    /// at that moment.
    /// </summary>
    private void ReadPeriod()
    {
        this.startDate = this.startDateEdit.DateTime;
        this.endDate = this.endDateEdit.DateTime;
    }

    /// <summary>
    /// Each builder joins fixed SQL fragments around the employee table name and the filter clause.
    /// The grouped query uses a different middle fragment and two closing fragments.
    /// </summary>
    private string BuildRecapQuery()
    {
        return StringTable.GetString2(-1716863940) + this.employeeTable + StringTable.GetString2(-1716881181) + this.BuildFilterClause() + StringTable.GetString2(-1716863342);
    }

    private string BuildSummaryQuery()
    {
        return StringTable.GetString2(-1716852824) + this.employeeTable + StringTable.GetString2(-1716881181) + this.BuildFilterClause() + StringTable.GetString2(-1716854325);
    }

    private string BuildGroupedQuery()
    {
        return StringTable.GetString2(-1716864930) + this.employeeTable + StringTable.GetString2(-1716570831) + this.BuildFilterClause() + StringTable.GetString2(-1716864204) + StringTable.GetString2(-1716864241);
    }

    /// <summary>
    /// The employee and group fragments are added only when both the "from" and "to" texts are
    /// non-blank after trimming. Status and category each need only their own editor. With every
    /// editor blank, the result is an empty string and the query has no extra conditions.
    /// </summary>
    private string BuildFilterClause()
    {
        string filter = string.Empty;
        if (!this.employeeFromTextEdit.Text.Trim().Equals(string.Empty) && !this.employeeToTextEdit.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716864294);
        }
        if (!this.groupFromLookUp.Text.Trim().Equals(string.Empty) && !this.groupToLookUp.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716864355);
        }
        if (!this.statusComboBox.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716864432);
        }
        if (!this.categoryComboBox.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716864478);
        }
        return filter;
    }

    /// <summary>
    /// All eight parameters are bound on every call, whether or not the filter clause refers to
    /// them. Values come straight from the editors' EditValue, which may be null.
    /// </summary>
    private void LoadReportData(string query)
    {
        this.reportDataSet.Tables.Clear();
        string commandText = query;
        this.database.Prepare(commandText);
        this.database.AddParameter(StringTable.GetString2(-1716755217), this.startDate);
        this.database.AddParameter(StringTable.GetString2(-1716774203), this.endDate);
        this.database.AddParameter(StringTable.GetString2(-1716880523), this.employeeFromTextEdit.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716706921), this.employeeToTextEdit.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716880520), this.groupFromLookUp.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716880534), this.groupToLookUp.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716880609), this.statusComboBox.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716709600), this.categoryComboBox.EditValue);
        DataTable resultTable = null;
        // A positive return from Fill means the load failed: the method returns without
        // adding a table, so the data set holds no result table for the report.
        if (this.database.Fill(StringTable.GetString2(-1716918340), ref resultTable, true) > 0)
        {
            return;
        }
        this.reportDataSet.Tables.Add(resultTable);
    }

    /// <summary>
    /// Builds a one-row table of header values. The title comes from Settings2 when IsHighlighted
    /// is set and from the settings store otherwise. The custom-header branch sets three lines,
    /// while the default branch sets four keys from the settings store. The period text uses the
    /// current startDate and endDate, so it shows whatever ReadPeriod last loaded.
    /// </summary>
    private void AddHeaderTable()
    {
        DataTable headerTable = null;
        ReportRowTable rowTable = new ReportRowTable();
        string periodText = StringTable.GetString2(-1716755285) + this.startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + this.endDate.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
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
        rowTable.SetValue(StringTable.GetString2(-1716754485), periodText);
        headerTable = rowTable.GetTable();
        this.reportDataSet.Tables.Add(headerTable);
    }

    /// <summary>
    /// If the title matches none of the three known titles, no query runs and the data set holds
    /// only the header table.
    /// </summary>
    private void PrepareReport(string reportTitle)
    {
        this.ReadPeriod();
        this.reportDataSet.Tables.Clear();
        if (reportTitle == StringTable.GetString2(-1716854413))
        {
            this.LoadReportData(this.BuildRecapQuery());
        }
        else if (reportTitle == StringTable.GetString2(-1716854430))
        {
            this.LoadReportData(this.BuildSummaryQuery());
        }
        else if (reportTitle == StringTable.GetString2(-1716854446))
        {
            this.LoadReportData(this.BuildGroupedQuery());
        }
        this.AddHeaderTable();
    }

    private void ReportForm_Load(object sender, EventArgs e)
    {
        this.InitializeFilters();
    }

    /// <summary>
    /// Loads a default value into the "from" group and mirrors it into "to", so a single pick gives
    /// a one-group range.
    /// </summary>
    private void groupFromButton_Click(object sender, EventArgs e)
    {
        this.reportActions.LoadDefaultTextByKey(this.groupFromLookUp, StringTable.GetString2(-1716758612));
        this.groupToLookUp.EditValue = this.groupFromLookUp.EditValue;
    }

    /// <summary>
    /// Each change to the "from" group overwrites the "to" group. To set a wider range, pick "from"
    /// first and then change "to".
    /// </summary>
    private void groupFromLookUp_EditValueChanged(object sender, EventArgs e)
    {
        this.groupToLookUp.EditValue = this.groupFromLookUp.EditValue;
    }

    private void groupToButton_Click(object sender, EventArgs e)
    {
        this.reportActions.LoadDefaultTextByKey(this.groupToLookUp, StringTable.GetString2(-1716758612));
    }

    private void employeeFromButton_Click(object sender, EventArgs e)
    {
        // This copies the Text of the "from" employee editor, not its EditValue, into the "to"
        // editor.
        this.reportActions.LoadComputedTextByKey(this.employeeFromTextEdit, StringTable.GetString2(-1716780430));
        this.employeeToTextEdit.EditValue = this.employeeFromTextEdit.Text;
    }

    /// <summary>
    /// Like the group pair, any edit to the "from" employee resets the "to" employee to the same
    /// value.
    /// </summary>
    private void employeeFromTextEdit_EditValueChanged(object sender, EventArgs e)
    {
        this.employeeToTextEdit.EditValue = this.employeeFromTextEdit.EditValue;
    }

    private void employeeToButton_Click(object sender, EventArgs e)
    {
        this.reportActions.LoadComputedTextByKey(this.employeeToTextEdit, StringTable.GetString2(-1716780430));
    }

    private void reportPicker_CloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// The three request handlers differ only in the final ReportActions call. Each one resolves
    /// the file path, rebuilds the data set for the selected title, then designs, prints or
    /// previews.
    /// </summary>
    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        string filePath = this.reportPicker.GetFullFilePath();
        this.PrepareReport(this.reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, this.reportDataSet);
    }

    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        string filePath = this.reportPicker.GetFullFilePath();
        this.PrepareReport(this.reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, this.reportDataSet);
    }

    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        string filePath = this.reportPicker.GetFullFilePath();
        this.PrepareReport(this.reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, this.reportDataSet);
    }

    /// <summary>
    /// Disposes the designer container, which holds the image collection because it was created
    /// with this.components.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls. Every BeginInit here has a matching EndInit at the end.
    /// The group "from" button is a local variable, not a field, so it is reachable only through
    /// the group box's Controls and its Click handler. The picker gets an empty connection string,
    /// user code and base path here; InitializeFilters replaces them with real values when the form
    /// loads.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm44));
        this.employeeToTextEdit = new TextEdit();
        this.statusLabel = new LabelControl();
        this.statusComboBox = new ComboBoxEdit();
        this.filterGroupBox = new GroupBox();
        this.categoryLabel = new LabelControl();
        this.categoryComboBox = new ComboBoxEdit();
        this.groupToLabel = new LabelControl();
        this.groupToButton = new SimpleButton();
        this.groupToLookUp = new LookUpEdit();
        this.groupFromLookUp = new LookUpEdit();
        this.employeeToButton = new SimpleButton();
        this.employeeToLabel = new LabelControl();
        this.employeeFromButton = new SimpleButton();
        this.employeeFromTextEdit = new TextEdit();
        this.employeeLabel = new LabelControl();
        this.groupLabel = new LabelControl();
        this.endDateEdit = new DateEdit();
        this.startDateEdit = new DateEdit();
        this.periodLabel = new LabelControl();
        this.periodToLabel = new LabelControl();
        this.imageCollection = new ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        SimpleButton groupFromButton = new SimpleButton();
        ((ISupportInitialize)this.employeeToTextEdit.Properties).BeginInit();
        ((ISupportInitialize)this.statusComboBox.Properties).BeginInit();
        this.filterGroupBox.SuspendLayout();
        ((ISupportInitialize)this.categoryComboBox.Properties).BeginInit();
        ((ISupportInitialize)this.groupToLookUp.Properties).BeginInit();
        ((ISupportInitialize)this.groupFromLookUp.Properties).BeginInit();
        ((ISupportInitialize)this.employeeFromTextEdit.Properties).BeginInit();
        ((ISupportInitialize)this.endDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)this.endDateEdit.Properties).BeginInit();
        ((ISupportInitialize)this.startDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)this.startDateEdit.Properties).BeginInit();
        ((ISupportInitialize)this.imageCollection).BeginInit();
        base.SuspendLayout();
        groupFromButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716918940));
        groupFromButton.ImageLocation = ImageLocation.MiddleCenter;
        groupFromButton.Location = new Point(206, 73);
        groupFromButton.Name = StringTable.GetString2(-1716918947);
        groupFromButton.Size = new Size(26, 23);
        groupFromButton.TabIndex = 12;
        groupFromButton.Click += new EventHandler(this.groupFromButton_Click);
        this.employeeToTextEdit.Location = new Point(271, 49);
        this.employeeToTextEdit.Name = StringTable.GetString2(-1716892147);
        this.employeeToTextEdit.Size = new Size(123, 20);
        this.employeeToTextEdit.TabIndex = 8;
        this.statusLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.statusLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.statusLabel.Location = new Point(7, 103);
        this.statusLabel.Name = StringTable.GetString2(-1716754545);
        this.statusLabel.Size = new Size(70, 13);
        this.statusLabel.TabIndex = 16;
        this.statusLabel.Text = StringTable.GetString2(-1716733188);
        this.statusComboBox.Location = new Point(80, 100);
        this.statusComboBox.Name = StringTable.GetString2(-1716733203);
        this.statusComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.statusComboBox.Size = new Size(123, 20);
        this.statusComboBox.TabIndex = 17;
        this.filterGroupBox.Controls.Add(this.categoryLabel);
        this.filterGroupBox.Controls.Add(this.categoryComboBox);
        this.filterGroupBox.Controls.Add(this.groupToLabel);
        this.filterGroupBox.Controls.Add(this.groupToButton);
        this.filterGroupBox.Controls.Add(this.groupToLookUp);
        this.filterGroupBox.Controls.Add(groupFromButton);
        this.filterGroupBox.Controls.Add(this.groupFromLookUp);
        this.filterGroupBox.Controls.Add(this.employeeToButton);
        this.filterGroupBox.Controls.Add(this.employeeToLabel);
        this.filterGroupBox.Controls.Add(this.employeeToTextEdit);
        this.filterGroupBox.Controls.Add(this.employeeFromButton);
        this.filterGroupBox.Controls.Add(this.employeeFromTextEdit);
        this.filterGroupBox.Controls.Add(this.employeeLabel);
        this.filterGroupBox.Controls.Add(this.groupLabel);
        this.filterGroupBox.Controls.Add(this.endDateEdit);
        this.filterGroupBox.Controls.Add(this.startDateEdit);
        this.filterGroupBox.Controls.Add(this.periodLabel);
        this.filterGroupBox.Controls.Add(this.periodToLabel);
        this.filterGroupBox.Controls.Add(this.statusLabel);
        this.filterGroupBox.Controls.Add(this.statusComboBox);
        this.filterGroupBox.Location = new Point(12, 13);
        this.filterGroupBox.Name = StringTable.GetString2(-1716886388);
        this.filterGroupBox.Size = new Size(435, 313);
        this.filterGroupBox.TabIndex = 0;
        this.filterGroupBox.TabStop = false;
        this.categoryLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.categoryLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.categoryLabel.Location = new Point(7, 129);
        this.categoryLabel.Name = StringTable.GetString2(-1716614164);
        this.categoryLabel.Size = new Size(70, 13);
        this.categoryLabel.TabIndex = 18;
        this.categoryLabel.Text = StringTable.GetString2(-1716758523);
        this.categoryComboBox.Location = new Point(80, 126);
        this.categoryComboBox.Name = StringTable.GetString2(-1716893231);
        this.categoryComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.categoryComboBox.Size = new Size(123, 20);
        this.categoryComboBox.TabIndex = 19;
        this.groupToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.groupToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.groupToLabel.Location = new Point(234, 77);
        this.groupToLabel.Name = StringTable.GetString2(-1716773465);
        this.groupToLabel.Size = new Size(34, 13);
        this.groupToLabel.TabIndex = 13;
        this.groupToLabel.Text = StringTable.GetString2(-1716754595);
        this.groupToButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893371));
        this.groupToButton.ImageLocation = ImageLocation.MiddleCenter;
        this.groupToButton.Location = new Point(397, 73);
        this.groupToButton.Name = StringTable.GetString2(-1716893392);
        this.groupToButton.Size = new Size(26, 23);
        this.groupToButton.TabIndex = 15;
        this.groupToButton.Click += new EventHandler(this.groupToButton_Click);
        this.groupToLookUp.Location = new Point(271, 74);
        this.groupToLookUp.Name = StringTable.GetString2(-1716863845);
        this.groupToLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.groupToLookUp.Properties.NullText = string.Empty;
        this.groupToLookUp.Size = new Size(123, 20);
        this.groupToLookUp.TabIndex = 14;
        this.groupFromLookUp.Location = new Point(80, 74);
        this.groupFromLookUp.Name = StringTable.GetString2(-1716918964);
        this.groupFromLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.groupFromLookUp.Properties.NullText = string.Empty;
        this.groupFromLookUp.Size = new Size(123, 20);
        this.groupFromLookUp.TabIndex = 11;
        this.groupFromLookUp.EditValueChanged += new EventHandler(this.groupFromLookUp_EditValueChanged);
        this.employeeToButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893469));
        this.employeeToButton.ImageLocation = ImageLocation.MiddleCenter;
        this.employeeToButton.Location = new Point(397, 48);
        this.employeeToButton.Name = StringTable.GetString2(-1716893475);
        this.employeeToButton.Size = new Size(26, 23);
        this.employeeToButton.TabIndex = 9;
        this.employeeToButton.Click += new EventHandler(this.employeeToButton_Click);
        this.employeeToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.employeeToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.employeeToLabel.Location = new Point(234, 52);
        this.employeeToLabel.Name = StringTable.GetString2(-1716773520);
        this.employeeToLabel.Size = new Size(34, 13);
        this.employeeToLabel.TabIndex = 7;
        this.employeeToLabel.Text = StringTable.GetString2(-1716754595);
        this.employeeFromButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893491));
        this.employeeFromButton.ImageLocation = ImageLocation.MiddleCenter;
        this.employeeFromButton.Location = new Point(206, 48);
        this.employeeFromButton.Name = StringTable.GetString2(-1716893529);
        this.employeeFromButton.Size = new Size(26, 23);
        this.employeeFromButton.TabIndex = 6;
        this.employeeFromButton.Click += new EventHandler(this.employeeFromButton_Click);
        this.employeeFromTextEdit.Location = new Point(80, 49);
        this.employeeFromTextEdit.Name = StringTable.GetString2(-1716893545);
        this.employeeFromTextEdit.Size = new Size(123, 20);
        this.employeeFromTextEdit.TabIndex = 5;
        this.employeeFromTextEdit.EditValueChanged += new EventHandler(this.employeeFromTextEdit_EditValueChanged);
        this.employeeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.employeeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.employeeLabel.Location = new Point(7, 52);
        this.employeeLabel.Name = StringTable.GetString2(-1716773791);
        this.employeeLabel.Size = new Size(70, 13);
        this.employeeLabel.TabIndex = 4;
        this.employeeLabel.Text = StringTable.GetString2(-1716758451);
        this.groupLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.groupLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.groupLabel.Location = new Point(7, 78);
        this.groupLabel.Name = StringTable.GetString2(-1716764885);
        this.groupLabel.Size = new Size(70, 13);
        this.groupLabel.TabIndex = 10;
        this.groupLabel.Text = StringTable.GetString2(-1716758595);
        this.endDateEdit.EditValue = null;
        this.endDateEdit.Location = new Point(271, 24);
        this.endDateEdit.Name = StringTable.GetString2(-1716754649);
        this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.endDateEdit.Properties.ValidateOnEnterKey = true;
        this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        this.endDateEdit.Size = new Size(123, 20);
        this.endDateEdit.TabIndex = 3;
        this.startDateEdit.EditValue = null;
        this.startDateEdit.Location = new Point(80, 24);
        this.startDateEdit.Name = StringTable.GetString2(-1716754667);
        this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.startDateEdit.Properties.ValidateOnEnterKey = true;
        this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        this.startDateEdit.Size = new Size(123, 20);
        this.startDateEdit.TabIndex = 1;
        this.periodLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.periodLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.periodLabel.Location = new Point(7, 27);
        this.periodLabel.Name = StringTable.GetString2(-1716773755);
        this.periodLabel.Size = new Size(70, 13);
        this.periodLabel.TabIndex = 0;
        this.periodLabel.Text = StringTable.GetString2(-1716754566);
        this.periodToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.periodToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.periodToLabel.Location = new Point(234, 27);
        this.periodToLabel.Name = StringTable.GetString2(-1716773710);
        this.periodToLabel.Size = new Size(34, 13);
        this.periodToLabel.TabIndex = 2;
        this.periodToLabel.Text = StringTable.GetString2(-1716754595);
        this.imageCollection.ImageSize = new Size(32, 32);
        this.imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new Point(453, 20);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new Size(327, 306);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 1;
        this.reportPicker.AddReportRequested(new EventHandler(this.reportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new EventHandler(this.reportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new EventHandler(this.reportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new EventHandler(this.reportPicker_CloseRequested));
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(792, 351);
        base.Controls.Add(this.reportPicker);
        base.Controls.Add(this.filterGroupBox);
        base.Name = StringTable.GetString2(-1716854463);
        this.Text = StringTable.GetString2(-1716854491);
        this.Load += new EventHandler(this.ReportForm_Load);
        ((ISupportInitialize)this.employeeToTextEdit.Properties).EndInit();
        ((ISupportInitialize)this.statusComboBox.Properties).EndInit();
        this.filterGroupBox.ResumeLayout(false);
        ((ISupportInitialize)this.categoryComboBox.Properties).EndInit();
        ((ISupportInitialize)this.groupToLookUp.Properties).EndInit();
        ((ISupportInitialize)this.groupFromLookUp.Properties).EndInit();
        ((ISupportInitialize)this.employeeFromTextEdit.Properties).EndInit();
        ((ISupportInitialize)this.endDateEdit.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)this.endDateEdit.Properties).EndInit();
        ((ISupportInitialize)this.startDateEdit.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)this.startDateEdit.Properties).EndInit();
        ((ISupportInitialize)this.imageCollection).EndInit();
        base.ResumeLayout(false);
    }
}
