/*
 * Builds a WinForms report dialog that collects a date range, a set of checked employees, a status
 * choice, a numeric value and a detail option, then hands a filled DataSet to a report picker's
 * preview, print and design actions. On load, InitializeForm defaults the range to the current
 * month, fills the employee list and status combo, and configures the picker. Each picker request
 * runs PrepareData: it reads the dates and clears the shared DataSet. For one report title it also
 * assembles a query from the filter builders and loads its result. It always appends a single
 * header table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

public sealed class ReportForm3 : DevExpress.XtraEditors.XtraForm
{
    #region Object Variables
    /// <summary>
    /// Holds the tables handed to every report action. It is reused across requests, so PrepareData
    /// clears it before refilling.
    /// </summary>
    DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));

    PostgresAccess dbAccess;
    LookupService lookupService;
    Bootstrapper bootstrapper;
    PriceCalculator2 priceCalculator;
    ReportActions reportActions;
    /// <summary>
    /// startDate and endDate are bound as query parameters and printed in the header period.
    /// ReadDates refreshes them from the editors before each request.
    /// </summary>
    DateTime startDate;
    DateTime endDate;
    SqliteDatabase sqliteDatabase = new SqliteDatabase();
    string userCode = string.Empty;

    #endregion

    #region Constructor
    /// <summary>
    /// Services share SharedState.CurrentSession. Control setup waits for the Load event, because
    /// InitializeForm needs the controls built here.
    /// </summary>
    public ReportForm3()
    {
        InitializeComponent();

        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        userCode = StringTable.GetString2(-1716817674);

        sqliteDatabase.Connect();
    }

    #endregion

    #region Private Method
    /// <summary>
    /// Runs once on Load. The picker values set here replace the empty connection string, user code
    /// and base path assigned in InitializeComponent.
    /// </summary>
    private void InitializeForm()
    {
        // Both start from the first of the current month at midnight. Adding a month and
        // subtracting one millisecond gives 23:59:59.999 on the month's last day, so the default
        // range covers the whole month.
        startDate = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        endDate = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);
        dateEditFrom.EditValue = startDate;
        dateEditTo.EditValue = endDate;
        lookupService.FillCheckList(checkedListEmployees);
        comboStatus.Properties.Items.Clear();
        comboStatus.Properties.Items.Add(StringTable.GetString2(-1716732919));
        comboStatus.Properties.Items.Add(StringTable.GetString2(-1716530339));
        comboStatus.Properties.Items.Add(StringTable.GetString2(-1716737851));
        // Selects the third status entry, which BuildStatusFilter turns into the filter that
        // combines both aliases.
        comboStatus.EditValue = StringTable.GetString2(-1716737851);

        string connectionString = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1716821434);

        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(userCode);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();

        // Design and add/remove are enabled first and then turned off if ShowFooter is false or
        // the license mode is JobCost. Either condition alone disables both.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.JobCost)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }

        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the filter group eight pixels taller than the picker, whose size is clamped by the
        // two lines above.
        groupBoxFilter.Height = reportPicker.Height + 8;
        // Raises the spin editor's upper limit from the designer's 100 to 200; the minimum stays
        // 3.
        spinValue.Properties.MaxValue = 200;
    }

    private void ReadDates()
    {
        startDate = dateEditFrom.DateTime;
        endDate = dateEditTo.DateTime;
    }

    /// <summary>
    /// Used when checkOption is checked. It has five segments and calls BuildEmployeeFilter five
    /// times and BuildStatusFilter twice, so each call rereads the current UI state. The spin value
    /// is appended as text near the end.
    /// </summary>
    private string BuildDetailedQuery()
    {
        string result = StringTable.GetString2(-1716817696) + StringTable.GetString2(-1716817011) + BuildEmployeeFilter() + StringTable.GetString2(-1716766662)
            + BuildStatusFilter() + StringTable.GetString2(-1716817055) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716817106)

            + StringTable.GetString2(-1716817011) + BuildEmployeeFilter() + StringTable.GetString2(-1716766662) + BuildStatusFilter() + StringTable.GetString2(-1716814339) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716814408)

            + StringTable.GetString2(-1716817011) + BuildEmployeeFilter() + StringTable.GetString2(-1716766662) + StringTable.GetString2(-1716814668) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716881181) + StringTable.GetString2(-1716814701) + StringTable.GetString2(-1716817055) + StringTable.GetString2(-1716814723) + StringTable.GetString2(-1716814761) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716814787)

            + StringTable.GetString2(-1716813907) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181) + StringTable.GetString2(-1716817011) + BuildEmployeeFilter() + StringTable.GetString2(-1716766662) + StringTable.GetString2(-1716817055) + StringTable.GetString2(-1716775712)

            + StringTable.GetString2(-1716814185) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181) + StringTable.GetString2(-1716817011) + BuildEmployeeFilter() + StringTable.GetString2(-1716766662) + StringTable.GetString2(-1716814339)

            + StringTable.GetString2(-1716815530) + StringTable.GetString2(-1716814761) + StringTable.GetString2(-1716815552) + StringTable.GetString2(-1716814761) + StringTable.GetString2(-1716815558) + StringTable.GetString2(-1716739585) + spinValue.Value.ToString() + StringTable.GetString2(-1716768566);

        return result;
    }

    /// <summary>
    /// Has three segments where BuildDetailedQuery has five. Its third segment uses a different
    /// table entry, and it ends with the same spin-value tail.
    /// </summary>
    private string BuildBasicQuery()
    {
        string result = StringTable.GetString2(-1716815599) + StringTable.GetString2(-1716817011) + BuildEmployeeFilter() + StringTable.GetString2(-1716766662) + BuildStatusFilter() + StringTable.GetString2(-1716817055) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716817106)

            + StringTable.GetString2(-1716817011) + BuildEmployeeFilter() + StringTable.GetString2(-1716766662) + BuildStatusFilter() + StringTable.GetString2(-1716814339) + StringTable.GetString2(-1716775712) + StringTable.GetString2(-1716814408)

            + StringTable.GetString2(-1716817011) + BuildEmployeeFilter() + StringTable.GetString2(-1716766662) + StringTable.GetString2(-1716814668) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716881181) + StringTable.GetString2(-1716814701) + StringTable.GetString2(-1716817055) + StringTable.GetString2(-1716839357) + StringTable.GetString2(-1716814761) + StringTable.GetString2(-1716815558) + StringTable.GetString2(-1716739585) + spinValue.Value.ToString() + StringTable.GetString2(-1716768566);

        return result;
    }

    /// <summary>
    /// Reads the checklist each time it is called, so changes between requests are picked up
    /// without caching.
    /// </summary>
    private string BuildEmployeeFilter()
    {
        string result = string.Empty;
        Int32 count = 0;

        for (int i = 0; i < checkedListEmployees.Items.Count; i++)
        {
            if (checkedListEmployees.Items[i].CheckState == CheckState.Checked)
            {
                // Each checked value is escaped and framed by the same opening entry and a closing
                // entry. With two checked items, the result holds both framed values back to back.
                result = result + StringTable.GetString2(-1716770838) + EscapeQuote(checkedListEmployees.Items[i].Value.ToString()) + StringTable.GetString2(-1716814866);
                count++;
            }
        }

        if (count > 0)
        {
            // Drops the last character of the accumulated text and wraps the rest in an opening
            // and a closing entry. This only runs when at least one item is checked, so the string
            // is never empty here.
            result = StringTable.GetString2(-1716814891) + result.Substring(0, result.Length - 1) + StringTable.GetString2(-1716766662);
        }
        else
        {
            // With nothing checked, a fixed fragment is used instead of an empty string, so the
            // surrounding query still receives a filter piece.
            result = StringTable.GetString2(-1716814887);
        }

        return result;
    }

    /// <summary>
    /// Null or empty input returns string.Empty.
    /// </summary>
    private string EscapeQuote(string value)
    {
        string result = string.Empty;

        if (value == null || value == string.Empty)
        {
            return result;
        }

        // Replaces each occurrence of the same table entry that BuildEmployeeFilter puts before
        // every value with another entry.
        result = value.Replace(StringTable.GetString2(-1716770838), StringTable.GetString2(-1716814901));
        return result;
    }

    /// <summary>
    /// Matches the combo text against the three entries added in InitializeForm. If the text
    /// matches none of them, the result is empty and the caller gets no status piece.
    /// </summary>
    private string BuildStatusFilter()
    {
        string result = string.Empty;
        // Joins both alias entries with a separator entry. Only the third combo choice uses it.
        string bothAliases = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));

        if (comboStatus.Text.Equals(StringTable.GetString2(-1716732919)))
        {
            result = result + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716881181);
        }
        else if (comboStatus.Text.Equals(StringTable.GetString2(-1716530339)))
        {
            result = result + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716881181);
        }
        else if (comboStatus.Text.Equals(StringTable.GetString2(-1716737851)))
        {
            result = result + StringTable.GetString2(-1716881150) + bothAliases + StringTable.GetString2(-1716881181);
        }

        return result;
    }

    /// <summary>
    /// Prepare must run before the two named parameters are added. The range reaches the query as
    /// parameters rather than as text.
    /// </summary>
    private void LoadData(string value)
    {
        string query = string.Empty;
        DataTable table;

        query = value;

        dbAccess.Prepare(query);
        dbAccess.AddParameter(StringTable.GetString2(-1716755217), startDate);
        dbAccess.AddParameter(StringTable.GetString2(-1716774203), endDate);
        table = null;
        // A nonzero result from Fill returns without adding a table. The report then receives
        // only the header table that PrepareData adds afterwards.
        if (dbAccess.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return;
        }
        // The filled table is added only when Fill returns zero.
        reportData.Tables.Add(table);
    }

    /// <summary>
    /// Builds a one-row table of key/value pairs through ReportRowTable and appends it to
    /// reportData after any query table.
    /// </summary>
    private void LoadHeaderTable()
    {
        DataTable table = null;
        ReportRowTable rows = new ReportRowTable();
        // Both dates use the same format entry and are joined by a separator entry between fixed
        // text.
        string period = StringTable.GetString2(-1716755285) + startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + endDate.ToString(StringTable.GetString2(-1716523078));

        if (Settings2.IsHighlighted)
        {
            rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The settings-store branch sets four header lines; the custom branch sets three and
        // leaves out the second key.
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

        // The two values and the period are written regardless of the branches above.
        rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rows.SetValue(StringTable.GetString2(-1716754485), period);
        table = rows.GetTable();
        reportData.Tables.Add(table);
    }

    /// <summary>
    /// The order matters: dates are read first so the query and the header use the edited values.
    /// Tables are cleared so earlier requests leave nothing behind.
    /// </summary>
    private void PrepareData(string title)
    {
        ReadDates();
        reportData.Tables.Clear();

        // Only one picker title loads query data. Any other title gets just the header table.
        if (title == StringTable.GetString2(-1716814926))
        {
            if (checkOption.Checked == false)
            {
                LoadData(BuildBasicQuery());
            }
            else
            {
                LoadData(BuildDetailedQuery());
            }
        }

        // Runs after LoadData, so any query table is index 0 and the header follows it.
        LoadHeaderTable();
    }

    #endregion

    #region Private Event
    private void ReportForm3_Load(object sender, EventArgs e)
    {
        InitializeForm();
    }

    private void reportPicker_CloseRequested(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Design, print and preview follow the same steps. Each takes the picker's file path, rebuilds
    /// reportData for the selected title, and passes both to a static ReportActions method.
    /// </summary>
    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        string key = reportPicker.GetFullFilePath();

        PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(key, reportData);
    }

    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        string key = reportPicker.GetFullFilePath();

        PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(key, reportData);
    }

    private void buttonCheckAll_Click(object sender, EventArgs e)
    {
        checkedListEmployees.CheckAll();
    }

    private void buttonUncheckAll_Click(object sender, EventArgs e)
    {
        checkedListEmployees.UnCheckAll();
    }

    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        string key = reportPicker.GetFullFilePath();

        PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(key, reportData);
    }
    #endregion

    #region Designer
    /// <summary>
    /// Owns the image collection. Dispose releases it along with its contents.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox groupBoxFilter;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.LabelControl labelValue;
    private DevExpress.XtraEditors.SpinEdit spinValue;
    private DevExpress.XtraEditors.DateEdit dateEditTo;
    private DevExpress.XtraEditors.DateEdit dateEditFrom;
    private DevExpress.XtraEditors.LabelControl labelFrom;
    private DevExpress.XtraEditors.LabelControl labelTo;
    private DevExpress.XtraEditors.LabelControl labelEmployees;
    private DevExpress.XtraEditors.CheckedListBoxControl checkedListEmployees;
    private DevExpress.XtraEditors.LabelControl labelUnit;
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.LabelControl labelStatus;
    private DevExpress.XtraEditors.ComboBoxEdit comboStatus;
    private DevExpress.XtraEditors.CheckEdit checkOption;
    private DevExpress.XtraEditors.SimpleButton buttonUncheckAll;
    private DevExpress.XtraEditors.SimpleButton buttonCheckAll;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls inside BeginInit/EndInit and Suspend/ResumeLayout pairs,
    /// so properties apply as a batch. It wires the picker, button and Load handlers. The picker's
    /// report type is set only here.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm3));
        this.groupBoxFilter = new System.Windows.Forms.GroupBox();
        this.checkOption = new DevExpress.XtraEditors.CheckEdit();
        this.labelStatus = new DevExpress.XtraEditors.LabelControl();
        this.comboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelUnit = new DevExpress.XtraEditors.LabelControl();
        this.labelEmployees = new DevExpress.XtraEditors.LabelControl();
        this.checkedListEmployees = new DevExpress.XtraEditors.CheckedListBoxControl();
        this.spinValue = new DevExpress.XtraEditors.SpinEdit();
        this.labelValue = new DevExpress.XtraEditors.LabelControl();
        this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
        this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
        this.labelFrom = new DevExpress.XtraEditors.LabelControl();
        this.labelTo = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        this.buttonUncheckAll = new DevExpress.XtraEditors.SimpleButton();
        this.buttonCheckAll = new DevExpress.XtraEditors.SimpleButton();
        this.groupBoxFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.checkOption.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboStatus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkedListEmployees)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinValue.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBoxFilter
        // 
        this.groupBoxFilter.Controls.Add(this.buttonUncheckAll);
        this.groupBoxFilter.Controls.Add(this.checkOption);
        this.groupBoxFilter.Controls.Add(this.buttonCheckAll);
        this.groupBoxFilter.Controls.Add(this.labelStatus);
        this.groupBoxFilter.Controls.Add(this.comboStatus);
        this.groupBoxFilter.Controls.Add(this.labelUnit);
        this.groupBoxFilter.Controls.Add(this.labelEmployees);
        this.groupBoxFilter.Controls.Add(this.checkedListEmployees);
        this.groupBoxFilter.Controls.Add(this.spinValue);
        this.groupBoxFilter.Controls.Add(this.labelValue);
        this.groupBoxFilter.Controls.Add(this.dateEditTo);
        this.groupBoxFilter.Controls.Add(this.dateEditFrom);
        this.groupBoxFilter.Controls.Add(this.labelFrom);
        this.groupBoxFilter.Controls.Add(this.labelTo);
        this.groupBoxFilter.Location = new System.Drawing.Point(12, 13);
        this.groupBoxFilter.Name = StringTable.GetString2(-1716886388);
        this.groupBoxFilter.Size = new System.Drawing.Size(435, 313);
        this.groupBoxFilter.TabIndex = 0;
        this.groupBoxFilter.TabStop = false;
        // 
        // checkOption
        // 
        this.checkOption.EditValue = true;
        this.checkOption.Location = new System.Drawing.Point(219, 257);
        this.checkOption.Name = StringTable.GetString2(-1716814953);
        this.checkOption.Properties.Caption = StringTable.GetString2(-1716814970);
        this.checkOption.Size = new System.Drawing.Size(192, 19);
        this.checkOption.TabIndex = 133;
        // 
        // labelStatus
        // 
        this.labelStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelStatus.Location = new System.Drawing.Point(7, 259);
        this.labelStatus.Name = StringTable.GetString2(-1716613345);
        this.labelStatus.Size = new System.Drawing.Size(70, 13);
        this.labelStatus.TabIndex = 131;
        this.labelStatus.Text = StringTable.GetString2(-1716893201);
        // 
        // comboStatus
        // 
        this.comboStatus.Location = new System.Drawing.Point(80, 256);
        this.comboStatus.Name = StringTable.GetString2(-1716948834);
        this.comboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.comboStatus.Size = new System.Drawing.Size(123, 20);
        this.comboStatus.TabIndex = 132;
        // 
        // labelUnit
        // 
        this.labelUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelUnit.Location = new System.Drawing.Point(143, 233);
        this.labelUnit.Name = StringTable.GetString2(-1716773791);
        this.labelUnit.Size = new System.Drawing.Size(70, 13);
        this.labelUnit.TabIndex = 130;
        this.labelUnit.Text = StringTable.GetString2(-1716869162);
        // 
        // labelEmployees
        // 
        this.labelEmployees.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelEmployees.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelEmployees.Location = new System.Drawing.Point(7, 50);
        this.labelEmployees.Name = StringTable.GetString2(-1716764941);
        this.labelEmployees.Size = new System.Drawing.Size(70, 13);
        this.labelEmployees.TabIndex = 129;
        this.labelEmployees.Text = StringTable.GetString2(-1716814990);
        // 
        // checkedListEmployees
        // 
        this.checkedListEmployees.Location = new System.Drawing.Point(80, 50);
        this.checkedListEmployees.Name = StringTable.GetString2(-1716814993);
        this.checkedListEmployees.Size = new System.Drawing.Size(195, 174);
        this.checkedListEmployees.TabIndex = 2;
        // 
        // spinValue
        // 
        this.spinValue.EditValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.spinValue.Location = new System.Drawing.Point(80, 230);
        this.spinValue.Name = StringTable.GetString2(-1716869160);
        this.spinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spinValue.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.spinValue.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.spinValue.Properties.MaxLength = 3;
        this.spinValue.Properties.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.spinValue.Properties.MinValue = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.spinValue.Size = new System.Drawing.Size(57, 20);
        this.spinValue.TabIndex = 3;
        // 
        // labelValue
        // 
        this.labelValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelValue.Location = new System.Drawing.Point(7, 233);
        this.labelValue.Name = StringTable.GetString2(-1716764885);
        this.labelValue.Size = new System.Drawing.Size(70, 13);
        this.labelValue.TabIndex = 74;
        this.labelValue.Text = StringTable.GetString2(-1716758337);
        // 
        // dateEditTo
        // 
        this.dateEditTo.EditValue = null;
        this.dateEditTo.Location = new System.Drawing.Point(271, 24);
        this.dateEditTo.Name = StringTable.GetString2(-1716754649);
        this.dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditTo.Properties.ValidateOnEnterKey = true;
        this.dateEditTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditTo.Size = new System.Drawing.Size(123, 20);
        this.dateEditTo.TabIndex = 1;
        // 
        // dateEditFrom
        // 
        this.dateEditFrom.EditValue = null;
        this.dateEditFrom.Location = new System.Drawing.Point(80, 24);
        this.dateEditFrom.Name = StringTable.GetString2(-1716754667);
        this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditFrom.Properties.ValidateOnEnterKey = true;
        this.dateEditFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditFrom.Size = new System.Drawing.Size(123, 20);
        this.dateEditFrom.TabIndex = 0;
        // 
        // labelFrom
        // 
        this.labelFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelFrom.Location = new System.Drawing.Point(7, 27);
        this.labelFrom.Name = StringTable.GetString2(-1716773755);
        this.labelFrom.Size = new System.Drawing.Size(70, 13);
        this.labelFrom.TabIndex = 72;
        this.labelFrom.Text = StringTable.GetString2(-1716754566);
        // 
        // labelTo
        // 
        this.labelTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelTo.Location = new System.Drawing.Point(221, 27);
        this.labelTo.Name = StringTable.GetString2(-1716773710);
        this.labelTo.Size = new System.Drawing.Size(34, 13);
        this.labelTo.TabIndex = 73;
        this.labelTo.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(453, 21);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(327, 305);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 131;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.reportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.reportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.reportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.reportPicker_CloseRequested));
        // 
        // buttonUncheckAll
        // 
        this.buttonUncheckAll.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonUncheckAll.Appearance.Options.UseFont = true;
        this.buttonUncheckAll.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716593933))));
        this.buttonUncheckAll.Location = new System.Drawing.Point(281, 80);
        this.buttonUncheckAll.Name = StringTable.GetString2(-1716593943);
        this.buttonUncheckAll.Size = new System.Drawing.Size(115, 24);
        this.buttonUncheckAll.TabIndex = 133;
        this.buttonUncheckAll.Text = StringTable.GetString2(-1716593979);
        this.buttonUncheckAll.Click += new System.EventHandler(this.buttonUncheckAll_Click);
        // 
        // buttonCheckAll
        // 
        this.buttonCheckAll.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonCheckAll.Appearance.Options.UseFont = true;
        this.buttonCheckAll.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716593997))));
        this.buttonCheckAll.Location = new System.Drawing.Point(281, 50);
        this.buttonCheckAll.Name = StringTable.GetString2(-1716594007);
        this.buttonCheckAll.Size = new System.Drawing.Size(115, 24);
        this.buttonCheckAll.TabIndex = 132;
        this.buttonCheckAll.Text = StringTable.GetString2(-1716594043);
        this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
        // 
        // ReportForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.groupBoxFilter);
        this.Name = StringTable.GetString2(-1716815011);
        this.Text = StringTable.GetString2(-1716815041);
        this.Load += new System.EventHandler(this.ReportForm3_Load);
        this.groupBoxFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.checkOption.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkedListEmployees)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinValue.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
