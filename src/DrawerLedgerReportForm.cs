/*
 * Collects report filters on a form and turns them into data for a report layout chosen in a
 * picker control. The filters are a date range, store and terminal ranges, a drawer value and a
 * bag value. Preview, print and design requests from the picker all rebuild one shared DataSet.
 * Each rebuild reads the dates, picks one of two query builders by the selected report title, runs
 * the query through the PostgresAccess helper with the filter values bound as parameters, and
 * appends a table describing the filters used. Filter defaults and picker settings are applied on
 * Load, after the designer code has created the controls and wired the events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using iResLib;
using Npgsql;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using System.Management;
using NPOI.SS.UserModel;

public sealed class DrawerLedgerReportForm : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    private DateTime dateFrom;
    private DateTime dateTo;
    private IContainer components = null;
    private LabelControl cashDrawerLabel;
    private ComboBoxEdit cashDrawerCombo;
    private GroupBox filterGroup;
    private DateEdit dateToEdit;
    private DateEdit dateFromEdit;
    private LabelControl dateLabel;
    private LabelControl dateToLabel;
    private LabelControl storeLabel;
    private LabelControl terminalLabel;
    private TextEdit storeFromEdit;
    private SimpleButton storeFromButton;
    private SimpleButton storeToButton;
    private LabelControl storeToLabel;
    private LabelControl terminalToLabel;
    private SimpleButton terminalToButton;
    private LookUpEdit terminalToLookUp;
    private LookUpEdit terminalFromLookUp;
    private TextEdit storeToEdit;
    private LabelControl bagLabel;
    private ComboBoxEdit bagCombo;
    private ReportPickerControl reportPicker;
    /// <summary>
    /// Shared by every report request and cleared at the start of each one, so it only ever holds
    /// the tables from the latest request before it is handed to ReportActions.
    /// </summary>
    private DataSet dataSet = new DataSet("DataSet");
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private string userCode = string.Empty, reportId = "Semua", storeAlias = "Semua";

    /// <summary>
    /// init
    /// </summary>
    /// <param name="reportId"></param>
    public DrawerLedgerReportForm(string reportId)
    {
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        reportActions = new ReportActions();
        this.reportId = reportId;
        this.Text = StringTable.GetString2(-1716844195);
        terminalLabel.Text = StringTable.GetString2(-1716759469);
        userCode = StringTable.GetString2(-1716844237);
        storeAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780458));
        // The SQLite connection is opened during construction, before Load runs InitializeFilters.
        sqliteDatabase.Connect();
    }

    private void InitializeFilters()
    {
        // The default range covers the whole current month. In a 30-day month, dateFrom is day 1
        // at midnight, and dateTo becomes day 1 of the next month minus one millisecond, which is
        // day 30 at 23:59:59.999.
        dateFrom = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        dateTo = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);
        dateFromEdit.EditValue = dateFrom;
        dateToEdit.EditValue = dateTo;

        // Both terminal lookups are filled from the same key, so the start and end of the range
        // offer the same choices.
        lookupService.LoadTwoLookups(terminalFromLookUp, terminalToLookUp, StringTable.GetString2(-1716759487));
        lookupService.FillComboWithEnable(cashDrawerCombo, true);
        bootstrapper.FillUserCombo(bagCombo);
        string connectionString = Settings2.GetLocationReportFile();
        string folder = Application.StartupPath + StringTable.GetString2(-1717228549);
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(userCode);
        reportPicker.SetBasePath(folder);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();

        // This check and the license check below are independent, and either one alone is enough
        // to turn off designing and adding or removing layouts.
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
        // The group's height follows the picker's height after its size limits are set, keeping
        // the two panels level.
        filterGroup.Height = reportPicker.Height + 8;
    }

    /// <summary>
    /// retrieve date range from GUI
    /// </summary>
    private void ReadDateRange()
    {
        dateFrom = dateFromEdit.DateTime;
        dateTo = dateToEdit.DateTime;
    }

    /// <summary>
    /// The query is assembled from fixed fragments, the store alias and the optional conditions.
    /// User-entered values are not concatenated here; LoadReportTable binds them as parameters.
    /// </summary>
    private string BuildTerminalDrawerQuery()
    {
        string SQL =
            StringTable.GetString2(-1717224586) + storeAlias + StringTable.GetString2(-1716881181) +
            GenerateCondition();

        SQL += StringTable.GetString2(-1717224922) + StringTable.GetString2(-1716863342);

        return SQL;
    }

    private string BuildBagDrawerQuery()
    {
        string SQL =
            StringTable.GetString2(-1717238428) + storeAlias + StringTable.GetString2(-1716881181) +
            GenerateCondition();

        SQL += StringTable.GetString2(-1716854325);

        return SQL;
    }

    /// <summary>
    /// A condition fragment is appended only when its control is non-empty, and a range counts only
    /// when both of its ends are filled. For example, a filled store range and a filled bag with no
    /// terminal or drawer give two fragments. All eight parameters are bound either way.
    /// </summary>
    private string GenerateCondition()
    {
        string SQL = string.Empty;

        if (!storeFromEdit.Text.Trim().Equals(string.Empty) && !storeToEdit.Text.Trim().Equals(string.Empty))
        {
            SQL = SQL + StringTable.GetString2(-1716864294);
        }

        if (!terminalFromLookUp.Text.Trim().Equals(string.Empty) && !terminalToLookUp.Text.Trim().Equals(string.Empty))
        {
            SQL = SQL + StringTable.GetString2(-1716864355);
        }

        if (!cashDrawerCombo.Text.Trim().Equals(string.Empty))
        {
            SQL = SQL + StringTable.GetString2(-1716864432);
        }

        if (!bagCombo.Text.Trim().Equals(string.Empty))
        {
            SQL = SQL + StringTable.GetString2(-1716864478);
        }

        return SQL;
    }

    /// <summary>
    /// Parameters must be added after Prepare and before Fill, because Fill runs the prepared
    /// command.
    /// </summary>
    private void LoadReportTable(string sql)
    {
        DataTable dt;
        string query = string.Empty;
        dataSet.Tables.Clear();

        query = sql;

        postgresAccess.Prepare(query);
        postgresAccess.AddParameter("@pDateFrom", dateFrom);
        postgresAccess.AddParameter("@pDateTo", dateTo);
        postgresAccess.AddParameter("@pStoreFrom", storeFromEdit.EditValue);
        postgresAccess.AddParameter("@pStoreTo", storeToEdit.EditValue);
        postgresAccess.AddParameter("@pTerminalFrom", terminalFromLookUp.EditValue);
        postgresAccess.AddParameter("@pTerminalTo", terminalToLookUp.EditValue);
        postgresAccess.AddParameter("@pCashierFrom", cashDrawerCombo.EditValue);
        postgresAccess.AddParameter("@pCashierTo", bagCombo.EditValue);

        dt = null;

        // The result table is added to the DataSet only when Fill returns zero or less. Any
        // greater return leaves the DataSet without a query table.
        if (postgresAccess.Fill(StringTable.GetString2(-1716918340), ref dt, true) > 0)
        {
            return;
        }

        dataSet.Tables.Add(dt);
    }

    /// <summary>
    /// Builds a table of display text for the report header from the current dates and the
    /// controls' text. The store and terminal ranges are joined with the same separator as the
    /// period.
    /// </summary>
    private void AddFilterTable()
    {
        DataTable dt = null;
        ReportRowTable rows = new ReportRowTable();
        string separator = StringTable.GetString2(-1716777226);
        string dateFormat = StringTable.GetString2(-1716523078);
        string period = StringTable.GetString2(-1716755285) + dateFrom.ToString(dateFormat) + separator + dateTo.ToString(dateFormat);

        rows.SetValue(StringTable.GetString2(-1716754485), period);
        rows.SetValue(StringTable.GetString2(-1716733936), storeFromEdit.Text + separator + storeToEdit.Text);
        rows.SetValue(StringTable.GetString2(-1716733938), terminalFromLookUp.Text + separator + terminalToLookUp.Text);
        rows.SetValue(StringTable.GetString2(-1716904430), cashDrawerCombo.Text);
        rows.SetValue(StringTable.GetString2(-1716904448), bagCombo.Text);

        dt = rows.GetTable();
        dataSet.Tables.Add(dt);
    }

    /// <summary>
    /// The dates must be read from the editors before a query is loaded, because LoadReportTable
    /// binds the dateFrom and dateTo fields. A title that matches neither builder adds no query
    /// table, but the filter table is still added.
    /// </summary>
    private void LoadReportData(string title)
    {
        ReadDateRange();
        dataSet.Tables.Clear();

        if (title == StringTable.GetString2(-1716841550))
        {
            LoadReportTable(BuildTerminalDrawerQuery());
        }
        else if (title == StringTable.GetString2(-1716841567))
        {
            LoadReportTable(BuildBagDrawerQuery());
        }

        AddFilterTable();
    }

    private void FormLoad(object sender, EventArgs e)
    {
        InitializeFilters();
    }

    private void TerminalFromButtonClick(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(terminalFromLookUp, StringTable.GetString2(-1716759487));
        // Copies the value picked for the start of the range into the end, making a single-terminal
        // range by default. The end can still be changed afterwards.
        terminalToLookUp.EditValue = terminalFromLookUp.EditValue;
    }

    /// <summary>
    /// Every change to the start terminal overwrites the end terminal, so an end picked earlier is
    /// lost when the start changes.
    /// </summary>
    private void TerminalFromEditValueChanged(object sender, EventArgs e)
    {
        terminalToLookUp.EditValue = terminalFromLookUp.EditValue;
    }

    private void TerminalToButtonClick(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(terminalToLookUp, StringTable.GetString2(-1716759487));
    }

    private void StoreFromButtonClick(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(storeFromEdit, StringTable.GetString2(-1716780458));
        // This copies the start's Text, while StoreFromEditValueChanged copies its EditValue; both
        // set the end of the store range to match the start.
        storeToEdit.EditValue = storeFromEdit.Text;
    }

    private void StoreFromEditValueChanged(object sender, EventArgs e)
    {
        storeToEdit.EditValue = storeFromEdit.EditValue;
    }

    private void StoreToButtonClick(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(storeToEdit, StringTable.GetString2(-1716780458));
    }

    /// <summary>
    /// The file path is read before the data is rebuilt. The design, print and preview handlers
    /// differ only in the ReportActions call they make.
    /// </summary>
    private void ReportPickerDesignRequested(object sender, EventArgs e)
    {
        string cmd = reportPicker.GetFullFilePath();
        LoadReportData(reportPicker.GetSelectedTitle());

        ReportActions.OpenReportForm(cmd, dataSet);
    }

    private void ReportPickerPrintRequested(object sender, EventArgs e)
    {
        string cmd = reportPicker.GetFullFilePath();
        LoadReportData(reportPicker.GetSelectedTitle());

        ReportActions.PrintReport(cmd, dataSet);
    }

    private void ReportPickerReportRequested(object sender, EventArgs e)
    {
        string cmd = reportPicker.GetFullFilePath();
        LoadReportData(reportPicker.GetSelectedTitle());

        ReportActions.PreviewReport(cmd, dataSet);
    }

    private void ReportPickerCloseRequested(object sender, EventArgs e)
    {
        Close();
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
    /// Creates and places the controls between paired BeginInit/EndInit and
    /// SuspendLayout/ResumeLayout calls, and wires the button, value-changed, Load and picker
    /// events. The lookups use empty NullText, so an unselected terminal shows empty text and
    /// GenerateCondition treats it as no filter. The picker's empty connection string, user code
    /// and base path are replaced in InitializeFilters.
    /// </summary>
    private void InitializeComponent()
    {
        SimpleButton terminalFromButton;
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DrawerLedgerReportForm));
        storeToEdit = new TextEdit();
        cashDrawerLabel = new LabelControl();
        cashDrawerCombo = new ComboBoxEdit();
        filterGroup = new GroupBox();
        bagLabel = new LabelControl();
        bagCombo = new ComboBoxEdit();
        terminalToLabel = new LabelControl();
        terminalToButton = new SimpleButton();
        terminalToLookUp = new LookUpEdit();
        terminalFromLookUp = new LookUpEdit();
        storeToButton = new SimpleButton();
        storeToLabel = new LabelControl();
        storeFromButton = new SimpleButton();
        storeFromEdit = new TextEdit();
        storeLabel = new LabelControl();
        terminalLabel = new LabelControl();
        dateToEdit = new DateEdit();
        dateFromEdit = new DateEdit();
        dateLabel = new LabelControl();
        dateToLabel = new LabelControl();
        reportPicker = new ReportPickerControl();
        terminalFromButton = new SimpleButton();
        ((ISupportInitialize)storeToEdit.Properties).BeginInit();
        ((ISupportInitialize)cashDrawerCombo.Properties).BeginInit();
        filterGroup.SuspendLayout();
        ((ISupportInitialize)bagCombo.Properties).BeginInit();
        ((ISupportInitialize)terminalToLookUp.Properties).BeginInit();
        ((ISupportInitialize)terminalFromLookUp.Properties).BeginInit();
        ((ISupportInitialize)storeFromEdit.Properties).BeginInit();
        ((ISupportInitialize)dateToEdit.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)dateToEdit.Properties).BeginInit();
        ((ISupportInitialize)dateFromEdit.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)dateFromEdit.Properties).BeginInit();
        SuspendLayout();
        // terminalFromButton
        terminalFromButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716918940));
        terminalFromButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        terminalFromButton.Location = new Point(206, 73);
        terminalFromButton.Name = StringTable.GetString2(-1716918947);
        terminalFromButton.Size = new Size(26, 23);
        terminalFromButton.TabIndex = 12;
        terminalFromButton.Click += new EventHandler(TerminalFromButtonClick);
        // storeToEdit
        storeToEdit.Location = new Point(271, 49);
        storeToEdit.Name = StringTable.GetString2(-1716892147);
        storeToEdit.Size = new Size(123, 20);
        storeToEdit.TabIndex = 8;
        // cashDrawerLabel
        cashDrawerLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        cashDrawerLabel.AutoSizeMode = LabelAutoSizeMode.None;
        cashDrawerLabel.Location = new Point(7, 103);
        cashDrawerLabel.Name = StringTable.GetString2(-1716754545);
        cashDrawerLabel.Size = new Size(70, 13);
        cashDrawerLabel.TabIndex = 16;
        cashDrawerLabel.Text = StringTable.GetString2(-1716733188);
        // cashDrawerCombo
        cashDrawerCombo.Location = new Point(80, 100);
        cashDrawerCombo.Name = StringTable.GetString2(-1716733203);
        cashDrawerCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cashDrawerCombo.Size = new Size(123, 20);
        cashDrawerCombo.TabIndex = 17;
        // filterGroup
        filterGroup.Controls.Add(bagLabel);
        filterGroup.Controls.Add(bagCombo);
        filterGroup.Controls.Add(terminalToLabel);
        filterGroup.Controls.Add(terminalToButton);
        filterGroup.Controls.Add(terminalToLookUp);
        filterGroup.Controls.Add(terminalFromButton);
        filterGroup.Controls.Add(terminalFromLookUp);
        filterGroup.Controls.Add(storeToButton);
        filterGroup.Controls.Add(storeToLabel);
        filterGroup.Controls.Add(storeToEdit);
        filterGroup.Controls.Add(storeFromButton);
        filterGroup.Controls.Add(storeFromEdit);
        filterGroup.Controls.Add(storeLabel);
        filterGroup.Controls.Add(terminalLabel);
        filterGroup.Controls.Add(dateToEdit);
        filterGroup.Controls.Add(dateFromEdit);
        filterGroup.Controls.Add(dateLabel);
        filterGroup.Controls.Add(dateToLabel);
        filterGroup.Controls.Add(cashDrawerLabel);
        filterGroup.Controls.Add(cashDrawerCombo);
        filterGroup.Location = new Point(12, 13);
        filterGroup.Name = StringTable.GetString2(-1716886388);
        filterGroup.Size = new Size(435, 313);
        filterGroup.TabIndex = 0;
        filterGroup.TabStop = false;
        // bagLabel
        bagLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        bagLabel.AutoSizeMode = LabelAutoSizeMode.None;
        bagLabel.Location = new Point(7, 129);
        bagLabel.Name = StringTable.GetString2(-1716614164);
        bagLabel.Size = new Size(70, 13);
        bagLabel.TabIndex = 18;
        bagLabel.Text = StringTable.GetString2(-1716758523);
        // bagCombo
        bagCombo.Location = new Point(80, 126);
        bagCombo.Name = StringTable.GetString2(-1716893231);
        bagCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        bagCombo.Size = new Size(123, 20);
        bagCombo.TabIndex = 19;
        // terminalToLabel
        terminalToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        terminalToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        terminalToLabel.Location = new Point(234, 77);
        terminalToLabel.Name = StringTable.GetString2(-1716773465);
        terminalToLabel.Size = new Size(34, 13);
        terminalToLabel.TabIndex = 13;
        terminalToLabel.Text = StringTable.GetString2(-1716754595);
        // terminalToButton
        terminalToButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893371));
        terminalToButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        terminalToButton.Location = new Point(397, 73);
        terminalToButton.Name = StringTable.GetString2(-1716893392);
        terminalToButton.Size = new Size(26, 23);
        terminalToButton.TabIndex = 15;
        terminalToButton.Click += new EventHandler(TerminalToButtonClick);
        // terminalToLookUp
        terminalToLookUp.Location = new Point(271, 74);
        terminalToLookUp.Name = StringTable.GetString2(-1716863845);
        terminalToLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        terminalToLookUp.Properties.NullText = string.Empty;
        terminalToLookUp.Size = new Size(123, 20);
        terminalToLookUp.TabIndex = 14;
        // terminalFromLookUp
        terminalFromLookUp.Location = new Point(80, 74);
        terminalFromLookUp.Name = StringTable.GetString2(-1716918964);
        terminalFromLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        terminalFromLookUp.Properties.NullText = string.Empty;
        terminalFromLookUp.Size = new Size(123, 20);
        terminalFromLookUp.TabIndex = 11;
        terminalFromLookUp.EditValueChanged += new EventHandler(TerminalFromEditValueChanged);
        // storeToButton
        storeToButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893469));
        storeToButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        storeToButton.Location = new Point(397, 48);
        storeToButton.Name = StringTable.GetString2(-1716893475);
        storeToButton.Size = new Size(26, 23);
        storeToButton.TabIndex = 9;
        storeToButton.Click += new EventHandler(StoreToButtonClick);
        // storeToLabel
        storeToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        storeToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        storeToLabel.Location = new Point(234, 52);
        storeToLabel.Name = StringTable.GetString2(-1716773520);
        storeToLabel.Size = new Size(34, 13);
        storeToLabel.TabIndex = 7;
        storeToLabel.Text = StringTable.GetString2(-1716754595);
        // storeFromButton
        storeFromButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716893491));
        storeFromButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        storeFromButton.Location = new Point(206, 48);
        storeFromButton.Name = StringTable.GetString2(-1716893529);
        storeFromButton.Size = new Size(26, 23);
        storeFromButton.TabIndex = 6;
        storeFromButton.Click += new EventHandler(StoreFromButtonClick);
        // storeFromEdit
        storeFromEdit.Location = new Point(80, 49);
        storeFromEdit.Name = StringTable.GetString2(-1716893545);
        storeFromEdit.Size = new Size(123, 20);
        storeFromEdit.TabIndex = 5;
        storeFromEdit.EditValueChanged += new EventHandler(StoreFromEditValueChanged);
        // storeLabel
        storeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        storeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        storeLabel.Location = new Point(7, 52);
        storeLabel.Name = StringTable.GetString2(-1716773791);
        storeLabel.Size = new Size(70, 13);
        storeLabel.TabIndex = 4;
        storeLabel.Text = StringTable.GetString2(-1716758451);
        // terminalLabel
        terminalLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        terminalLabel.AutoSizeMode = LabelAutoSizeMode.None;
        terminalLabel.Location = new Point(7, 78);
        terminalLabel.Name = StringTable.GetString2(-1716764885);
        terminalLabel.Size = new Size(70, 13);
        terminalLabel.TabIndex = 10;
        terminalLabel.Text = StringTable.GetString2(-1716759469);
        // dateToEdit
        dateToEdit.EditValue = null;
        dateToEdit.Location = new Point(271, 24);
        dateToEdit.Name = StringTable.GetString2(-1716754649);
        dateToEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateToEdit.Properties.ValidateOnEnterKey = true;
        dateToEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateToEdit.Size = new Size(123, 20);
        dateToEdit.TabIndex = 3;
        // dateFromEdit
        dateFromEdit.EditValue = null;
        dateFromEdit.Location = new Point(80, 24);
        dateFromEdit.Name = StringTable.GetString2(-1716754667);
        dateFromEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateFromEdit.Properties.ValidateOnEnterKey = true;
        dateFromEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateFromEdit.Size = new Size(123, 20);
        dateFromEdit.TabIndex = 1;
        // dateLabel
        dateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        dateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        dateLabel.Location = new Point(7, 27);
        dateLabel.Name = StringTable.GetString2(-1716773755);
        dateLabel.Size = new Size(70, 13);
        dateLabel.TabIndex = 0;
        dateLabel.Text = StringTable.GetString2(-1716754566);
        // dateToLabel
        dateToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        dateToLabel.AutoSizeMode = LabelAutoSizeMode.None;
        dateToLabel.Location = new Point(234, 27);
        dateToLabel.Name = StringTable.GetString2(-1716773710);
        dateToLabel.Size = new Size(34, 13);
        dateToLabel.TabIndex = 2;
        dateToLabel.Text = StringTable.GetString2(-1716754595);
        // reportPicker
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetConnectionString(string.Empty);
        reportPicker.SetUserCode(string.Empty);
        reportPicker.Location = new Point(453, 21);
        reportPicker.Name = StringTable.GetString2(-1716893578);
        reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        reportPicker.Size = new Size(312, 305);
        reportPicker.SetBasePath(string.Empty);
        reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        reportPicker.TabIndex = 1;
        reportPicker.AddReportRequested(new EventHandler(ReportPickerReportRequested));
        reportPicker.AddPrintRequested(new EventHandler(ReportPickerPrintRequested));
        reportPicker.AddDesignRequested(new EventHandler(ReportPickerDesignRequested));
        reportPicker.AddCloseRequested(new EventHandler(ReportPickerCloseRequested));
        // form
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(792, 351);
        Controls.Add(reportPicker);
        Controls.Add(filterGroup);
        Name = StringTable.GetString2(-1717237790);
        this.Text = StringTable.GetString2(-1716844195);
        this.Load += new EventHandler(FormLoad);
        ((ISupportInitialize)storeToEdit.Properties).EndInit();
        ((ISupportInitialize)cashDrawerCombo.Properties).EndInit();
        filterGroup.ResumeLayout(false);
        ((ISupportInitialize)bagCombo.Properties).EndInit();
        ((ISupportInitialize)terminalToLookUp.Properties).EndInit();
        ((ISupportInitialize)terminalFromLookUp.Properties).EndInit();
        ((ISupportInitialize)storeFromEdit.Properties).EndInit();
        ((ISupportInitialize)dateToEdit.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)dateToEdit.Properties).EndInit();
        ((ISupportInitialize)dateFromEdit.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)dateFromEdit.Properties).EndInit();
        ResumeLayout(false);
    }
}
