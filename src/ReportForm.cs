/*
 * Drives a report screen where a date range and an item range are picked and checked against the
 * bounds of the period holding the start date, then used to fill a DataSet that ReportActions
 * previews, prints or opens for design. On Load, SetupForm seeds the dates with the current month
 * and configures the report picker, whose four events route back into this form. Each report
 * request runs ValidatePeriod and then PrepareReport, which clears reportData and refills it with
 * an optional item table from db and a header table from settings. The fields dateFrom, dateTo,
 * periodStart and periodEnd are shared state rewritten by these steps, so their call order
 * matters.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class ReportForm : XtraForm
{
    private PostgresAccess db;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// One DataSet is reused for every request; PrepareReport clears its tables before the loaders
    /// add new ones, and the whole set is passed to ReportActions.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));

    /// <summary>
    /// dateFrom and dateTo hold the working range read from the editors; periodStart and periodEnd
    /// are set only by UpdatePeriod and bound what ValidatePeriod accepts.
    /// </summary>
    DateTime dateFrom, dateTo, periodStart, periodEnd;
    private SqliteDatabase localDb = new SqliteDatabase();
    private string userCode = string.Empty;

    private System.ComponentModel.IContainer components;
    private GroupBox groupFilter;
    private LabelControl labelItemFrom;
    private SimpleButton buttonSearchFrom;
    private LookUpEdit lookUpFrom;
    private ImageCollection imageCollection;
    private LabelControl labelItemTo;
    private SimpleButton buttonSearchTo;
    private LookUpEdit lookUpTo;
    private DateEdit dateEditFrom;
    private LabelControl labelDateFrom;
    private LabelControl labelDateTo;
    private LabelControl labelPeriod;
    private DateEdit dateEditTo;
    private ReportPickerControl reportPicker;

    public ReportForm()
    {
        // Controls must exist before anything else touches them, so InitializeComponent runs
        // first.
        InitializeComponent();
        db = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        reportActions = new ReportActions();

        userCode = StringTable.GetString2(-1716831501);
        localDb.Connect();
    }

    private void SetupForm()
    {
        // Seeds the range with the whole current month: day 1 at midnight, then one month later
        // minus 1 ms, which is 23:59:59.999 on the month's last day.
        dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);
        // Assigning dateEditFrom raises EditValueChanged, whose handler calls UpdatePeriod, so
        // periodStart, periodEnd and the period label are filled here too.
        dateEditFrom.EditValue = dateFrom;
        dateEditTo.EditValue = dateTo;

        lookupService.LoadTwoLookups(lookUpFrom, lookUpTo, StringTable.GetString2(-1716758612));

        // The picker starts with empty connection, user and path values from InitializeComponent;
        // the real values are applied here on Load, before RefreshItems lists the reports.
        string connection, basePath, user;
        connection = Settings2.GetLocationReportFile();
        basePath = Application.StartupPath + StringTable.GetString2(-1716861156);
        user = userCode;
        reportPicker.SetConnectionString(connection);
        reportPicker.SetUserCode(user);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        reportPicker.RefreshItems();
        // Design and add/remove are enabled first and then switched off if either the footer
        // setting is false or the license mode is aaab; either condition alone turns both off.
        if (Settings2.ShowFooter == false)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.aaab)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the filter group 8 pixels taller than the picker after the picker's size limits
        // are applied.
        groupFilter.Height = reportPicker.Height + 8;
    }

    private void UpdatePeriod()
    {
        dateFrom = dateEditFrom.DateTime;
        // periodStart and periodEnd come from the month bounds of the start date, not the end
        // date, so the allowed window moves only when dateEditFrom changes.
        SettingsStore.GetMonthBounds(dateFrom, out periodStart, out periodEnd);
        labelPeriod.Text = StringTable.GetString2(-1716773162) + periodStart.ToString(StringTable.GetString2(-1716773173)) + StringTable.GetString2(-1716773190) + periodEnd.ToString(StringTable.GetString2(-1716773173));
    }

    private bool ValidatePeriod()
    {
        // Returns true only when both picked dates sit inside the period of the start date;
        // otherwise it warns with the period label's text and returns false.
        DateTime selectedFrom, selectedTo;
        DateTime boundStart, boundEnd;

        bool isValid = false;
        selectedFrom = dateEditFrom.DateTime;
        selectedTo = dateEditTo.DateTime;
        dateFrom = dateEditFrom.DateTime;
        dateTo = dateEditTo.DateTime;
        UpdatePeriod();
        // Pushes dateTo to the last millisecond of its day, but the check below uses the raw
        // editor value in selectedTo, and PrepareReport later reloads dateTo from the editor
        // anyway.
        dateTo = dateTo.AddDays(1).AddMilliseconds(-1);
        boundStart = periodStart;
        boundEnd = periodEnd;

        // Example: if the bounds are day 1 and the last day of one month, an end date in the next
        // month fails the third test and the message is shown.
        if (boundStart <= selectedFrom &&
            boundStart <= selectedTo &&
            selectedTo <= boundEnd)
        {
            isValid = true;
        }
        else
        {
            MessageBox.Show(StringTable.GetString2(-1716773202) + labelPeriod.Text,
                AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            isValid = false;
        }
        return isValid;
    }

    private string BuildItemFilter()
    {
        string filter = string.Empty;
        // The filter fragment is returned only when both item boxes hold non-blank text; with
        // either blank it is empty and the query runs over all items.
        if (!lookUpFrom.Text.Trim().Equals(string.Empty) && !lookUpTo.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716836804);
        }
        return filter;
    }

    private void LoadItemData()
    {

        string query = string.Empty;
        DataTable table;

        string firstAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412));

        string secondAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778896));

        // The query is stitched from table fragments with the item filter repeated after each
        // sub-part; BuildItemFilter is evaluated again each time, always with the same result.
        query = StringTable.GetString2(-1716831509);
        query += StringTable.GetString2(-1716831655);
        query +=
            StringTable.GetString2(-1716845084) + BuildItemFilter() + StringTable.GetString2(-1716845284)
            + firstAlias + StringTable.GetString2(-1716881181) + BuildItemFilter()
            + StringTable.GetString2(-1716845521)
            + secondAlias + StringTable.GetString2(-1716881181) + BuildItemFilter()

            + StringTable.GetString2(-1716844721) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716881181) + BuildItemFilter() + StringTable.GetString2(-1716844973) + BuildItemFilter()
            + StringTable.GetString2(-1716846293) + BuildItemFilter();
        query +=
            StringTable.GetString2(-1716845609) + firstAlias + StringTable.GetString2(-1716881181) + BuildItemFilter()
            + StringTable.GetString2(-1716845886) + secondAlias + StringTable.GetString2(-1716881181) + BuildItemFilter()
            + StringTable.GetString2(-1716843064) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716881181) + BuildItemFilter()
            + StringTable.GetString2(-1716843300) + BuildItemFilter()
            + StringTable.GetString2(-1716842594) + BuildItemFilter();
        query += StringTable.GetString2(-1716842939);
        db.Prepare(query);

        // The six parameters are added even when the filter is empty, so the query text must
        // accept them either way.
        db.AddParameter(StringTable.GetString2(-1716775230), periodStart);
        db.AddParameter(StringTable.GetString2(-1716774188), dateFrom);
        db.AddParameter(StringTable.GetString2(-1716775259), dateFrom);
        // The end bound is the last millisecond of the end day: for day 15 it becomes day 15 at
        // 23:59:59.999, wherever dateTo's time part was.
        db.AddParameter(StringTable.GetString2(-1716775256), dateTo.Date.AddDays(1).AddMilliseconds(-1));
        db.AddParameter(StringTable.GetString2(-1716880520), lookUpFrom.EditValue);
        db.AddParameter(StringTable.GetString2(-1716880534), lookUpTo.EditValue);

        table = null;
        // A positive result from Fill makes the method return without adding any table, leaving
        // only the header table in reportData.
        if (db.Fill(StringTable.GetString2(-1716938678), ref table, true) > 0) { return; }

        // Adds a computed decimal column per row as first minus second plus third; with 100, 30
        // and 5 it stores 75.
        table.Columns.Add(StringTable.GetString2(-1716844088), typeof(decimal));
        foreach (DataRow row in table.Rows)
        {
            decimal first = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716844100)]);
            decimal second = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778523)]);
            decimal third = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778519)]);
            decimal total = first - second + third;
            row[StringTable.GetString2(-1716844088)] = total;
        }

        reportData.Tables.Add(table);
    }

    private void LoadHeaderData()
    {
        DataTable table = null;
        ReportRowTable header = new ReportRowTable();
        string periodText = StringTable.GetString2(-1716755285) + dateFrom.ToString(StringTable.GetString2(-1716523078))
            + StringTable.GetString2(-1716777226) + dateTo.ToString(StringTable.GetString2(-1716523078));

        // The title and the header lines come either from Settings2 values or from SettingsStore
        // entries, each chosen by its own flag.
        if (Settings2.IsHighlighted)
        {
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            // This branch also sets a fourth header key that the custom branch leaves unset.
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        header.SetValue(StringTable.GetString2(-1716754485), periodText);
        table = header.GetTable();

        reportData.Tables.Add(table);
    }

    private void PrepareReport(string reportTitle)
    {
        // Reloads the raw editor dates, so the end-of-day value set in ValidatePeriod is
        // discarded; LoadItemData computes its own end-of-day bound.
        dateFrom = dateEditFrom.DateTime;
        dateTo = dateEditTo.DateTime;
        // Clearing is needed because the same DataSet is reused, and adding a table whose name is
        // already in it would throw.
        reportData.Tables.Clear();

        // Item data loads only for one specific report title; the header table is added for every
        // report.
        if (reportTitle == StringTable.GetString2(-1716844127)) { LoadItemData(); }
        LoadHeaderData();
    }

    private void ReportForm_Load(object sender, EventArgs e)
    {
        SetupForm();
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void buttonSearchFrom_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lookUpFrom, StringTable.GetString2(-1716758612));
        // The end code is set from the edit value, as in the change handler above.
        lookUpTo.EditValue = lookUpFrom.EditValue;
    }

    private void lookUpFrom_EditValueChanged(object sender, EventArgs e)
    {
        lookUpTo.EditValue = lookUpFrom.EditValue;
    }

    /// <summary>
    /// Only the end box is refreshed here; the start box keeps its value.
    /// </summary>
    private void buttonSearchTo_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lookUpTo, StringTable.GetString2(-1716758612));
    }

    private void dateEditFrom_EditValueChanged(object sender, EventArgs e)
    {
        UpdatePeriod();
    }

    private void reportPicker_DesignRequested(object sender, EventArgs e)
    {
        // ValidatePeriod must run first: besides checking, it calls UpdatePeriod, which refreshes
        // the periodStart used as a query parameter.
        if (!ValidatePeriod()) { return; }
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportData);

    }

    private void reportPicker_PrintRequested(object sender, EventArgs e)
    {
        // Same sequence as the design handler, ending in print instead of design.
        if (!ValidatePeriod()) { return; }
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportData);
    }

    private void reportPicker_ReportRequested(object sender, EventArgs e)
    {
        // Same sequence again, ending in preview.
        if (!ValidatePeriod()) { return; }
        string filePath = reportPicker.GetFullFilePath();
        PrepareReport(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportData);
    }

    private void reportPicker_CloseRequested(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        // components is disposed only on an explicit Dispose, not from a finalizer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
        groupFilter = new GroupBox();
        dateEditTo = new DateEdit();
        labelPeriod = new LabelControl();
        dateEditFrom = new DateEdit();
        labelDateFrom = new LabelControl();
        labelDateTo = new LabelControl();
        labelItemTo = new LabelControl();
        buttonSearchTo = new SimpleButton();
        lookUpTo = new LookUpEdit();
        buttonSearchFrom = new SimpleButton();
        lookUpFrom = new LookUpEdit();
        labelItemFrom = new LabelControl();
        imageCollection = new ImageCollection(components);
        reportPicker = new ReportPickerControl();
        groupFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(dateEditTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(lookUpTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(lookUpFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(imageCollection)).BeginInit();
        SuspendLayout();

        groupFilter.Controls.Add(dateEditTo);
        groupFilter.Controls.Add(labelPeriod);
        groupFilter.Controls.Add(dateEditFrom);
        groupFilter.Controls.Add(labelDateFrom);
        groupFilter.Controls.Add(labelDateTo);
        groupFilter.Controls.Add(labelItemTo);
        groupFilter.Controls.Add(buttonSearchTo);
        groupFilter.Controls.Add(lookUpTo);
        groupFilter.Controls.Add(buttonSearchFrom);
        groupFilter.Controls.Add(lookUpFrom);
        groupFilter.Controls.Add(labelItemFrom);
        groupFilter.Location = new System.Drawing.Point(12, 13);
        groupFilter.Name = StringTable.GetString2(-1716886388);
        groupFilter.Size = new System.Drawing.Size(435, 313);
        groupFilter.TabIndex = 0;
        groupFilter.TabStop = false;

        dateEditTo.EditValue = null;
        dateEditTo.Location = new System.Drawing.Point(271, 26);
        dateEditTo.Name = StringTable.GetString2(-1716754649);
        dateEditTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateEditTo.Properties.ValidateOnEnterKey = true;
        dateEditTo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateEditTo.Size = new System.Drawing.Size(123, 20);
        dateEditTo.TabIndex = 3;

        labelPeriod.AutoSizeMode = LabelAutoSizeMode.None;
        labelPeriod.Location = new System.Drawing.Point(80, 52);
        labelPeriod.Name = StringTable.GetString2(-1716754621);
        labelPeriod.Size = new System.Drawing.Size(343, 13);
        labelPeriod.TabIndex = 4;
        labelPeriod.Text = StringTable.GetString2(-1716780676);

        dateEditFrom.EditValue = null;
        dateEditFrom.Location = new System.Drawing.Point(80, 26);
        dateEditFrom.Name = StringTable.GetString2(-1716754667);
        dateEditFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateEditFrom.Properties.ValidateOnEnterKey = true;
        dateEditFrom.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateEditFrom.Size = new System.Drawing.Size(123, 20);
        dateEditFrom.TabIndex = 1;
        dateEditFrom.EditValueChanged += new EventHandler(dateEditFrom_EditValueChanged);

        labelDateFrom.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        labelDateFrom.AutoSizeMode = LabelAutoSizeMode.None;
        labelDateFrom.Location = new System.Drawing.Point(7, 29);
        labelDateFrom.Name = StringTable.GetString2(-1716773755);
        labelDateFrom.Size = new System.Drawing.Size(70, 13);
        labelDateFrom.TabIndex = 0;
        labelDateFrom.Text = StringTable.GetString2(-1716754566);

        labelDateTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        labelDateTo.AutoSizeMode = LabelAutoSizeMode.None;
        labelDateTo.Location = new System.Drawing.Point(234, 29);
        labelDateTo.Name = StringTable.GetString2(-1716773710);
        labelDateTo.Size = new System.Drawing.Size(34, 13);
        labelDateTo.TabIndex = 2;
        labelDateTo.Text = StringTable.GetString2(-1716754595);

        labelItemTo.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        labelItemTo.AutoSizeMode = LabelAutoSizeMode.None;
        labelItemTo.Location = new System.Drawing.Point(234, 88);
        labelItemTo.Name = StringTable.GetString2(-1716773465);
        labelItemTo.Size = new System.Drawing.Size(34, 13);
        labelItemTo.TabIndex = 8;
        labelItemTo.Text = StringTable.GetString2(-1716754595);

        buttonSearchTo.Image = iResLib.Properties.Resources.magnifier;
        buttonSearchTo.ImageLocation = ImageLocation.MiddleCenter;
        buttonSearchTo.Location = new System.Drawing.Point(397, 84);
        buttonSearchTo.Name = StringTable.GetString2(-1716856326);
        buttonSearchTo.Size = new System.Drawing.Size(26, 23);
        buttonSearchTo.TabIndex = 10;
        buttonSearchTo.Click += new EventHandler(buttonSearchTo_Click);

        lookUpTo.Location = new System.Drawing.Point(271, 85);
        lookUpTo.Name = StringTable.GetString2(-1716863845);
        lookUpTo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        lookUpTo.Properties.NullText = string.Empty;
        lookUpTo.Size = new System.Drawing.Size(123, 20);
        lookUpTo.TabIndex = 9;

        buttonSearchFrom.Image = iResLib.Properties.Resources.magnifier;
        buttonSearchFrom.ImageLocation = ImageLocation.MiddleCenter;
        buttonSearchFrom.Location = new System.Drawing.Point(206, 84);
        buttonSearchFrom.Name = StringTable.GetString2(-1716918947);
        buttonSearchFrom.Size = new System.Drawing.Size(26, 23);
        buttonSearchFrom.TabIndex = 7;
        buttonSearchFrom.Click += new EventHandler(buttonSearchFrom_Click);

        lookUpFrom.Location = new System.Drawing.Point(80, 85);
        lookUpFrom.Name = StringTable.GetString2(-1716918964);
        lookUpFrom.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        lookUpFrom.Properties.NullText = string.Empty;
        lookUpFrom.Size = new System.Drawing.Size(123, 20);
        lookUpFrom.TabIndex = 6;
        lookUpFrom.EditValueChanged += new EventHandler(lookUpFrom_EditValueChanged);

        labelItemFrom.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        labelItemFrom.AutoSizeMode = LabelAutoSizeMode.None;
        labelItemFrom.Location = new System.Drawing.Point(7, 89);
        labelItemFrom.Name = StringTable.GetString2(-1716764885);
        labelItemFrom.Size = new System.Drawing.Size(70, 13);
        labelItemFrom.TabIndex = 5;
        labelItemFrom.Text = StringTable.GetString2(-1716758595);

        imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
        imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));

        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetConnectionString(string.Empty);
        reportPicker.SetUserCode(string.Empty);
        reportPicker.Location = new System.Drawing.Point(455, 21);
        reportPicker.Name = StringTable.GetString2(-1716893578);
        reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        reportPicker.Size = new System.Drawing.Size(325, 305);
        reportPicker.SetBasePath(string.Empty);
        reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        reportPicker.TabIndex = 99;
        reportPicker.AddReportRequested(new EventHandler(reportPicker_ReportRequested));
        reportPicker.AddPrintRequested(new EventHandler(reportPicker_PrintRequested));
        reportPicker.AddDesignRequested(new EventHandler(reportPicker_DesignRequested));
        reportPicker.AddCloseRequested(new EventHandler(reportPicker_CloseRequested));

        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(792, 351);
        Controls.Add(reportPicker);
        Controls.Add(groupFilter);
        Name = StringTable.GetString2(-1716844129);
        Text = StringTable.GetString2(-1716844170);
        Load += new EventHandler(ReportForm_Load);
        groupFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(dateEditTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(lookUpTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(lookUpFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(imageCollection)).EndInit();
        ResumeLayout(false);
    }

}
