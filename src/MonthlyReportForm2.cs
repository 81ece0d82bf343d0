/*
 * Collects report criteria, derives period boundary dates, runs database commands and hands the
 * results to a report viewer. The criteria are a report type from a two-item combo, a date range
 * or a single month, and a member type. Loading fills defaults through __buildData. Combo and
 * date-edit changes recompute the derived dates through __checkDay (range mode, first combo item)
 * or __checkMonth (month mode, second item). These share many DateTime fields and reuse
 * _boundStart/_boundEnd as scratch. Both buttons run __checkGood, then BuildData, then
 * BuildDataLoadCond, then pass _reportData to ReportActions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

/// <summary>
/// Summary description for MonthlyReportForm2.
/// </summary>
public sealed class MonthlyReportForm2 : DevExpress.XtraEditors.XtraForm
{
    // Private member/variables
    private PostgresAccess _db;
    private LookupBinder _lookupBinder;
    /// <summary>
    /// Rebuilt on every button click: BuildData clears its tables and adds the result table, then
    /// BuildDataLoadCond appends the condition table.
    /// </summary>
    private DataSet _reportData = new DataSet(StringTable.GetString2(-1716772986));
    private DateTime _periodStart, _beforeStart;
    /// <summary>
    /// _boundStart and _boundEnd receive the output of every SettingsStore.GetMonthBounds call, so
    /// each call overwrites them; __checkGood reads them right after __checkDay.
    /// </summary>
    private DateTime _startDate, _endDate, _boundStart, _boundEnd;
    /// <summary>
    /// These month-mode fields hold the current and previous month windows; __checkMonth fills them
    /// and BuildData passes them as parameters.
    /// </summary>
    private DateTime _monthPeriodStart, _prevMonthEnd, _monthStart, _monthEnd, _curPeriodStart, _curBeforeEnd;
    private DateTime _curFrom, _curTo, _prevPeriodStart, _prevBeforeEnd, _prevFrom, _prevTo;
    private Bootstrapper _bootstrapper;
    private string _reportDir = string.Empty, _reportFile = string.Empty;
    private System.Windows.Forms.GroupBox _criteriaGroup;
    private DevExpress.Utils.ImageCollection _imageCollection;
    private DevExpress.XtraEditors.DateEdit _startDateEdit;
    private DevExpress.XtraEditors.LabelControl _startDateLabel;
    private DevExpress.XtraEditors.LabelControl _toLabel;
    private DevExpress.XtraEditors.DateEdit _endDateEdit;
    private DevExpress.XtraEditors.LabelControl _reportTypeLabel;
    private DevExpress.XtraEditors.ComboBoxEdit _reportTypeCombo;
    private DevExpress.XtraEditors.LookUpEdit _memberTypeLookUp;
    private DevExpress.XtraEditors.LabelControl _memberTypeLabel;
    private DevExpress.XtraEditors.LabelControl _periodLabel;
    private DevExpress.XtraEditors.SimpleButton _queryButton;
    private DevExpress.XtraEditors.SimpleButton _exitButton;
    private DevExpress.XtraEditors.SimpleButton _outputButton;
    private System.ComponentModel.IContainer components = null;

    public MonthlyReportForm2()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        _db = new PostgresAccess(SharedState.CurrentSession);
        _lookupBinder = new LookupBinder();
        _bootstrapper = new Bootstrapper();
        // The full report path is assembled at click time as this directory, a separator string,
        // _reportFile and Settings2.ReportFileExtension.
        _reportDir = Application.StartupPath + StringTable.GetString2(-1716772981);
        _reportFile = StringTable.GetString2(-1716893634);
    }
    void __buildData() 
    {
        _startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // The end is the last millisecond of the month: for a day in March, the start is March 1
        // 00:00 and the end is March 31 23:59:59.999.
        _endDate = _endDate.AddMonths(1).AddMilliseconds(-1);
        _startDateEdit.EditValue = _startDate;
        _endDateEdit.EditValue = _endDate;
        // This is only a seed; __checkDay replaces _periodStart with the period start for the
        // chosen start date.
        _periodStart = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);

        _lookupBinder.BindLookUpWithOptions(_memberTypeLookUp, StringTable.GetString2(-1716780326), true, false);
        // An empty value means no member type is chosen; BuildData sends it as an empty string in
        // range mode.
        _memberTypeLookUp.EditValue = string.Empty;
        _reportTypeCombo.Properties.Items.Clear();
        _reportTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716893673));
        _reportTypeCombo.Properties.Items.Add(StringTable.GetString2(-1716893672));
        // Defaults to the second item, so the form opens in month mode.
        _reportTypeCombo.EditValue = StringTable.GetString2(-1716893672);

        // The query button is disabled if either condition holds; the output button stays
        // available.
        if (!Settings2.ShowFooter)
            _queryButton.Enabled = false;
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
            _queryButton.Enabled = false;
    }

    void __checkDay()
    {
        _startDate = _startDateEdit.DateTime;
        _beforeStart = _startDateEdit.DateTime;

        // Year 1 means the edit holds DateTime.MinValue (no date), so the current time is used
        // instead.
        if (_beforeStart.Year == 1)
            _beforeStart = DateTime.Now;

        // _beforeStart is the instant just before the start: March 1 00:00 gives February's last
        // day at 23:59:59.999.
        _beforeStart = _beforeStart.AddMilliseconds(-1);
        // Finds the period bounds that contain the start date, shows them in _periodLabel, and
        // makes their start the first procedure parameter.
        SettingsStore.GetMonthBounds(_startDate, out _boundStart, out _boundEnd);
        _periodLabel.Text = StringTable.GetString2(-1716773162) + _boundStart.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) + _boundEnd.ToString(StringTable.GetString2(-1716773173));
        _periodStart = _boundStart;
    }

    void __checkMonth()
    {
        // With no end date the previous month-mode values stay as they were.
        if (_endDateEdit.DateTime == DateTime.MinValue)
            return;
        _monthStart = new DateTime(_endDateEdit.DateTime.Year, _endDateEdit.DateTime.Month, 1);
        // For an end date of May 20: _monthStart is May 1, _monthEnd is May 31 23:59:59.999 and
        // _prevMonthEnd is April 30 23:59:59.999.
        _monthEnd = _monthStart.AddMonths(1).AddMilliseconds(-1);
        _prevMonthEnd = _monthStart.AddMilliseconds(-1);
        SettingsStore.GetMonthBounds(_monthStart, out _boundStart, out _boundEnd);
        _monthPeriodStart = _boundStart;

        _curFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _curTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        _curFrom = _endDateEdit.DateTime;
        _curTo = _endDateEdit.DateTime;
        // By default the day before the end date is used; the block below replaces it with the end
        // date itself when the two dates format alike.
        _curBeforeEnd = _curTo.AddDays(-1);

        if (_curFrom.ToString(StringTable.GetString2(-1716778134)).Equals(_curTo.ToString(StringTable.GetString2(-1716778134))))
        {
            _curFrom = _curTo;
            _curBeforeEnd = _curTo;
        }
        SettingsStore.GetMonthBounds(_curFrom, out _boundStart, out _boundEnd);
        _periodLabel.Text = StringTable.GetString2(-1716773162) + _boundStart.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) + _boundEnd.ToString(StringTable.GetString2(-1716773173));
        _curPeriodStart = _boundStart;

        _prevFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _prevTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _prevFrom = _endDateEdit.DateTime.AddMonths(-1);
        // AddMonths clamps the day, so March 31 becomes February 28 or 29; the helper then snaps
        // to that month's last day at 23:59:59.
        _prevFrom = __setToEndOfMonth(_prevFrom.Year, _prevFrom.Month);
        _prevTo = _endDateEdit.DateTime.AddMonths(-1);
        _prevTo = __setToEndOfMonth(_prevTo.Year, _prevTo.Month);
        _prevBeforeEnd = _prevTo.AddDays(-1);

        if (_prevFrom.ToString(StringTable.GetString2(-1716778134)).Equals(_prevTo.ToString(StringTable.GetString2(-1716778134))))
        {
            _prevFrom = _prevTo;
            _prevBeforeEnd = _prevTo;
        }
        SettingsStore.GetMonthBounds(_prevFrom, out _boundStart, out _boundEnd);
        _prevPeriodStart = _boundStart;
    }

    /// <summary>
    /// Unlike _monthEnd, this result has no milliseconds, so it stops at 23:59:59.000.
    /// </summary>
    private static DateTime __setToEndOfMonth(int year, int month)
    {
        int day = DateTime.DaysInMonth(year, month);
        return new DateTime(year, month, day, 23, 59, 59);
    }

    /// <summary>
    /// In range mode, returns true only when both dates lie inside the period around the start
    /// date; otherwise it warns with the period text and returns false. In month mode it recomputes
    /// the month fields and always returns true.
    /// </summary>
    bool __checkGood()
    {
        DateTime ldt_start, ldt_end;
        bool lb_return = false;

        ldt_start = _startDateEdit.DateTime;
        ldt_end = _endDateEdit.DateTime;

        _startDate = _startDateEdit.DateTime;
        _endDate = _endDateEdit.DateTime;

        if (_reportTypeCombo.Text.Equals(StringTable.GetString2(-1716893673)))
        {
            __checkDay();
            if (_boundStart <= ldt_start && _boundStart <= ldt_end && ldt_end <= _boundEnd)
                lb_return = true;
            else
            {
                MessageBox.Show(StringTable.GetString2(-1716773202) + _periodLabel.Text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lb_return = false;
            }
        }
        else
        {
            __checkMonth();
            lb_return = true;
        }
        return lb_return;
    }

    /// <summary>
    /// Each mode runs a prepared command with parameters, then prepares a second command and fills
    /// a table from it. A positive return from Execute or Fill ends the method early, leaving the
    /// DataSet without a result table.
    /// </summary>
    void BuildData()
    {
        DataTable ldt_table;
        string ls_name = string.Empty;

        // Clearing prevents repeated clicks from piling up tables; BuildDataLoadCond must run
        // afterwards or its table would be removed.
        _reportData.Tables.Clear();

        _startDate = _startDateEdit.DateTime;
        _endDate = _endDateEdit.DateTime;

        if (_reportTypeCombo.Text.Equals(StringTable.GetString2(-1716893673)))
        {
            // Recomputes _periodStart and _beforeStart so the parameters below match the current
            // start date.
            __checkDay();

            ls_name = StringTable.GetString2(-1716892685);
            _db.Prepare(ls_name);
            _db.AddParameter(StringTable.GetString2(-1716775230), _periodStart);
            _db.AddParameter(StringTable.GetString2(-1716774188), _beforeStart);
            _db.AddParameter(StringTable.GetString2(-1716775259), _startDate);
            _db.AddParameter(StringTable.GetString2(-1716775256), _endDate);
            _db.AddParameter(StringTable.GetString2(-1716709600), Bootstrapper.CurrentUser);

            _db.AddParameter(StringTable.GetString2(-1716628805), Settings2.BaseCurrency);
            _db.AddParameter(StringTable.GetString2(-1716777687), Convert.ToString(_memberTypeLookUp.EditValue));

            _db.AddParameter(StringTable.GetString2(-1716628771), 1);
            _db.AddParameter(StringTable.GetString2(-1717019316), Settings2.DecimalPlaces);
            if (_db.Execute() > 0)
                return;

            ls_name = StringTable.GetString2(-1716892775);
            _db.Prepare(ls_name);

            ldt_table = null;
            if (_db.Fill(StringTable.GetString2(-1716892843), ref ldt_table, true) > 0)
                return;
            _reportData.Tables.Add(ldt_table);
        }
        else
        {
            // Month mode sends a previous-month parameter set plus the current-month set, and no
            // member type, because that lookup is hidden and cleared in this mode.
            __checkMonth();
            ls_name = StringTable.GetString2(-1716892863);
            _db.Prepare(ls_name);
            _db.AddParameter(StringTable.GetString2(-1716892997), _prevPeriodStart);
            _db.AddParameter(StringTable.GetString2(-1716893015), _prevBeforeEnd);
            _db.AddParameter(StringTable.GetString2(-1716893050), _prevFrom);
            _db.AddParameter(StringTable.GetString2(-1716893067), _prevTo);

            _db.AddParameter(StringTable.GetString2(-1716775230), _curPeriodStart);
            _db.AddParameter(StringTable.GetString2(-1716774188), _curBeforeEnd);
            _db.AddParameter(StringTable.GetString2(-1716775259), _curFrom);
            _db.AddParameter(StringTable.GetString2(-1716775256), _curTo);
            _db.AddParameter(StringTable.GetString2(-1716709600), Bootstrapper.CurrentUser);

            _db.AddParameter(StringTable.GetString2(-1716628805), Settings2.BaseCurrency);
            _db.AddParameter(StringTable.GetString2(-1716628771), 1);
            _db.AddParameter(StringTable.GetString2(-1717019316), Settings2.DecimalPlaces);
            if (_db.Execute() > 0)
                return;

            ls_name = StringTable.GetString2(-1716893085);
            _db.Prepare(ls_name);

            ldt_table = null;
            if (_db.Fill(StringTable.GetString2(-1716892843), ref ldt_table, true) > 0)
                return;
            _reportData.Tables.Add(ldt_table);
        }
    }

    void BuildDataLoadCond()
    {
        DataTable ldt_load_cond = null;
        // Key/value pairs are collected here and turned into one DataTable by GetTable.
        ReportRowTable ezdPbs_load_cond = new ReportRowTable();
        string ls_period=string.Empty;
        
        //條件
        if (_reportTypeCombo.Text.Equals(StringTable.GetString2(-1716893673)))
        {
            // The period text spans start to end in range mode; in month mode it shows only the
            // end date.
            ls_period = StringTable.GetString2(-1716755285) + _startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + _endDate.ToString(StringTable.GetString2(-1716523078));
        }
        else ls_period = StringTable.GetString2(-1716755285) + _endDate.ToString(StringTable.GetString2(-1716523078));

        // Both branches below overwrite this key, so whatever those branches write is the final
        // value.
        ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));

        if (Settings2.IsHighlighted)
        {
            ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        if (Settings2.UseCustomHeader)
        {
            ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            // The default branch sets four header keys, one more than the custom branch.
            ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716754485), ls_period);
        // Relies on the combo's EditValue being non-null, which __buildData ensures on load.
        ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716733936), StringTable.GetString2(-1716893124) + _reportTypeCombo.EditValue.ToString());
        ezdPbs_load_cond.SetValue(StringTable.GetString2(-1716733938), StringTable.GetString2(-1716893164)+ _memberTypeLookUp.Text);

        ldt_load_cond = ezdPbs_load_cond.GetTable();
        _reportData.Tables.Add(ldt_load_cond);
    }

    /* -- Form Events --*/
    private void Ren_MemberType(object sender, System.EventArgs e)
    {
        // Any report-type change resets both dates to the current month; setting EditValue can
        // raise the date edits' EditValueChanged handlers, which recompute the derived dates.
        _startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _endDate = _endDate.AddMonths(1).AddMilliseconds(-1);
        _startDateEdit.EditValue = _startDate;
        _endDateEdit.EditValue = _endDate;

        // Matches the designer location of _endDateEdit; range mode restores it there, and month
        // mode moves the edit into the hidden start edit's slot.
        Point lpnt_pos = new Point(269, 52);

        if (_reportTypeCombo.Text.Equals(StringTable.GetString2(-1716893673)))
        {
            _startDateEdit.Show();
            _toLabel.Show();
            _endDateEdit.Location = lpnt_pos;
            _memberTypeLookUp.Show();
            _memberTypeLabel.Show();
        }
        else
        {
            // Clearing the member type in month mode makes the condition table show empty
            // member-type text.
            _memberTypeLookUp.EditValue = string.Empty;
            _startDateEdit.Hide();
            _toLabel.Hide();
            _endDateEdit.Location = _startDateEdit.Location;
            _memberTypeLookUp.Hide();
            _memberTypeLabel.Hide();
        }  
    }

    private void MonthlyReportForm2_Load(object sender, System.EventArgs e)
    {
        this.__buildData();
    }

    private void StartDate_EditValueChanged(object sender, System.EventArgs e)
    {
        this.__checkDay();
    }

    private void EndDate_EditValueChanged(object sender, System.EventArgs e)
    {
        // Range mode checks the range against the start date's period; month mode recomputes the
        // month windows from the end date.
        if (_reportTypeCombo.Text.Equals(StringTable.GetString2(-1716893673)))
        {
            this.__checkDay();
            return;
        }
        this.__checkMonth();
    }

    /// <summary>
    /// Opens a preview of the report; apart from the final ReportActions call it follows the same
    /// steps as Query_Click.
    /// </summary>
    private void Output_Click(object sender, System.EventArgs e)
    {
        string ls_file;

        ls_file = _reportFile;

        if (!this.__checkGood())
            return;

        this.BuildData();
        this.BuildDataLoadCond();

        ReportActions.PreviewReport(_reportDir + StringTable.GetString2(-1716767837) + ls_file + Settings2.ReportFileExtension, _reportData);
    }

    private void Query_Click(object sender, System.EventArgs e)
    {
        string ls_file;

        ls_file = _reportFile;

        if (!this.__checkGood())
            return;

        this.BuildData();
        this.BuildDataLoadCond();

        ReportActions.OpenReportForm(_reportDir + StringTable.GetString2(-1716767837) + ls_file + Settings2.ReportFileExtension, _reportData);
    }

    private void Exit_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }
    /* -- Clean up any resources being used. --*/
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    
    /// <summary>
    /// Creates and lays out the controls and wires their events: SelectedIndexChanged to
    /// Ren_MemberType, both EditValueChanged handlers, the three button clicks and Load. Control
    /// names and texts come from StringTable.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyReportForm2));
        this._criteriaGroup = new System.Windows.Forms.GroupBox();
        this._periodLabel = new DevExpress.XtraEditors.LabelControl();
        this._memberTypeLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this._memberTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this._reportTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this._reportTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this._endDateEdit = new DevExpress.XtraEditors.DateEdit();
        this._startDateEdit = new DevExpress.XtraEditors.DateEdit();
        this._startDateLabel = new DevExpress.XtraEditors.LabelControl();
        this._toLabel = new DevExpress.XtraEditors.LabelControl();
        this._imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this._queryButton = new DevExpress.XtraEditors.SimpleButton();
        this._exitButton = new DevExpress.XtraEditors.SimpleButton();
        this._outputButton = new DevExpress.XtraEditors.SimpleButton();
        this._criteriaGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._memberTypeLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._reportTypeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._imageCollection)).BeginInit();
        this.SuspendLayout();
        // 
        // _criteriaGroup
        // 
        this._criteriaGroup.Controls.Add(this._periodLabel);
        this._criteriaGroup.Controls.Add(this._memberTypeLookUp);
        this._criteriaGroup.Controls.Add(this._memberTypeLabel);
        this._criteriaGroup.Controls.Add(this._reportTypeLabel);
        this._criteriaGroup.Controls.Add(this._endDateEdit);
        this._criteriaGroup.Controls.Add(this._startDateEdit);
        this._criteriaGroup.Controls.Add(this._reportTypeCombo);
        this._criteriaGroup.Controls.Add(this._startDateLabel);
        this._criteriaGroup.Controls.Add(this._toLabel);
        this._criteriaGroup.Location = new System.Drawing.Point(12, 12);
        this._criteriaGroup.Name = StringTable.GetString2(-1716886388);
        this._criteriaGroup.Size = new System.Drawing.Size(435, 164);
        this._criteriaGroup.TabIndex = 0;
        this._criteriaGroup.TabStop = false;
        // 
        // _periodLabel
        // 
        this._periodLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this._periodLabel.Location = new System.Drawing.Point(85, 78);
        this._periodLabel.Name = StringTable.GetString2(-1716754621);
        this._periodLabel.Size = new System.Drawing.Size(343, 13);
        this._periodLabel.TabIndex = 98;
        this._periodLabel.Text = StringTable.GetString2(-1716780676);
        // 
        // _memberTypeLookUp
        // 
        this._memberTypeLookUp.Location = new System.Drawing.Point(85, 97);
        this._memberTypeLookUp.Name = StringTable.GetString2(-1716754636);
        this._memberTypeLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this._memberTypeLookUp.Properties.NullText = string.Empty;
        this._memberTypeLookUp.Size = new System.Drawing.Size(123, 20);
        this._memberTypeLookUp.TabIndex = 96;
        // 
        // _memberTypeLabel
        // 
        this._memberTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this._memberTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this._memberTypeLabel.Location = new System.Drawing.Point(4, 100);
        this._memberTypeLabel.Name = StringTable.GetString2(-1716764941);
        this._memberTypeLabel.Size = new System.Drawing.Size(75, 13);
        this._memberTypeLabel.TabIndex = 97;
        this._memberTypeLabel.Text = StringTable.GetString2(-1716754582);
        // 
        // _reportTypeLabel
        // 
        this._reportTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this._reportTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this._reportTypeLabel.Location = new System.Drawing.Point(-3, 25);
        this._reportTypeLabel.Name = StringTable.GetString2(-1716764885);
        this._reportTypeLabel.Size = new System.Drawing.Size(82, 13);
        this._reportTypeLabel.TabIndex = 94;
        this._reportTypeLabel.Text = StringTable.GetString2(-1716893183);
        // 
        // _reportTypeCombo
        // 
        this._reportTypeCombo.Location = new System.Drawing.Point(85, 22);
        this._reportTypeCombo.Name = StringTable.GetString2(-1716890126);
        this._reportTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this._reportTypeCombo.Size = new System.Drawing.Size(123, 20);
        this._reportTypeCombo.TabIndex = 95;
        this._reportTypeCombo.SelectedIndexChanged += new System.EventHandler(this.Ren_MemberType);
        // 
        // _endDateEdit
        // 
        this._endDateEdit.EditValue = null;
        this._endDateEdit.Location = new System.Drawing.Point(269, 52);
        this._endDateEdit.Name = StringTable.GetString2(-1716754649);
        this._endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this._endDateEdit.Properties.ValidateOnEnterKey = true;
        this._endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this._endDateEdit.Size = new System.Drawing.Size(123, 20);
        this._endDateEdit.TabIndex = 91;
        this._endDateEdit.EditValueChanged += new System.EventHandler(this.EndDate_EditValueChanged);
        // 
        // _startDateEdit
        // 
        this._startDateEdit.EditValue = null;
        this._startDateEdit.Location = new System.Drawing.Point(85, 52);
        this._startDateEdit.Name = StringTable.GetString2(-1716754667);
        this._startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this._startDateEdit.Properties.ValidateOnEnterKey = true;
        this._startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this._startDateEdit.Size = new System.Drawing.Size(123, 20);
        this._startDateEdit.TabIndex = 0;
        this._startDateEdit.EditValueChanged += new System.EventHandler(this.StartDate_EditValueChanged);
        // 
        // _startDateLabel
        // 
        this._startDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this._startDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this._startDateLabel.Location = new System.Drawing.Point(9, 55);
        this._startDateLabel.Name = StringTable.GetString2(-1716773755);
        this._startDateLabel.Size = new System.Drawing.Size(70, 13);
        this._startDateLabel.TabIndex = 88;
        this._startDateLabel.Text = StringTable.GetString2(-1716754566);
        // 
        // _toLabel
        // 
        this._toLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this._toLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this._toLabel.Location = new System.Drawing.Point(221, 55);
        this._toLabel.Name = StringTable.GetString2(-1716773710);
        this._toLabel.Size = new System.Drawing.Size(34, 13);
        this._toLabel.TabIndex = 89;
        this._toLabel.Text = StringTable.GetString2(-1716754595);
        // 
        // _imageCollection
        // 
        this._imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this._imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this._imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // _queryButton
        // 
        this._queryButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754683))));
        this._queryButton.Location = new System.Drawing.Point(465, 50);
        this._queryButton.Name = StringTable.GetString2(-1716765361);
        this._queryButton.Size = new System.Drawing.Size(84, 24);
        this._queryButton.TabIndex = 5;
        this._queryButton.Text = StringTable.GetString2(-1716765377);
        this._queryButton.Click += new System.EventHandler(this.Query_Click);
        // 
        // _exitButton
        // 
        this._exitButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this._exitButton.Location = new System.Drawing.Point(465, 148);
        this._exitButton.Name = StringTable.GetString2(-1716754758);
        this._exitButton.Size = new System.Drawing.Size(84, 24);
        this._exitButton.TabIndex = 6;
        this._exitButton.Text = StringTable.GetString2(-1716754773);
        this._exitButton.Click += new System.EventHandler(this.Exit_Click);
        // 
        // _outputButton
        // 
        this._outputButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
        this._outputButton.Location = new System.Drawing.Point(465, 21);
        this._outputButton.Name = StringTable.GetString2(-1716754710);
        this._outputButton.Size = new System.Drawing.Size(84, 24);
        this._outputButton.TabIndex = 4;
        this._outputButton.Text = StringTable.GetString2(-1716754725);
        this._outputButton.Click += new System.EventHandler(this.Output_Click);
        // 
        // MonthlyReportForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(572, 201);
        this.Controls.Add(this._queryButton);
        this.Controls.Add(this._outputButton);
        this.Controls.Add(this._criteriaGroup);
        this.Controls.Add(this._exitButton);
        this.Name = StringTable.GetString2(-1716890140);
        this.Text = StringTable.GetString2(-1716890160);
        this.Load += new System.EventHandler(this.MonthlyReportForm2_Load);
        this._criteriaGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._memberTypeLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._reportTypeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._imageCollection)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
