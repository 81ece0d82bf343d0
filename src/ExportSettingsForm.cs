/*
 * Loads the export schedule from the static Settings2 store into the form's editors, lets the user
 * change it, and saves it back when btn_exit is clicked. LoadSettings fills the controls on Load
 * and again after a successful save, so the form always shows what was just stored. The three
 * CheckedChanged handlers keep monthly apart from daily and weekly: checking daily or weekly
 * clears monthly, and checking monthly clears both. A save writes Settings2 first, then the SQLite
 * store opened in the constructor, then the audit log.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Ionic.Zip;

public sealed partial class ExportSettingsForm : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess pgAccess;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Opened once in the constructor and kept open, so each save in btn_exit_Click can call
    /// UpdateValue without connecting first.
    /// </summary>
    private SqliteDatabase2 sqliteDb = new SqliteDatabase2();

    /// <summary>
    /// Passed as the last argument to the audit entry after a successful save; it stays empty
    /// unless a caller sets it before the form is used.
    /// </summary>
    public string LogFilePath = string.Empty;
    public ExportSettingsForm()
    {
        InitializeComponent();
        pgAccess = new PostgresAccess(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        sqliteDb.OpenConnection();
    }

    private delegate void MessageCallback(string p0);
    

    /// <summary>
    /// Picks the notice text from the license edition. Edition 100 uses the configured notice, and
    /// edition 55 in mode 0 uses a fixed string. Any other case gets a different string and also
    /// unchecks and disables the schedule checkbox.
    /// </summary>
    private void ApplyLicenseNotice()
    {
        if (LicenseInfo.Edition == 100)
        {
            this.lbl_notice.Text = Settings2.NoticeText;
        }
        else if ((LicenseInfo.Edition == 55) && ((int)LicenseInfo.CurrentMode == 0))
        {
            this.lbl_notice.Text = StringTable.GetString2(-1716731729);
        }
        else
        {
            this.lbl_notice.Text = StringTable.GetString2(-1716731749);
            this.chk_schedule.Checked = false;
            this.chk_schedule.Enabled = false;
        }
    }

    private void LoadSettings()
    {
        // Runs before the controls are filled, so the license check is applied on every load and
        // on every reload after a save.
        this.ApplyLicenseNotice();
        this.lbl_server.Text = StringTable.GetString2(-1716731821);
        BeepPlayer.AddComboItem(cbo_monthly, StringTable.GetString2(-1716731187), StringTable.GetString2(-1716767739), true);
        BeepPlayer.AddComboItem(cbo_monthly, StringTable.GetString2(-1716731208), StringTable.GetString2(-1716731673), false);
        BeepPlayer.AddComboItem(cbo_monthly, StringTable.GetString2(-1716731246), StringTable.GetString2(-1716758011), false);
        BeepPlayer.AddComboItem(cbo_monthly, StringTable.GetString2(-1716731252), StringTable.GetString2(-1716758004), false);
       
        // Locks all three schedule editors first; the checks at the end unlock only those whose
        // checkbox ends up checked.
        this.timeEdit_time.Properties.ReadOnly = true;
        this.timeEdit_weekly.Properties.ReadOnly = true;
        this.cbo_monthly.Enabled = false;

        // default setting
        this.txt_source_path.EditValue = Settings2.DatabaseHost;
        this.txt_target_file.EditValue = Settings2.DatabaseName;
        // Setting Checked fires the CheckedChanged handlers when the value changes, so order
        // matters here. If both IsDirty and IsReadOnly are true, setting daily to true unchecks
        // monthly. Then setting monthly to true runs its handler, which unchecks daily and weekly,
        // so monthly alone stays checked.
        this.chk_schedule.Checked = Settings2.ConfirmClose;
        this.chk_daily.Checked = Settings2.IsDirty;
        this.chk_weekly.Checked = Settings2.IsBusy;
        this.chk_monthly.Checked = Settings2.IsReadOnly;
        // ParseExact throws if the stored time does not match the format exactly. Save writes the
        // times with the same format and culture, so values saved by this form read back cleanly.
        DateTime time_value = DateTime.ParseExact(Settings2.DailyTime, StringTable.GetString2(-1716730282), System.Globalization.CultureInfo.CreateSpecificCulture(StringTable.GetString2(-1716730278)));
        this.timeEdit_time.EditValue = time_value;
        time_value = DateTime.ParseExact(Settings2.WeeklyTime, StringTable.GetString2(-1716730282), System.Globalization.CultureInfo.CreateSpecificCulture(StringTable.GetString2(-1716730278)));
        this.timeEdit_weekly.EditValue = time_value;

        BeepPlayer.SelectComboItem(cbo_monthly, Settings2.Culture);
        this.txt_folder.EditValue = Settings2.DateFormat;

        // Setting Checked fires no handler when the value is unchanged, so the read-only state is
        // set directly here to match the final checkbox values.
        if (chk_daily.Checked == true)
        {
            this.timeEdit_time.Properties.ReadOnly = false;
        }
        else
        {
            this.timeEdit_time.Properties.ReadOnly = true;
        }
        if (chk_weekly.Checked == true)
        {
            this.timeEdit_weekly.Properties.ReadOnly = false;
        }
        else
        {
            this.timeEdit_weekly.Properties.ReadOnly = true;
        }
        if (chk_monthly.Checked == true)
        {
            this.cbo_monthly.Enabled = true;
        }
        else
        {
            this.cbo_monthly.Enabled = false;
        }
    }
    private void ExportSettingsForm_Load(object sender, EventArgs e)
    {
        this.LoadSettings();

    }

    private void btn_folder_Click(object sender, EventArgs e)
    {
        string chosen_path = string.Empty;
        // Opens the folder dialog at the stored folder. The dialog result is not checked: if
        // Cancel leaves a non-empty SelectedPath, that path is still copied into the textbox.
        fbd_folder.SelectedPath = Settings2.DateFormat;
        fbd_folder.ShowDialog();
        // A blank or whitespace-only selection leaves the textbox as it was.
        if (!fbd_folder.SelectedPath.Trim().Equals(string.Empty))
        {
            chosen_path = fbd_folder.SelectedPath.Trim();
            txt_folder.Text = chosen_path;
        }
    }

    private void btn_exit_Click(object sender, EventArgs e)
    {
        // Starts at -1 but is overwritten by the first UpdateValue call; only the final OR of all
        // results decides success.
        int val = -1;
        int error_count = 0;

        //ตรวจสอบข้อมูลให้ถูกต้อง
        if (txt_folder.Text.Trim().Equals(string.Empty))
        {
            // Returns before anything is stored, so an empty folder changes neither Settings2 nor
            // the database.
            MessageBox.Show(StringTable.GetString2(-1716731271), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        //เก็บค่าลงตัวแปร
        Settings2.ConfirmClose = this.chk_schedule.Checked;
        Settings2.IsDirty = this.chk_daily.Checked;
        Settings2.IsBusy = this.chk_weekly.Checked;
        Settings2.IsReadOnly = this.chk_monthly.Checked;
        Settings2.DailyTime = timeEdit_time.Time.ToString(StringTable.GetString2(-1716730282), System.Globalization.CultureInfo.CreateSpecificCulture(StringTable.GetString2(-1716730278)));
        Settings2.WeeklyTime = timeEdit_weekly.Time.ToString(StringTable.GetString2(-1716730282), System.Globalization.CultureInfo.CreateSpecificCulture(StringTable.GetString2(-1716730278)));
        Settings2.Culture = BeepPlayer.GetSelectedValue(cbo_monthly);
        Settings2.DateFormat = this.txt_folder.EditValue.ToString();


        //เก็บค่าการ setting ลงไฟล์
        val = sqliteDb.UpdateValue(StringTable.GetString2(-1716731343), Settings2.DateFormat);
        val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716731369), Settings2.DailyTime);
        val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716731380), Settings2.WeeklyTime);
        val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716728351), Settings2.Culture);

        // Each flag is stored as one of two fixed strings, chosen by the checkbox value just
        // copied into Settings2.
        if (Settings2.ConfirmClose == true)
        {
            val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716728378), StringTable.GetString2(-1716777903));
        }
        else
        {
            val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716728378), StringTable.GetString2(-1716772351));
        }
        if (Settings2.IsDirty == true)
        {
            val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716728389), StringTable.GetString2(-1716777903));
        }
        else
        {
            val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716728389), StringTable.GetString2(-1716772351));
        }
        if (Settings2.IsBusy == true)
        {
            val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716728422), StringTable.GetString2(-1716777903));
        }
        else
        {
            val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716728422), StringTable.GetString2(-1716772351));
        }
        if (Settings2.IsReadOnly == true)
        {
            val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716728455), StringTable.GetString2(-1716777903));
        }
        else
        {
            val |= sqliteDb.UpdateValue(StringTable.GetString2(-1716728455), StringTable.GetString2(-1716772351));
        }

        // error_count can only be 0 or 1 here, because it rises once at most from the combined
        // val.
        if (val != 0)
        {
            error_count++;
        }

        if (error_count == 0)
        {
            // The audit entry is written only when every database write succeeded; after it, a
            // message chosen by license mode is shown.
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Edit, string.Empty, StringTable.GetString2(-1716728488), EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, LogFilePath);
            if ((int)LicenseInfo.CurrentMode == 0)
            {
                MessageBox.Show(StringTable.GetString2(-1716752048), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                MessageBox.Show(StringTable.GetString2(-1716728537), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Reloads the form from Settings2 so the controls reflect the values that were just
            // saved.
            this.LoadSettings();
        }
        else
        {
            MessageBox.Show(StringTable.GetString2(-1716728666), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
    }

    private void ExportSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void chk_schedule_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void chk_daily_CheckedChanged(object sender, EventArgs e)
    {

        if (this.chk_daily.Checked)
        {
            this.timeEdit_time.Properties.ReadOnly = false;
            // Clearing monthly runs its handler, which disables the monthly combo; this keeps
            // daily and monthly from both being checked.
            this.chk_monthly.Checked = false;
        }
        else { this.timeEdit_time.Properties.ReadOnly = true; }
    }

    private void chk_weekly_CheckedChanged(object sender, EventArgs e)
    {

        if (this.chk_weekly.Checked)
        {
            this.timeEdit_weekly.Properties.ReadOnly = false;
            this.chk_monthly.Checked = false;
        }
        else { this.timeEdit_weekly.Properties.ReadOnly = true; }
    }

    private void chk_monthly_CheckedChanged(object sender, EventArgs e)
    {
        if (this.chk_monthly.Checked)
        {
            this.cbo_monthly.Enabled = true;
            // Unchecking daily and weekly runs their handlers' else branches, which make both time
            // editors read-only. Those branches do not touch monthly, so the handlers do not loop.
            this.chk_daily.Checked = false;
            this.chk_weekly.Checked = false;
        }
        else { this.cbo_monthly.Enabled = false; }
    }
}
