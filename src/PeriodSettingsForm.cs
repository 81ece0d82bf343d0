/*
 * Shows the period settings stored in Settings2 and writes changes back to the LogInInfo table
 * through PostgresAccess. On load, LoadSettings fills the month combos and year spinners from
 * Settings2, sets savedDate and updatedDate, shows the quarter range, disables every input and
 * hides both action buttons. SaveSettings writes the end year, start month and end month.
 * UpdateInvoices writes the opening month and start year, then runs five sales invoice stored
 * procedures over the selectedDate/updatedDate pair. Both methods show a message box, and they
 * write an audit entry only when no step threw.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

public sealed class PeriodSettingsForm : DevExpress.XtraEditors.XtraForm
{
    #region Field
    /// <summary>
    /// Its connection is opened in the constructor.
    /// </summary>
    SqliteDatabase2 sqliteDb = new SqliteDatabase2();
    /// <summary>
    /// SaveSettings and UpdateInvoices both build and run their commands on this single instance,
    /// one after another.
    /// </summary>
    PostgresAccess dbAccess;
    PriceCalculator2 priceCalculator;

    /// <summary>
    /// savedDate and updatedDate both start as the first day of the stored
    /// Settings2.StartYear/OpeningMonth month; selectedDate is set only when UpdateInvoices runs.
    /// </summary>
    private DateTime savedDate;
    /// <summary>
    /// UpdateInvoices builds this from yearSE and monthCombo. Until then it holds
    /// default(DateTime), and a successful SaveSettings copies that into savedDate.
    /// </summary>
    private DateTime selectedDate;
    /// <summary>
    /// Passed as d2 to every stored procedure. It moves to selectedDate only when the LogInInfo
    /// update and all five procedures succeed, so a failed run leaves the old value for the next
    /// attempt.
    /// </summary>
    private DateTime updatedDate;
    /// <summary>
    /// Passed as the last argument of both audit writes, and it stays empty unless a caller sets it
    /// first.
    /// </summary>
    public string AuditNote = string.Empty;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl yearLabel;
    private DevExpress.XtraEditors.LabelControl quarterLabel;
    private DevExpress.XtraEditors.LabelControl monthLabel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.ComboBoxEdit monthCombo;
    private DevExpress.XtraEditors.SpinEdit yearSE;
    private DevExpress.XtraEditors.LabelControl dateRangeLabel;
    private DevExpress.XtraEditors.ComboBoxEdit quarterCombo;
    private DevExpress.XtraEditors.LabelControl yearColonLabel;
    private DevExpress.XtraEditors.LabelControl quarterColonLabel;
    private DevExpress.XtraEditors.LabelControl monthColonLabel;
    private DevExpress.XtraEditors.SpinEdit periodYearSpin;
    private DevExpress.XtraEditors.GroupControl settingsGroup;
    private DevExpress.XtraEditors.LabelControl noteLabel;
    private DevExpress.XtraEditors.GroupControl updateGroup;
    private DevExpress.XtraEditors.SimpleButton updateButton;
    private DevExpress.XtraEditors.ComboBoxEdit dayCombo;
    private DevExpress.XtraEditors.LabelControl dayLabel;
    private DevExpress.XtraEditors.LabelControl dayColonLabel;
    #endregion

    #region Init
    /// <summary>
    /// Reads SharedState.CurrentSession when the form is created.
    /// </summary>
    public PeriodSettingsForm()
    {
        InitializeComponent();

        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);

        sqliteDb.OpenConnection();
    }
    #endregion

    #region Methods
    private void PeriodSettingsForm_Load(object sender, EventArgs e)
    {
        LoadSettings();
    }

    /// <summary>
    /// Each combo shows a month name from BeepPlayer.GetMonthName, and the save paths turn the
    /// combo text back into a number with GetMonthNumber.
    /// </summary>
    private void LoadSettings()
    {
        BeepPlayer.FillMonths(monthCombo);
        BeepPlayer.FillMonths(quarterCombo);
        BeepPlayer.FillMonths(dayCombo);

        periodYearSpin.Value = Settings2.EndYear;
        dayCombo.EditValue = BeepPlayer.GetMonthName(Settings2.EndMonth);
        quarterCombo.EditValue = BeepPlayer.GetMonthName(Settings2.StartMonth);
        monthCombo.EditValue = BeepPlayer.GetMonthName(Settings2.OpeningMonth);

        yearSE.Value = Settings2.StartYear;

        // The DateTime constructor throws if Settings2.OpeningMonth is outside 1 to 12.
        savedDate = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        updatedDate = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        // Runs after the year spin and quarter combo are set, so the label reflects the stored
        // EndYear and StartMonth.
        ShowQuarterRange();

        // With both buttons hidden and every input disabled, the form as loaded only displays
        // values.
        saveButton.Visible = false;
        updateButton.Visible = false;

        dayCombo.Enabled = false;
        periodYearSpin.Enabled = false;
        quarterCombo.Enabled = false;
        monthCombo.Enabled = false;
        yearSE.Enabled = false;

        // Disabled editors show their text in black instead of the default disabled colour.
        dayCombo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
        periodYearSpin.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
        quarterCombo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
        monthCombo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
        yearSE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
    }

    /// <summary>
    /// Settings2 values change before the update runs and are not restored if Execute throws.
    /// </summary>
    private void SaveSettings()
    {
        // errMsg collects exception messages and cols counts failed steps. A non-zero count shows
        // the error box instead of writing the audit entry.
        string errMsg = string.Empty;
        int cols = 0;

        Settings2.EndYear = Convert.ToInt32(periodYearSpin.Value);
        Settings2.StartMonth = BeepPlayer.GetMonthNumber(quarterCombo.Text);
        Settings2.EndMonth = BeepPlayer.GetMonthNumber(dayCombo.Text);

        // The phase and table go in first, then the key pair, then the fields, and Execute
        // sends them all together.
        dbAccess.Prepare(PostgresAccess.ConnectionPhase.Update, "LogInInfo");
        // The first parameter pair is built from two StringTable entries, and both update paths
        // send the same pair.
        dbAccess.AddParameter(StringTable.GetString2(-1716700888), StringTable.GetString2(-1716690926));
        dbAccess.AddParameter("FacInv_Day", Settings2.EndYear);
        dbAccess.AddParameter("FacInv_YearMonth", Settings2.StartMonth);
        dbAccess.AddParameter("FacInv_YearMonthQ", Settings2.EndMonth);

        try
        {
            dbAccess.Execute();
        }
        catch (Exception ex)
        {
            errMsg = errMsg + "Update LogInInfo 資料表失敗!" + ex.Message + "\n";
            cols++;
        }

        if (cols == 0)
        {
            // savedDate takes whatever selectedDate UpdateInvoices last built.
            savedDate = selectedDate;
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.sales, string.Empty, "發票開立每月報表作業", EmptyMarker.AuditSeverity.CUD, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, AuditNote);
            MessageBox.Show("資料存檔完成!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            MessageBox.Show("儲存時錯誤!\n" + errMsg + "請確定資料是否有錯誤!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void saveButton_Click(object sender, EventArgs e)
    {
        SaveSettings();
    }

    private void updateButton_Click(object sender, EventArgs e)
    {
        UpdateInvoices();
    }

    /// <summary>
    /// Each step is tried even after an earlier one throws, because failures only add to errMsg and
    /// cols. So the procedures still run after a failed LogInInfo update.
    /// </summary>
    private void UpdateInvoices()
    {
        string errMsg = string.Empty;
        int cols = 0;
        string storProcName = string.Empty;

        // As in SaveSettings, Settings2 is updated first and stays changed on failure.
        Settings2.OpeningMonth = BeepPlayer.GetMonthNumber(monthCombo.Text);
        Settings2.StartYear = Convert.ToInt32(yearSE.Value);

        dbAccess.Prepare(PostgresAccess.ConnectionPhase.Update, "LogInInfo");
        dbAccess.AddParameter(StringTable.GetString2(-1716700888), StringTable.GetString2(-1716690926));
        dbAccess.AddParameter("yMonth", Settings2.OpeningMonth);
        dbAccess.AddParameter("year", Settings2.StartYear);
        try
        {
            dbAccess.Execute();
        }
        catch (Exception ex)
        {
            errMsg = errMsg + "Update LogInInfo 資料表失敗!" + ex.Message + "\n";
            cols++;
        }

        // With yearSE at 2024 and March selected, this is 2024-03-01. The DateTime constructor
        // throws here, outside any try block, if GetMonthNumber returns a value outside 1 to 12.
        selectedDate = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        storProcName = "sp_SalesInvoiceUpdate00";
        dbAccess.SetProcedure(storProcName);
        dbAccess.AddParameter("d1", selectedDate);
        // For example, if the form loaded 2024-01-01 and March is now selected, d1 is 2024-03-01
        // and d2 is 2024-01-01.
        dbAccess.AddParameter("d2", updatedDate);
        try
        {
            dbAccess.Execute();
        }
        catch (Exception ex)
        {
            errMsg = errMsg + ex.Message + "\n";
            cols++;
        }

        string calDate = string.Empty;
        // With StartYear 2024 and OpeningMonth 3, this begins "2024/03", where the "00" format
        // pads the month to two digits. A StringTable suffix follows.
        calDate = Settings2.StartYear.ToString() + "/" + Settings2.OpeningMonth.ToString("00") + StringTable.GetString2(-1716946529);

        storProcName = "sp_SalesInvoiceUpdate01";
        dbAccess.SetProcedure(storProcName);
        dbAccess.AddParameter("inputDate", calDate);
        dbAccess.AddParameter("d1", selectedDate);
        dbAccess.AddParameter("d2", updatedDate);
        try
        {
            dbAccess.Execute();
        }
        catch (Exception ex)
        {
            errMsg = errMsg + ex.Message + "\n";
            cols++;
        }

        storProcName = "sp_SalesInvoiceUpdate02";
        dbAccess.SetProcedure(storProcName);
        dbAccess.AddParameter("d1", selectedDate);
        dbAccess.AddParameter("d2", updatedDate);
        try
        {
            dbAccess.Execute();
        }
        catch (Exception ex)
        {
            errMsg = errMsg + ex.Message + "\n";
            cols++;
        }

        storProcName = "sp_SalesInvoiceUpdate03";
        dbAccess.SetProcedure(storProcName);
        dbAccess.AddParameter("d1", selectedDate);
        dbAccess.AddParameter("d2", updatedDate);
        try
        {
            dbAccess.Execute();
        }
        catch (Exception ex)
        {
            errMsg = errMsg + ex.Message + "\n";
            cols++;
        }

        storProcName = "sp_SalesInvoiceUpdate04";
        dbAccess.SetProcedure(storProcName);
        dbAccess.AddParameter("d1", selectedDate);
        dbAccess.AddParameter("d2", updatedDate);
        try
        {
            dbAccess.Execute();
        }
        catch (Exception ex)
        {
            errMsg = errMsg + ex.Message + "\n";
            cols++;
        }

        // Only a run with zero failures advances updatedDate and writes the audit entry, which
        // uses its own task text.
        if (cols == 0)
        {
            // After this, repeating the run with the same selection passes the same date as d1 and
            // d2.
            updatedDate = selectedDate;
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.sales, string.Empty, "更新發票號碼", EmptyMarker.AuditSeverity.CUD, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, AuditNote);
            MessageBox.Show("資料存檔完成!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            MessageBox.Show("儲存時錯誤!\n" + errMsg + "請確定資料是否有錯誤!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void quarterCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowQuarterRange();
    }

    /// <summary>
    /// The quarter combo and the year spin both redraw the range label when their value changes.
    /// </summary>
    private void periodYearSpin_EditValueChanged(object sender, EventArgs e)
    {
        ShowQuarterRange();
    }

    /// <summary>
    /// Shows the date range returned by LookupBinder.GetPeriodRange for the selected quarter entry
    /// and year. The combo index is zero-based, so the first entry is passed as 1.
    /// </summary>
    private void ShowQuarterRange()
    {
        DateTime firstDate = DateTime.Today;
        DateTime lastDate = DateTime.Today;
        // SelectedIndex is -1 when nothing is selected, which gives 0 here.
        int month1 = quarterCombo.SelectedIndex + 1;
        // The designer limits this spin to 2000 through 2100.
        int year1 = Convert.ToInt32(periodYearSpin.EditValue);

        // firstDate and lastDate start as today and keep that value unless GetPeriodRange assigns
        // them.
        LookupBinder.GetPeriodRange(month1, year1, ref firstDate, ref lastDate);
        // The label shows two dates joined by a tilde, each formatted as yyyy/MM/dd.
        dateRangeLabel.Text = firstDate.ToString("yyyy/MM/dd") + "~" + lastDate.ToString("yyyy/MM/dd");
    }
    #endregion

    /// <summary>
    /// Releases the components container before the base disposal.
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
    /// Builds the layout. settingsGroup holds the controls SaveSettings reads (dayCombo,
    /// periodYearSpin, quarterCombo) plus the hidden save button. updateGroup holds monthCombo,
    /// yearSE and the hidden update button. Both year spins accept four characters between 2000 and
    /// 2100, and only quarterCombo and periodYearSpin get change handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodSettingsForm));
        this.yearLabel = new DevExpress.XtraEditors.LabelControl();
        this.quarterLabel = new DevExpress.XtraEditors.LabelControl();
        this.monthLabel = new DevExpress.XtraEditors.LabelControl();
        this.monthCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.yearSE = new DevExpress.XtraEditors.SpinEdit();
        this.dateRangeLabel = new DevExpress.XtraEditors.LabelControl();
        this.quarterCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.yearColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.quarterColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.monthColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.periodYearSpin = new DevExpress.XtraEditors.SpinEdit();
        this.settingsGroup = new DevExpress.XtraEditors.GroupControl();
        this.dayLabel = new DevExpress.XtraEditors.LabelControl();
        this.dayColonLabel = new DevExpress.XtraEditors.LabelControl();
        this.dayCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.noteLabel = new DevExpress.XtraEditors.LabelControl();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.updateGroup = new DevExpress.XtraEditors.GroupControl();
        this.updateButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.monthCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.yearSE.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.quarterCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodYearSpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.settingsGroup)).BeginInit();
        this.settingsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dayCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.updateGroup)).BeginInit();
        this.updateGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // yearLabel
        // 
        this.yearLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.yearLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.yearLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.yearLabel.Location = new System.Drawing.Point(33, 72);
        this.yearLabel.Name = StringTable.GetString2(-1716773465);
        this.yearLabel.Size = new System.Drawing.Size(150, 32);
        this.yearLabel.TabIndex = 3;
        this.yearLabel.Text = StringTable.GetString2(-1716945921);
        // 
        // quarterLabel
        // 
        this.quarterLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.quarterLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.quarterLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.quarterLabel.Location = new System.Drawing.Point(33, 117);
        this.quarterLabel.Name = StringTable.GetString2(-1716764885);
        this.quarterLabel.Size = new System.Drawing.Size(150, 17);
        this.quarterLabel.TabIndex = 6;
        this.quarterLabel.Text = StringTable.GetString2(-1716945983);
        // 
        // monthLabel
        // 
        this.monthLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.monthLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.monthLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.monthLabel.Location = new System.Drawing.Point(33, 42);
        this.monthLabel.Name = StringTable.GetString2(-1716764941);
        this.monthLabel.Size = new System.Drawing.Size(150, 20);
        this.monthLabel.TabIndex = 0;
        this.monthLabel.Text = StringTable.GetString2(-1716946009);
        // 
        // monthCombo
        // 
        this.monthCombo.Location = new System.Drawing.Point(206, 42);
        this.monthCombo.Name = StringTable.GetString2(-1716626408);
        this.monthCombo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.monthCombo.Properties.DropDownRows = 12;
        this.monthCombo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        this.monthCombo.Properties.ValidateOnEnterKey = true;
        this.monthCombo.Size = new System.Drawing.Size(129, 20);
        this.monthCombo.TabIndex = 2;
        // 
        // yearSE
        // 
        this.yearSE.EditValue = new decimal(new int[] { 2000, 0, 0, 0 });
        this.yearSE.Location = new System.Drawing.Point(341, 42);
        this.yearSE.Name = StringTable.GetString2(-1716733153);
        this.yearSE.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.yearSE.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.yearSE.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.yearSE.Properties.MaxLength = 4;
        this.yearSE.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
        this.yearSE.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
        this.yearSE.Size = new System.Drawing.Size(57, 20);
        this.yearSE.TabIndex = 3;
        // 
        // dateRangeLabel
        // 
        this.dateRangeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateRangeLabel.Location = new System.Drawing.Point(206, 142);
        this.dateRangeLabel.Name = StringTable.GetString2(-1716754621);
        this.dateRangeLabel.Size = new System.Drawing.Size(216, 13);
        this.dateRangeLabel.TabIndex = 9;
        this.dateRangeLabel.Text = "/";
        // 
        // quarterCombo
        // 
        this.quarterCombo.Location = new System.Drawing.Point(206, 116);
        this.quarterCombo.Name = StringTable.GetString2(-1716733175);
        this.quarterCombo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.quarterCombo.Properties.DropDownRows = 12;
        this.quarterCombo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        this.quarterCombo.Properties.ValidateOnEnterKey = true;
        this.quarterCombo.Size = new System.Drawing.Size(129, 20);
        this.quarterCombo.TabIndex = 8;
        this.quarterCombo.SelectedIndexChanged += new System.EventHandler(this.quarterCombo_SelectedIndexChanged);
        // 
        // yearColonLabel
        // 
        this.yearColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.yearColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.yearColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.yearColonLabel.Location = new System.Drawing.Point(187, 79);
        this.yearColonLabel.Name = StringTable.GetString2(-1716758431);
        this.yearColonLabel.Size = new System.Drawing.Size(17, 20);
        this.yearColonLabel.TabIndex = 4;
        this.yearColonLabel.Text = StringTable.GetString2(-1716768310);
        // 
        // quarterColonLabel
        // 
        this.quarterColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.quarterColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.quarterColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.quarterColonLabel.Location = new System.Drawing.Point(187, 116);
        this.quarterColonLabel.Name = StringTable.GetString2(-1716683970);
        this.quarterColonLabel.Size = new System.Drawing.Size(17, 20);
        this.quarterColonLabel.TabIndex = 7;
        this.quarterColonLabel.Text = StringTable.GetString2(-1716768310);
        // 
        // monthColonLabel
        // 
        this.monthColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.monthColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.monthColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.monthColonLabel.Location = new System.Drawing.Point(187, 42);
        this.monthColonLabel.Name = StringTable.GetString2(-1716734348);
        this.monthColonLabel.Size = new System.Drawing.Size(17, 20);
        this.monthColonLabel.TabIndex = 1;
        this.monthColonLabel.Text = StringTable.GetString2(-1716768310);
        // 
        // periodYearSpin
        // 
        this.periodYearSpin.EditValue = new decimal(new int[] { 2000, 0, 0, 0 });
        this.periodYearSpin.Location = new System.Drawing.Point(206, 79);
        this.periodYearSpin.Name = StringTable.GetString2(-1716946047);
        this.periodYearSpin.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
        this.periodYearSpin.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.periodYearSpin.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.periodYearSpin.Properties.MaxLength = 4;
        this.periodYearSpin.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
        this.periodYearSpin.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
        this.periodYearSpin.Size = new System.Drawing.Size(57, 20);
        this.periodYearSpin.TabIndex = 5;
        this.periodYearSpin.EditValueChanged += new System.EventHandler(this.periodYearSpin_EditValueChanged);
        // 
        // settingsGroup
        // 
        this.settingsGroup.Controls.Add(this.dayLabel);
        this.settingsGroup.Controls.Add(this.dayColonLabel);
        this.settingsGroup.Controls.Add(this.dayCombo);
        this.settingsGroup.Controls.Add(this.yearLabel);
        this.settingsGroup.Controls.Add(this.quarterLabel);
        this.settingsGroup.Controls.Add(this.quarterCombo);
        this.settingsGroup.Controls.Add(this.saveButton);
        this.settingsGroup.Controls.Add(this.periodYearSpin);
        this.settingsGroup.Controls.Add(this.dateRangeLabel);
        this.settingsGroup.Controls.Add(this.yearColonLabel);
        this.settingsGroup.Controls.Add(this.quarterColonLabel);
        this.settingsGroup.Location = new System.Drawing.Point(12, 12);
        this.settingsGroup.Name = StringTable.GetString2(-1716946049);
        this.settingsGroup.Size = new System.Drawing.Size(503, 214);
        this.settingsGroup.TabIndex = 0;
        this.settingsGroup.Text = StringTable.GetString2(-1716946077);
        // 
        // dayLabel
        // 
        this.dayLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dayLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.dayLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dayLabel.Location = new System.Drawing.Point(33, 37);
        this.dayLabel.Name = StringTable.GetString2(-1716773791);
        this.dayLabel.Size = new System.Drawing.Size(150, 33);
        this.dayLabel.TabIndex = 0;
        this.dayLabel.Text = StringTable.GetString2(-1716946085);
        // 
        // dayColonLabel
        // 
        this.dayColonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dayColonLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.dayColonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dayColonLabel.Location = new System.Drawing.Point(187, 42);
        this.dayColonLabel.Name = StringTable.GetString2(-1716773755);
        this.dayColonLabel.Size = new System.Drawing.Size(17, 20);
        this.dayColonLabel.TabIndex = 1;
        this.dayColonLabel.Text = StringTable.GetString2(-1716768310);
        // 
        // dayCombo
        // 
        this.dayCombo.Location = new System.Drawing.Point(206, 42);
        this.dayCombo.Name = StringTable.GetString2(-1716946136);
        this.dayCombo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.dayCombo.Properties.DropDownRows = 12;
        this.dayCombo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        this.dayCombo.Properties.ValidateOnEnterKey = true;
        this.dayCombo.Size = new System.Drawing.Size(129, 20);
        this.dayCombo.TabIndex = 2;
        // 
        // saveButton
        // 
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.saveButton.Location = new System.Drawing.Point(401, 172);
        this.saveButton.Name = StringTable.GetString2(-1716764821);
        this.saveButton.Size = new System.Drawing.Size(84, 24);
        this.saveButton.TabIndex = 10;
        this.saveButton.Text = StringTable.GetString2(-1716764837);
        this.saveButton.Visible = false;
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // noteLabel
        // 
        this.noteLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.noteLabel.Appearance.ForeColor = System.Drawing.Color.Red;
        this.noteLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.noteLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.noteLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.noteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.noteLabel.Location = new System.Drawing.Point(29, 324);
        this.noteLabel.Name = StringTable.GetString2(-1716750303);
        this.noteLabel.Size = new System.Drawing.Size(468, 13);
        this.noteLabel.TabIndex = 4;
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(431, 324);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 30);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // updateGroup
        // 
        this.updateGroup.Controls.Add(this.updateButton);
        this.updateGroup.Controls.Add(this.monthCombo);
        this.updateGroup.Controls.Add(this.monthColonLabel);
        this.updateGroup.Controls.Add(this.monthLabel);
        this.updateGroup.Controls.Add(this.yearSE);
        this.updateGroup.Location = new System.Drawing.Point(12, 232);
        this.updateGroup.Name = StringTable.GetString2(-1716946172);
        this.updateGroup.Size = new System.Drawing.Size(503, 86);
        this.updateGroup.TabIndex = 1;
        this.updateGroup.Text = StringTable.GetString2(-1716946191);
        // 
        // updateButton
        // 
        this.updateButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716946239))));
        this.updateButton.Location = new System.Drawing.Point(404, 40);
        this.updateButton.Name = StringTable.GetString2(-1716946246);
        this.updateButton.Size = new System.Drawing.Size(84, 24);
        this.updateButton.TabIndex = 5;
        this.updateButton.Text = StringTable.GetString2(-1716764837);
        this.updateButton.Visible = false;
        this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
        // 
        // PeriodSettingsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(527, 364);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.updateGroup);
        this.Controls.Add(this.noteLabel);
        this.Controls.Add(this.settingsGroup);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716946263);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716946303);
        this.Load += new System.EventHandler(this.PeriodSettingsForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.monthCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.yearSE.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.quarterCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodYearSpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.settingsGroup)).EndInit();
        this.settingsGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dayCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.updateGroup)).EndInit();
        this.updateGroup.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
