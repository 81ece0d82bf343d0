/*
 * A filter form collects a date range, two optional from/to ranges, a type choice and a status
 * choice, assembles a SQL text from pieces held in StringTable, and fills one DataSet that a
 * report picker then designs, prints or previews. On load, InitializeForm seeds the month dates,
 * the lookups, both combo boxes and the picker settings. Each picker request runs PrepareData,
 * which empties reportData, runs the query for one report title only and always appends a header
 * table. The fields fromDate and toDate are shared by these steps, and each step reloads them from
 * the date editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;

using MRG;
using MRG.Controls.UI;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

public sealed class ReportForm6 : DevExpress.XtraEditors.XtraForm
{
    //--------------------------------------------------------------------
    PostgresAccess dataAccess;
    LookupService lookupService;
    Bootstrapper bootstrapper;
    ReportActions reportActions;
    /// <summary>
    /// This single data set goes to every report action. PrepareData empties its tables before each
    /// request, so tables from an earlier request never carry over.
    /// </summary>
    DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    SqliteDatabase sqliteDb = new SqliteDatabase();

    /// <summary>
    /// Set once in the constructor and handed to the picker in InitializeForm.
    /// </summary>
    string userCode = string.Empty;

    DateTime fromDate;
    DateTime toDate;
    /// <summary>
    /// Filled by SettingsStore.GetMonthBounds from fromDate whenever dteFrom changes or a report is
    /// prepared.
    /// </summary>
    DateTime monthStart;
    DateTime monthEnd;
    //--------------------------------------------------------------------

    #region Init -------------------------------------------------------
    public ReportForm6()
    {
        InitializeComponent();
        // Both the data access and the lookup service are built on the same shared session object.
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        reportActions = new ReportActions();

        userCode = StringTable.GetString2(-1716856614);
        // The SQLite connection is opened once, at construction, before the form loads.
        sqliteDb.Connect();
    }
    /// <summary>
    /// Runs from Form_Load, after InitializeComponent has built the controls, so it overwrites the
    /// picker's designer defaults.
    /// </summary>
    private void InitializeForm()
    {
        fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        toDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Going back one millisecond from the next month's first day gives the month's last
        // instant. For a 30-day month the range is day 1 at 00:00 to day 30 at 23:59:59.999.
        toDate = toDate.AddMonths(1).AddMilliseconds(-1);

        dteFrom.EditValue = fromDate;
        dteTo.EditValue = toDate;

        lookupService.LoadTwoLookups(lkpSecondFrom, lkpSecondTo, StringTable.GetString2(-1716758612));
        // If this changes the value, LkpSecondFrom_EditValueChanged also copies it into
        // lkpSecondTo.
        lkpSecondFrom.EditValue = string.Empty;
        lkpSecondTo.EditValue = string.Empty;

        cboType.Properties.Items.Clear();
        cboType.Properties.Items.Add(StringTable.GetString2(-1716748331));
        cboType.Properties.Items.Add(StringTable.GetString2(-1716602273));
        cboType.Properties.Items.Add(StringTable.GetString2(-1716737851));
        // The default is the third item, index 2, so BuildQuery emits both query parts.
        cboType.EditValue = StringTable.GetString2(-1716737851);

        cboStatus.Properties.Items.Clear();
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716904859));
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716778079));
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716904952));
        cboStatus.Properties.Items.Add(StringTable.GetString2(-1716737851));
        // The default status is the fourth item, which matches none of the three status branches,
        // so no status condition is appended.
        cboStatus.EditValue = StringTable.GetString2(-1716737851);

        string connectionString = Settings2.GetLocationReportFile();
        string basePath = Application.StartupPath + StringTable.GetString2(-1716861156);
        reportPicker.SetConnectionString(connectionString);
        reportPicker.SetUserCode(userCode);
        reportPicker.SetBasePath(basePath);
        reportPicker.SetDesignEnabled(true);
        reportPicker.SetAddRemoveEnabled(true);
        reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        // The picker reads its list only after the connection, user code, base path and extension
        // are set.
        reportPicker.RefreshItems();
        // Each check applies on its own. Either a hidden footer or no license turns off design and
        // add/remove, replacing the true values set above.
        if (!Settings2.ShowFooter)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.none)
        {
            reportPicker.SetDesignEnabled(false);
            reportPicker.SetAddRemoveEnabled(false);
        }
        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // The filter group is resized to the picker's height plus 8 pixels.
        grpFilter.Height = reportPicker.Height + 8;
    }
    #endregion Init ----------------------------------------------------
    #region Methods ----------------------------------------------------
    /// <summary>
    /// Reads fromDate from dteFrom first, so the month bounds always follow the date on screen.
    /// </summary>
    private void UpdateMonthBounds()
    {
        fromDate = dteFrom.DateTime;
        SettingsStore.GetMonthBounds(fromDate, out monthStart, out monthEnd);
    }
    //--------------------------------------------------------------------
    private string BuildQuery()
    {
        // Index 0 gives only the first part and index 1 only the second. Index 2 gives both,
        // joined by a string between them. With no selection (-1), only the closing string is
        // returned.
        string query = string.Empty;
        if (cboType.SelectedIndex == 0 || cboType.SelectedIndex == 2)
        {
            query = StringTable.GetString2(-1716856653);
            query += BuildFirstConditions();
        }
        if(cboType.SelectedIndex == 1 || cboType.SelectedIndex == 2)
        {
            if (cboType.SelectedIndex == 2)
            {
                // The joining string goes between the two parts, and only when both are built.
                query += StringTable.GetString2(-1716862732);
            }
            query += StringTable.GetString2(-1716856050);
            query += BuildSecondConditions();
        }
        // The closing string is appended in every case.
        query += StringTable.GetString2(-1716837045);
        return query;
    }
    /// <summary>
    /// A range adds its fragment only when both ends are non-blank after trimming. For example, an
    /// empty first range plus a filled second range and the third status item yields the
    /// second-range fragment followed by the status fragment.
    /// </summary>
    private string BuildFirstConditions()
    {
        string query = string.Empty;
        if (!txtFirstFrom.Text.Trim().Equals(string.Empty) && !txtFirstTo.Text.Trim().Equals(string.Empty))
        {
            query += StringTable.GetString2(-1716837086);
        }
        if (!lkpSecondFrom.Text.Trim().Equals(string.Empty) && !lkpSecondTo.Text.Trim().Equals(string.Empty))
        {
            query += StringTable.GetString2(-1716837137);
        }
        // Status is matched by its displayed text, not its index. The three branches are
        // exclusive, so at most one status fragment is added.
        if (cboStatus.Text.Trim().Equals(StringTable.GetString2(-1716904952)))
        {
            query += StringTable.GetString2(-1716837205);
        }
        else if (cboStatus.Text.Trim().Equals(StringTable.GetString2(-1716904859)))
        {
            query += StringTable.GetString2(-1716837252);
        }
        else if (cboStatus.Text.Trim().Equals(StringTable.GetString2(-1716778079)))
        {
            query += StringTable.GetString2(-1716837299);
        }
        return query;
    }
    /// <summary>
    /// Uses the same checks, in the same order, as BuildFirstConditions but appends a different set
    /// of fragments. This lets both parts of a combined query filter on the same inputs.
    /// </summary>
    private string BuildSecondConditions()
    {
        string query = string.Empty;
        if (!txtFirstFrom.Text.Trim().Equals(string.Empty) && !txtFirstTo.Text.Trim().Equals(string.Empty))
        {
            query += StringTable.GetString2(-1716837348);
        }
        if (!lkpSecondFrom.Text.Trim().Equals(string.Empty) && !lkpSecondTo.Text.Trim().Equals(string.Empty))
        {
            query += StringTable.GetString2(-1716836412);
        }
        if (cboStatus.Text.Trim().Equals(StringTable.GetString2(-1716904952)))
        {
            query += StringTable.GetString2(-1716836469);
        }
        else if (cboStatus.Text.Trim().Equals(StringTable.GetString2(-1716904859)))
        {
            query += StringTable.GetString2(-1716836537);
        }
        else if (cboStatus.Text.Trim().Equals(StringTable.GetString2(-1716778079)))
        {
            query += StringTable.GetString2(-1716836589);
        }
        return query;
    }
    /// <summary>
    /// Binds the parameters to the given text and fills one table. The result is attached to
    /// reportData, which PrepareData cleared just before.
    /// </summary>
    private void LoadQueryData(string query)
    {
        DataTable table;
        string sql = string.Empty;

        fromDate = dteFrom.DateTime;
        toDate = dteTo.DateTime;

        sql = query;
        dataAccess.Prepare(sql);
        // All six parameters are bound, whichever condition fragments were appended.
        dataAccess.AddParameter(StringTable.GetString2(-1716755217), fromDate);
        dataAccess.AddParameter(StringTable.GetString2(-1716774203), toDate);

        // The raw EditValue is bound here, not the trimmed Text used in the condition checks.
        dataAccess.AddParameter(StringTable.GetString2(-1716880523), txtFirstFrom.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716706921), txtFirstTo.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716880520), lkpSecondFrom.EditValue);
        dataAccess.AddParameter(StringTable.GetString2(-1716880534), lkpSecondTo.EditValue);

        table = null;
        // A Fill result above zero returns before the table is attached, so reportData then holds
        // only the header table.
        if (dataAccess.Fill(StringTable.GetString2(-1716938678), ref table, true) > 0) return;
        reportData.Tables.Add(table);
    }
    /// <summary>
    /// Builds a one-row header table from display settings plus the period text, and appends it to
    /// reportData.
    /// </summary>
    private void LoadHeaderTable()
    {
        DataTable table = null;
        ReportRowTable rows = new ReportRowTable();

        // This uses fromDate as last assigned. toDate is read again from the editor here, so the
        // period matches what is on screen even when no query ran for this title.
        toDate = dteTo.DateTime;
        // Period text is built as prefix, then fromDate, then a separator, then toDate. Both dates
        // use the same format string.
        string period = StringTable.GetString2(-1716755285)
                   + fromDate.ToString(StringTable.GetString2(-1716523078))
                   + StringTable.GetString2(-1716777226)
                   + toDate.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted)
        {
            rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom path sets three keys. The settings path sets four, including one key the
        // custom path never sets.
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
        rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rows.SetValue(StringTable.GetString2(-1716754485), period);
        table = rows.GetTable();
        reportData.Tables.Add(table);
    }
    #endregion Methods -------------------------------------------------
    #region Report Data -------------------------------------------------
    /// <summary>
    /// UpdateMonthBounds runs first, so fromDate holds dteFrom's value even when the query branch
    /// is skipped.
    /// </summary>
    private void PrepareData(string title)
    {
        UpdateMonthBounds();
        reportData.Tables.Clear();
        // Only this one title runs the query. Every other title gets just the header table.
        if (title == StringTable.GetString2(-1716836627))
        {
            LoadQueryData(BuildQuery());
        }
        LoadHeaderTable();
    }
    #endregion Report Data ----------------------------------------------
    #region Events ------------------------------------------------------
    private void Form_Load(object sender, EventArgs e)
    {
        InitializeForm();
    }
    private void CloseForm(object sender, EventArgs e)
    {
        this.Close();
    }
    private void BtnSecondFrom_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lkpSecondFrom, StringTable.GetString2(-1716758612));
        // Copies the loaded value forward so both ends of the range start equal.
        lkpSecondTo.EditValue = lkpSecondFrom.EditValue;
    }
    private void LkpSecondFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Any change to the from lookup overwrites the to lookup. Set the from value first, then
        // adjust the to value.
        lkpSecondTo.EditValue = lkpSecondFrom.EditValue;
    }
    private void BtnSecondTo_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lkpSecondTo, StringTable.GetString2(-1716758612));
    }
    private void DteFrom_EditValueChanged(object sender, EventArgs e)
    {
        UpdateMonthBounds();
    }
    /// <summary>
    /// Typing in the from field overwrites the to field each time, so the to value must be edited
    /// last.
    /// </summary>
    private void TxtFirstFrom_EditValueChanged(object sender, EventArgs e)
    {
        txtFirstTo.EditValue = txtFirstFrom.EditValue;
    }
    private void BtnFirstFrom_Click(object sender, EventArgs e)
    {
        // Loads a computed value into the from field, then mirrors it into the to field.
        reportActions.LoadComputedTextByKey(txtFirstFrom, StringTable.GetString2(-1716780412));
        txtFirstTo.EditValue = txtFirstFrom.EditValue;
    }
    private void BtnFirstTo_Click(object sender, EventArgs e)
    {
        reportActions.LoadComputedTextByKey(txtFirstTo, StringTable.GetString2(-1716780412));
    }
    /// <summary>
    /// The design, print and preview handlers share three steps: read the file path, prepare data
    /// for the selected title, then pass both to ReportActions.
    /// </summary>
    private void ReportPicker_DesignRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, reportData);
    }
    private void ReportPicker_PrintRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, reportData);
    }
    private void ReportPicker_ReportRequested(object sender, EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();
        PrepareData(reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, reportData);
    }
    private void ReportPicker_CloseRequested(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion Events ---------------------------------------------------

    //--------------------------------------------------------------------

    #region Windows Forms Designer generated code ----------------------
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only components created through the container are disposed here. The base call follows
        // in every case.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    //--------------------------------------------------------------------
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm6));
        this.grpFilter = new System.Windows.Forms.GroupBox();
        this.lblType = new DevExpress.XtraEditors.LabelControl();
        this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnFirstTo = new DevExpress.XtraEditors.SimpleButton();
        this.lblFirstTo = new DevExpress.XtraEditors.LabelControl();
        this.txtFirstTo = new DevExpress.XtraEditors.TextEdit();
        this.btnFirstFrom = new DevExpress.XtraEditors.SimpleButton();
        this.txtFirstFrom = new DevExpress.XtraEditors.TextEdit();
        this.lblFirstRange = new DevExpress.XtraEditors.LabelControl();
        this.dteTo = new DevExpress.XtraEditors.DateEdit();
        this.dteFrom = new DevExpress.XtraEditors.DateEdit();
        this.lblDate = new DevExpress.XtraEditors.LabelControl();
        this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
        this.lblSecondTo = new DevExpress.XtraEditors.LabelControl();
        this.btnSecondTo = new DevExpress.XtraEditors.SimpleButton();
        this.lkpSecondTo = new DevExpress.XtraEditors.LookUpEdit();
        this.btnSecondFrom = new DevExpress.XtraEditors.SimpleButton();
        this.lkpSecondFrom = new DevExpress.XtraEditors.LookUpEdit();
        this.lblSecondRange = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblStatus = new DevExpress.XtraEditors.LabelControl();
        this.grpFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFirstTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFirstFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpSecondTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpSecondFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
        this.SuspendLayout();
        this.grpFilter.Controls.Add(this.lblStatus);
        this.grpFilter.Controls.Add(this.cboStatus);
        this.grpFilter.Controls.Add(this.lblType);
        this.grpFilter.Controls.Add(this.cboType);
        this.grpFilter.Controls.Add(this.btnFirstTo);
        this.grpFilter.Controls.Add(this.lblFirstTo);
        this.grpFilter.Controls.Add(this.txtFirstTo);
        this.grpFilter.Controls.Add(this.btnFirstFrom);
        this.grpFilter.Controls.Add(this.txtFirstFrom);
        this.grpFilter.Controls.Add(this.lblFirstRange);
        this.grpFilter.Controls.Add(this.dteTo);
        this.grpFilter.Controls.Add(this.dteFrom);
        this.grpFilter.Controls.Add(this.lblDate);
        this.grpFilter.Controls.Add(this.lblDateTo);
        this.grpFilter.Controls.Add(this.lblSecondTo);
        this.grpFilter.Controls.Add(this.btnSecondTo);
        this.grpFilter.Controls.Add(this.lkpSecondTo);
        this.grpFilter.Controls.Add(this.btnSecondFrom);
        this.grpFilter.Controls.Add(this.lkpSecondFrom);
        this.grpFilter.Controls.Add(this.lblSecondRange);
        this.grpFilter.Location = new System.Drawing.Point(12, 13);
        this.grpFilter.Name = StringTable.GetString2(-1716886388);
        this.grpFilter.Size = new System.Drawing.Size(435, 313);
        this.grpFilter.TabIndex = 0;
        this.grpFilter.TabStop = false;
        this.lblType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblType.Location = new System.Drawing.Point(11, 123);
        this.lblType.Name = StringTable.GetString2(-1716764941);
        this.lblType.Size = new System.Drawing.Size(70, 13);
        this.lblType.TabIndex = 16;
        this.lblType.Text = StringTable.GetString2(-1716893201);
        this.cboType.Location = new System.Drawing.Point(84, 120);
        this.cboType.Name = StringTable.GetString2(-1716855216);
        this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboType.Size = new System.Drawing.Size(123, 20);
        this.cboType.TabIndex = 17;
        this.btnFirstTo.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716893469));
        this.btnFirstTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFirstTo.Location = new System.Drawing.Point(401, 25);
        this.btnFirstTo.Name = StringTable.GetString2(-1716893475);
        this.btnFirstTo.Size = new System.Drawing.Size(26, 23);
        this.btnFirstTo.TabIndex = 5;
        this.btnFirstTo.Click += new System.EventHandler(this.BtnFirstTo_Click);
        this.lblFirstTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblFirstTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFirstTo.Location = new System.Drawing.Point(238, 29);
        this.lblFirstTo.Name = StringTable.GetString2(-1716773520);
        this.lblFirstTo.Size = new System.Drawing.Size(34, 13);
        this.lblFirstTo.TabIndex = 3;
        this.lblFirstTo.Text = StringTable.GetString2(-1716754595);
        this.txtFirstTo.Location = new System.Drawing.Point(275, 26);
        this.txtFirstTo.Name = StringTable.GetString2(-1716892147);
        this.txtFirstTo.Size = new System.Drawing.Size(123, 20);
        this.txtFirstTo.TabIndex = 4;
        this.btnFirstFrom.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716893491));
        this.btnFirstFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFirstFrom.Location = new System.Drawing.Point(210, 25);
        this.btnFirstFrom.Name = StringTable.GetString2(-1716893529);
        this.btnFirstFrom.Size = new System.Drawing.Size(26, 23);
        this.btnFirstFrom.TabIndex = 2;
        this.btnFirstFrom.Click += new System.EventHandler(this.BtnFirstFrom_Click);
        this.txtFirstFrom.Location = new System.Drawing.Point(84, 26);
        this.txtFirstFrom.Name = StringTable.GetString2(-1716893545);
        this.txtFirstFrom.Size = new System.Drawing.Size(123, 20);
        this.txtFirstFrom.TabIndex = 1;
        this.txtFirstFrom.EditValueChanged += new System.EventHandler(this.TxtFirstFrom_EditValueChanged);
        this.lblFirstRange.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFirstRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFirstRange.Location = new System.Drawing.Point(11, 29);
        this.lblFirstRange.Name = StringTable.GetString2(-1716773791);
        this.lblFirstRange.Size = new System.Drawing.Size(70, 13);
        this.lblFirstRange.TabIndex = 0;
        this.lblFirstRange.Text = StringTable.GetString2(-1716758451);
        this.dteTo.EditValue = null;
        this.dteTo.Location = new System.Drawing.Point(275, 78);
        this.dteTo.Name = StringTable.GetString2(-1716754649);
        this.dteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dteTo.Properties.ValidateOnEnterKey = true;
        this.dteTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dteTo.Size = new System.Drawing.Size(123, 20);
        this.dteTo.TabIndex = 15;
        this.dteFrom.EditValue = null;
        this.dteFrom.Location = new System.Drawing.Point(84, 78);
        this.dteFrom.Name = StringTable.GetString2(-1716754667);
        this.dteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dteFrom.Properties.ValidateOnEnterKey = true;
        this.dteFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dteFrom.Size = new System.Drawing.Size(123, 20);
        this.dteFrom.TabIndex = 13;
        this.dteFrom.EditValueChanged += new System.EventHandler(this.DteFrom_EditValueChanged);
        this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDate.Location = new System.Drawing.Point(11, 81);
        this.lblDate.Name = StringTable.GetString2(-1716773755);
        this.lblDate.Size = new System.Drawing.Size(70, 13);
        this.lblDate.TabIndex = 12;
        this.lblDate.Text = StringTable.GetString2(-1716754566);
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(238, 81);
        this.lblDateTo.Name = StringTable.GetString2(-1716773710);
        this.lblDateTo.Size = new System.Drawing.Size(34, 13);
        this.lblDateTo.TabIndex = 14;
        this.lblDateTo.Text = StringTable.GetString2(-1716754595);
        this.lblSecondTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblSecondTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSecondTo.Location = new System.Drawing.Point(238, 55);
        this.lblSecondTo.Name = StringTable.GetString2(-1716773465);
        this.lblSecondTo.Size = new System.Drawing.Size(34, 13);
        this.lblSecondTo.TabIndex = 9;
        this.lblSecondTo.Text = StringTable.GetString2(-1716754595);
        this.btnSecondTo.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716855295));
        this.btnSecondTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSecondTo.Location = new System.Drawing.Point(401, 51);
        this.btnSecondTo.Name = StringTable.GetString2(-1716856326);
        this.btnSecondTo.Size = new System.Drawing.Size(26, 23);
        this.btnSecondTo.TabIndex = 11;
        this.btnSecondTo.Click += new System.EventHandler(this.BtnSecondTo_Click);
        this.lkpSecondTo.Location = new System.Drawing.Point(275, 52);
        this.lkpSecondTo.Name = StringTable.GetString2(-1716863845);
        this.lkpSecondTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpSecondTo.Properties.NullText = string.Empty;
        this.lkpSecondTo.Size = new System.Drawing.Size(123, 20);
        this.lkpSecondTo.TabIndex = 10;
        this.btnSecondFrom.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716918940));
        this.btnSecondFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSecondFrom.Location = new System.Drawing.Point(210, 51);
        this.btnSecondFrom.Name = StringTable.GetString2(-1716918947);
        this.btnSecondFrom.Size = new System.Drawing.Size(26, 23);
        this.btnSecondFrom.TabIndex = 8;
        this.btnSecondFrom.Click += new System.EventHandler(this.BtnSecondFrom_Click);
        this.lkpSecondFrom.Location = new System.Drawing.Point(84, 52);
        this.lkpSecondFrom.Name = StringTable.GetString2(-1716918964);
        this.lkpSecondFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpSecondFrom.Properties.NullText = string.Empty;
        this.lkpSecondFrom.Size = new System.Drawing.Size(123, 20);
        this.lkpSecondFrom.TabIndex = 7;
        this.lkpSecondFrom.EditValueChanged += new System.EventHandler(this.LkpSecondFrom_EditValueChanged);
        this.lblSecondRange.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSecondRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSecondRange.Location = new System.Drawing.Point(11, 55);
        this.lblSecondRange.Name = StringTable.GetString2(-1716764885);
        this.lblSecondRange.Size = new System.Drawing.Size(70, 13);
        this.lblSecondRange.TabIndex = 6;
        this.lblSecondRange.Text = StringTable.GetString2(-1716758595);
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(455, 21);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(325, 305);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 1;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.ReportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.ReportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.ReportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.ReportPicker_CloseRequested));
        this.cboStatus.Location = new System.Drawing.Point(84, 156);
        this.cboStatus.Name = StringTable.GetString2(-1716836644);
        this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboStatus.Size = new System.Drawing.Size(123, 20);
        this.cboStatus.TabIndex = 18;
        this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStatus.Location = new System.Drawing.Point(11, 159);
        this.lblStatus.Name = StringTable.GetString2(-1716773635);
        this.lblStatus.Size = new System.Drawing.Size(70, 13);
        this.lblStatus.TabIndex = 19;
        this.lblStatus.Text = StringTable.GetString2(-1716836662);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.grpFilter);
        this.Name = StringTable.GetString2(-1716836697);
        this.Text = StringTable.GetString2(-1716836705);
        this.Load += new System.EventHandler(this.Form_Load);
        this.grpFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFirstTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFirstFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpSecondTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpSecondFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion Windows Forms Designer generated code -------------------

    //--------------------------------------------------------------------

    private System.ComponentModel.IContainer components = null;
    //Definitions
    private System.Windows.Forms.GroupBox grpFilter;
    private DevExpress.XtraEditors.LabelControl lblSecondRange;
    private DevExpress.XtraEditors.SimpleButton btnSecondFrom;
    private DevExpress.XtraEditors.LookUpEdit lkpSecondFrom;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.LabelControl lblSecondTo;
    private DevExpress.XtraEditors.SimpleButton btnSecondTo;
    private DevExpress.XtraEditors.LookUpEdit lkpSecondTo;
    private DevExpress.XtraEditors.DateEdit dteTo;
    private DevExpress.XtraEditors.DateEdit dteFrom;
    private DevExpress.XtraEditors.LabelControl lblDate;
    private DevExpress.XtraEditors.LabelControl lblDateTo;
    private DevExpress.XtraEditors.SimpleButton btnFirstTo;
    private DevExpress.XtraEditors.LabelControl lblFirstTo;
    private DevExpress.XtraEditors.TextEdit txtFirstTo;
    private DevExpress.XtraEditors.SimpleButton btnFirstFrom;
    private DevExpress.XtraEditors.TextEdit txtFirstFrom;
    private DevExpress.XtraEditors.LabelControl lblFirstRange;
    /// <summary>
    /// Its request events are wired in InitializeComponent to the four ReportPicker handlers, and
    /// its settings are replaced in InitializeForm.
    /// </summary>
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.LabelControl lblType;
    private DevExpress.XtraEditors.ComboBoxEdit cboType;
    private DevExpress.XtraEditors.LabelControl lblStatus;
    private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
}
