/*
 * Builds the data behind member-record reports and hands it to a report picker for preview, print
 * or design. InitializeForm fills the search controls and sets up the picker on load. When the
 * picker raises a request, LoadReportData picks one of two query builders from the selected report
 * title, and each builder sets queryMode before BuildFilterConditions and GetCategoryCondition
 * read it. The query runs through postgresAccess with parameters from the ID range, member-record
 * lookup and group combo. Its result and a one-row settings table go into reportDataSet, which is
 * cleared on every load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class ReportForm14 : XtraForm
{
    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    private ReportActions reportActions;
    /// <summary>
    /// Shared by every report request; LoadReportData clears and refills it before each preview,
    /// print or design.
    /// </summary>
    private DataSet reportDataSet = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private string userCode = string.Empty;
    /// <summary>
    /// Set by BuildFirstQuery or BuildSecondQuery; BuildFilterConditions and GetCategoryCondition
    /// branch on it and add nothing while it matches neither mode.
    /// </summary>
    private string queryMode = string.Empty;

    public ReportForm14()
    {
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        reportActions = new ReportActions();
        sqliteDatabase.Connect();
        userCode = StringTable.GetString2(-1717236722);
    }

    /// <summary>
    /// Maps the category text to a query fragment from the table for the current queryMode. The
    /// four categories are the ones InitializeForm puts in cbCategory. Any other text falls back to
    /// the first category's fragment, and a queryMode matching neither mode returns an empty
    /// string.
    /// </summary>
    private string GetCategoryCondition(string category)
    {
        string condition = string.Empty;
        if (queryMode.Equals(StringTable.GetString2(-1717235720)))
        {
            if (category == StringTable.GetString2(-1716705050))
                condition = StringTable.GetString2(-1716578752);
            else if (category == StringTable.GetString2(-1716700155))
                condition = StringTable.GetString2(-1716854543);
            else if (category == StringTable.GetString2(-1716757834))
                condition = StringTable.GetString2(-1716854551);
            else if (category == StringTable.GetString2(-1716733044))
                condition = StringTable.GetString2(-1716854588);
            else
                condition = StringTable.GetString2(-1716578752);
        }
        else if (queryMode.Equals(StringTable.GetString2(-1717235758)))
        {
            if (category == StringTable.GetString2(-1716705050))
                condition = StringTable.GetString2(-1716729135);
            else if (category == StringTable.GetString2(-1716700155))
                condition = StringTable.GetString2(-1716729181);
            else if (category == StringTable.GetString2(-1716757834))
                condition = StringTable.GetString2(-1716764765);
            else if (category == StringTable.GetString2(-1716733044))
                condition = StringTable.GetString2(-1716994287);
            else
                condition = StringTable.GetString2(-1716729135);
        }
        return condition;
    }

    private void InitializeForm()
    {
        lookupService.LoadLookupByCode(lkupMemberRecord, StringTable.GetString2(-1716758612));
        lookupService.FillComboWithEnable(cbxMemberGroup, true);
        // Appended after the filled items so the group can be cleared; empty group text skips both
        // the group condition and its parameter in LoadReportData.
        cbxMemberGroup.Properties.Items.Add(string.Empty);
        cbCategory.Properties.Items.Clear();
        cbCategory.Properties.Items.Add(StringTable.GetString2(-1716705050));
        cbCategory.Properties.Items.Add(StringTable.GetString2(-1716700155));
        cbCategory.Properties.Items.Add(StringTable.GetString2(-1716757834));
        cbCategory.Properties.Items.Add(StringTable.GetString2(-1716733044));
        // Defaults to the first category, which is also the fallback in GetCategoryCondition.
        cbCategory.EditValue = StringTable.GetString2(-1716705050);

        string connectionString = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1717235768);
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(userCode);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        // A hidden footer setting or a read-only license turns off design and add/remove,
        // overriding the true values set above after RefreshItems has already run.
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
        // Keeps the search group box 8 pixels taller than the picker beside it.
        gbSearch.Height = reportPicker.Height + 8;
    }

    private string BuildFirstQuery()
    {
        string query = StringTable.GetString2(-1717235796);
        // queryMode must be set before BuildFilterConditions and GetCategoryCondition run, since
        // both pick their fragments by it.
        queryMode = StringTable.GetString2(-1717235720);
        query += BuildFilterConditions();
        // The designer starts btnCheckAll checked and hides both toggle buttons, so this branch is
        // the default; unchecking it appends one more fragment after the category condition.
        if (btnCheckAll.Checked)
        {
            query = query + StringTable.GetString2(-1716850874) + GetCategoryCondition(cbCategory.Text);
        }
        else
        {
            query = query + StringTable.GetString2(-1716850874) + GetCategoryCondition(cbCategory.Text) + StringTable.GetString2(-1716738548);
        }
        return query;
    }

    private string BuildSecondQuery()
    {
        // Same shape as BuildFirstQuery, but with the second mode's base query and fragments; the
        // mode is set before the base text, which does not matter since only later calls read it.
        queryMode = StringTable.GetString2(-1717235758);
        string query = StringTable.GetString2(-1717236019);
        query += BuildFilterConditions();
        if (btnCheckAll.Checked)
        {
            query = query + StringTable.GetString2(-1716850874) + GetCategoryCondition(cbCategory.Text);
        }
        else
        {
            query = query + StringTable.GetString2(-1716850874) + GetCategoryCondition(cbCategory.Text) + StringTable.GetString2(-1716738548);
        }
        return query;
    }

    private string BuildFilterConditions()
    {
        string conditions = string.Empty;
        // The ID-range condition is added only when both ends are filled; one empty box drops the
        // range entirely.
        if (!txtBeginID.Text.Trim().Equals(string.Empty) && !txtEndID.Text.Trim().Equals(string.Empty))
        {
            if (queryMode.Equals(StringTable.GetString2(-1717235720)))
                conditions += StringTable.GetString2(-1717236904);
            else if (queryMode.Equals(StringTable.GetString2(-1717235758)))
                conditions += StringTable.GetString2(-1717236968);
        }
        // The member-record and group conditions are each added on their own, so any mix of the
        // three filters can appear.
        if (!lkupMemberRecord.Text.Trim().Equals(string.Empty))
        {
            if (queryMode.Equals(StringTable.GetString2(-1717235720)))
                conditions += StringTable.GetString2(-1717237033);
            else if (queryMode.Equals(StringTable.GetString2(-1717235758)))
                conditions += StringTable.GetString2(-1717237060);
        }
        if (!cbxMemberGroup.Text.Trim().Equals(string.Empty))
        {
            if (queryMode.Equals(StringTable.GetString2(-1717235720)))
                conditions += StringTable.GetString2(-1717237094);
            else if (queryMode.Equals(StringTable.GetString2(-1717235758)))
                conditions += StringTable.GetString2(-1717237144);
        }
        return conditions;
    }

    private void LoadReportData(string reportTitle)
    {
        DataTable table;
        string query = string.Empty;
        reportDataSet.Tables.Clear();
        // The selected report title doubles as the query mode; a title matching neither leaves the
        // query empty.
        if (reportTitle.Equals(StringTable.GetString2(-1717235720)))
            query = BuildFirstQuery();
        else if (reportTitle.Equals(StringTable.GetString2(-1717235758)))
            query = BuildSecondQuery();

        postgresAccess.Prepare(query);
        // These three parameters are bound even when BuildFilterConditions left their conditions
        // out, while the group parameter below is bound only under the same non-empty test the
        // filter uses.
        postgresAccess.AddParameter(StringTable.GetString2(-1716850890), txtBeginID.EditValue);
        postgresAccess.AddParameter(StringTable.GetString2(-1716850887), txtEndID.EditValue);
        postgresAccess.AddParameter(StringTable.GetString2(-1716850944), lkupMemberRecord.EditValue);
        if (!cbxMemberGroup.Text.Trim().Equals(string.Empty))
        {
            postgresAccess.AddParameter(StringTable.GetString2(-1716880609), cbxMemberGroup.Text.Trim());
        }
        table = null;
        // A positive result from Fill returns early, leaving reportDataSet cleared with no tables;
        // the request handlers still pass it on to the report.
        if (postgresAccess.Fill(StringTable.GetString2(-1716917261), ref table, true) > 0)
        {
            return;
        }
        reportDataSet.Tables.Add(table);

        table = null;
        // Builds a one-row table of values read from SettingsStore, each under its own column
        // name, as the second table of the report data.
        ReportRowTable settingsRow = new ReportRowTable();
        settingsRow.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        settingsRow.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
        settingsRow.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
        settingsRow.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
        settingsRow.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        settingsRow.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        settingsRow.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        table = settingsRow.GetTable();
        reportDataSet.Tables.Add(table);
    }

    private void Form_Load(object sender, EventArgs e)
    {
        InitializeForm();
    }

    private void txtBeginID_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            reportActions.ApplyDecodedText(txtBeginID);
        }
    }

    /// <summary>
    /// Formats the begin box first, then copies its text into the end box.
    /// </summary>
    private void btnBeginIDSearch_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txtBeginID);
        txtEndID.EditValue = txtBeginID.Text;
    }

    /// <summary>
    /// Mirrors every change of the begin ID into the end ID, so entering one ID searches a
    /// single-ID range unless the end is edited afterwards.
    /// </summary>
    private void txtBeginID_EditValueChanged(object sender, EventArgs e)
    {
        txtEndID.EditValue = txtBeginID.Text;
    }

    private void btnNumSearch_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txtEndID);
    }

    private void txtEndID_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            reportActions.ApplyDecodedText(txtEndID);
        }
    }

    /// <summary>
    /// The two toggles are kept in opposite states: checking one unchecks the other, and unchecking
    /// one checks the other.
    /// </summary>
    private void btnCheckAll_CheckedChanged(object sender, EventArgs e)
    {
        if (btnCheckAll.Checked)
        {
            btnCheckMember.Checked = false;
            return;
        }
        btnCheckMember.Checked = true;
    }

    private void btnCheckMember_CheckedChanged(object sender, EventArgs e)
    {
        if (btnCheckMember.Checked)
        {
            btnCheckAll.Checked = false;
            return;
        }
        btnCheckAll.Checked = true;
    }

    /// <summary>
    /// Fills the member-record lookup by the same key InitializeForm used to load it.
    /// </summary>
    private void btnMemberRecordSearch_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lkupMemberRecord, StringTable.GetString2(-1716758612));
    }

    private void reportPicker_CloseRequested(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Reads the file path, then reloads data from the current search fields before opening the
    /// designer; print and preview below follow the same order.
    /// </summary>
    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        LoadReportData(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportDataSet);
    }

    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        LoadReportData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportDataSet);
    }

    /// <summary>
    /// Preview uses the same freshly loaded reportDataSet as print and design.
    /// </summary>
    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        LoadReportData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportDataSet);
    }

    private void reportPicker_Load(object sender, EventArgs e)
    {
    }
}
