/*
 * Builds a report-filter window: the user picks a date range, bill numbers, a printer, a record
 * type and a layout, then chooses a report in the embedded picker. Each picker action first calls
 * Report, which copies the chosen dates into fields, clears the shared DataSet, adds a query
 * result table when the selected title matches one of two known names, and always adds a one-row
 * header table. The filled DataSet and the picker's file path then go to ReportActions to preview,
 * print or open the report. The SQL text is assembled from fixed fragments plus one fragment for
 * each filled filter, while every parameter value is bound on each run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

public sealed class ReportFilterForm9 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Runs the bill queries against the current session; Connect prepares, binds and fills through
    /// it.
    /// </summary>
    private PostgresAccess dataAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;

    /// <summary>
    /// Handles the lookup searches and receives the finished DataSet for preview, print or opening.
    /// </summary>
    private ReportActions reportActions;
    /// <summary>
    /// Holds the range start: first the month default from Load, then the editor value copied in by
    /// SetFilter before each report run.
    /// </summary>
    private DateTime fromDate;
    private DateTime tillDate;
    private PriceCalculator2 priceCalculator;

    private System.ComponentModel.IContainer components;

    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.ComboBoxEdit txtPrinter;
    private System.Windows.Forms.GroupBox gbParameter;
    private DevExpress.XtraEditors.DateEdit dtTillDate;
    private DevExpress.XtraEditors.DateEdit dtFromDate;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.TextEdit txtConfirmBillNo;
    private DevExpress.XtraEditors.SimpleButton btSearchConfirmBillNo;
    private DevExpress.XtraEditors.SimpleButton btSearchBillNo;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private DevExpress.XtraEditors.LookUpEdit txtToBillNo;
    private DevExpress.XtraEditors.LookUpEdit txtFromBillNo;
    private DevExpress.XtraEditors.TextEdit txtBillNo;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.ComboBoxEdit txtLayoutType;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.ComboBoxEdit cmbRecType;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.SimpleButton btSearchToConfirmBillNo;
    private DevExpress.XtraEditors.LookUpEdit txtToConfirmBillNo;
    private DevExpress.XtraEditors.SimpleButton btSearchFromConfirmBillNo;
    private DevExpress.XtraEditors.LookUpEdit txtFromConfirmBillNo;
    private DevExpress.XtraEditors.LabelControl lblTxtConfirmBillNo;
    private ReportPickerControl _rvfrmMain;
    /// <summary>
    /// Shared between Report and the three view handlers; its tables are cleared and rebuilt on
    /// every run, so it only ever holds the latest run's data.
    /// </summary>
    private DataSet dsResource = new DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private string userCode = string.Empty;
    /// <summary>
    /// Spliced into both query texts between the fixed leading fragment and the fixed FROM-side
    /// fragment.
    /// </summary>
    private string aliasEntry = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778926));

    /// <summary>
    /// InitializeComponent must run first, because the code below reads and hides controls it
    /// creates.
    /// </summary>
    public ReportFilterForm9()
    {
        //
        // Required for Windows Forms Designer support
        //
        InitializeComponent();

        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();

        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        this.Text = StringTable.GetString2(-1716873361);
        this.userCode = StringTable.GetString2(-1716873417);

        // Hides the confirm-bill range row: its label, both lookups and both search buttons stay
        // invisible, so only the other filters reach the queries.
        lblTxtConfirmBillNo.Visible = false;
        txtFromConfirmBillNo.Visible = false;
        btSearchFromConfirmBillNo.Visible = false;

        labelControl9.Visible = false;
        txtToConfirmBillNo.Visible = false;
        btSearchToConfirmBillNo.Visible = false;

        // The local database connection is opened once here, when the form is built, not per
        // report run.
        sqliteDatabase.Connect();
    }

    #region Event
    /// <summary>
    /// Sets month defaults, fills the lookups and combos, and configures the report picker before
    /// the form is shown.
    /// </summary>
    private void RptCloseBill_Load(object sender, System.EventArgs e)
    {
        // set default value
        this.fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Start from day 1 of the next month and step back one millisecond, so the range covers
        // the whole current month; in a 30-day month it runs from day 1 at 00:00:00.000 to day 30
        // at 23:59:59.999.
        this.tillDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.tillDate = this.tillDate.AddMonths(1).AddMilliseconds(-1);

        this.dtFromDate.EditValue = this.fromDate;
        this.dtTillDate.EditValue = this.tillDate;

        this.lookupService.LoadTwoLookups(this.txtFromBillNo, this.txtToBillNo, StringTable.GetString2(-1716759487));

        this.lookupService.FillComboWithEnable(this.txtPrinter, true);

        this.bootstrapper.FillUserCombo(this.txtLayoutType);
        // Clearing first keeps the record-type list at exactly three items if Load runs again; the
        // first item is the default and adds no condition in GetStr_Condition.
        this.cmbRecType.Properties.Items.Clear();
        this.cmbRecType.Properties.Items.Add(StringTable.GetString2(-1716578735));
        this.cmbRecType.Properties.Items.Add(StringTable.GetString2(-1716865103));
        this.cmbRecType.Properties.Items.Add(StringTable.GetString2(-1716865136));
        this.cmbRecType.EditValue = StringTable.GetString2(-1716578735);

        // LAYOUT
        String lsRptType = Settings2.GetLocationReportFile();
        String lsRptPath = Application.StartupPath + StringTable.GetString2(-1716865141);

        this._rvfrmMain.SetConnectionString(lsRptType);
        this._rvfrmMain.SetUserCode(this.userCode);
        this._rvfrmMain.SetBasePath(lsRptPath);

        // Design and add/remove start enabled; either check below can switch both off after the
        // item list has been loaded.
        this._rvfrmMain.SetDesignEnabled(true);
        this._rvfrmMain.SetAddRemoveEnabled(true);

        this._rvfrmMain.SetFileExtension(Settings2.ReportFileExtension);
        this._rvfrmMain.RefreshItems();

        // Either condition alone disables both picker features, and nothing here turns them back
        // on.
        if (!Settings2.ShowFooter)
        {
            this._rvfrmMain.SetDesignEnabled(false);
            this._rvfrmMain.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            this._rvfrmMain.SetDesignEnabled(false);
            this._rvfrmMain.SetAddRemoveEnabled(false);
        }

        this._rvfrmMain.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this._rvfrmMain.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        this._rvfrmMain.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // Sizes the parameter group to the picker's height plus an 8-pixel margin so the two
        // panels line up side by side.
        this.gbParameter.Height = this._rvfrmMain.Height + 8;
    } // End Event

    /// <summary>
    /// Must run before any query, because Connect and ConnectAllBill read the fields and not the
    /// editors.
    /// </summary>
    private void SetFilter()
    {
        this.fromDate = this.dtFromDate.DateTime;
        this.tillDate = this.dtTillDate.DateTime;
    } // End Method

    /// <summary>
    /// The result is the fixed leading text, the alias, the fixed table text, the optional
    /// conditions and a fixed tail; GetStr_RefNo differs only in its leading and trailing
    /// fragments.
    /// </summary>
    private String GetStr_Bill()
    {
        string sSql = StringTable.GetString2(-1716873415) + this.aliasEntry + StringTable.GetString2(-1716881181);
        sSql = sSql + this.GetStr_Condition();
        sSql = sSql + StringTable.GetString2(-1716866561);

        return sSql;
    }

    private String GetStr_RefNo()
    {
        string sSql = StringTable.GetString2(-1716874815) + this.aliasEntry + StringTable.GetString2(-1716881181);
        sSql = sSql + this.GetStr_Condition();
        sSql = sSql + StringTable.GetString2(-1716866124);

        return sSql;
    }

    /// <summary>
    /// Each filled filter adds one fixed fragment; values are never pasted into the text, since
    /// Connect binds them as parameters. With a confirm bill number, both range ends and a printer
    /// filled, three fragments are appended, and the record type adds a fourth only when it is not
    /// the first item.
    /// </summary>
    private String GetStr_Condition()
    {
        string sCondition = string.Empty;

        // Typing a confirm bill number also fills txtBillNo through its change handler, so in
        // practice one entry is enough for this branch.
        if (!this.txtConfirmBillNo.Text.Trim().Equals(string.Empty) && !this.txtBillNo.Text.Trim().Equals(string.Empty))
        {
            sCondition = sCondition + StringTable.GetString2(-1716866523);
        }

        // Both ends must be filled; a single end adds nothing.
        if (!this.txtFromBillNo.Text.Trim().Equals(string.Empty) && !this.txtToBillNo.Text.Trim().Equals(string.Empty))
        {
            sCondition = sCondition + StringTable.GetString2(-1716863515);
        }

        if (!this.txtPrinter.Text.Trim().Equals(string.Empty))
        {
            sCondition = sCondition + StringTable.GetString2(-1716863579);
        }

        // Only the second and third record types add a condition; the first, or any other text,
        // leaves the query unfiltered by type.
        if (this.cmbRecType.Text.Trim().Equals(StringTable.GetString2(-1716865103)))
        {
            sCondition = sCondition + StringTable.GetString2(-1716863628);
        }
        else if (this.cmbRecType.Text.Trim().Equals(StringTable.GetString2(-1716865136)))
        {
            sCondition = sCondition + StringTable.GetString2(-1716863691);
        }

        if (!this.txtLayoutType.Text.Trim().Equals(string.Empty))
        {
            sCondition = sCondition + StringTable.GetString2(-1716863753);
        }

        return sCondition;
    }

    /// <summary>
    /// All eight parameters are bound on every call even when the matching condition was not added,
    /// so the parameter names must stay in step with the fragments in GetStr_Condition.
    /// </summary>
    private void Connect(string sSql)
    {
        DataTable dt = null; ;
        String sCommand = string.Empty;
        this.dsResource.Tables.Clear();

        sCommand = sSql;
        this.dataAccess.Prepare(sCommand);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716755217), this.fromDate);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716774203), this.tillDate);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716880523), this.txtConfirmBillNo.EditValue);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716706921), this.txtBillNo.EditValue);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716880520), this.txtFromBillNo.EditValue);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716880534), this.txtToBillNo.EditValue);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716880609), this.txtPrinter.EditValue);
        this.dataAccess.AddParameter(StringTable.GetString2(-1716709600), this.txtLayoutType.EditValue);

        // Fill writes into dt by reference under a fixed table name, and the table is only added
        // to the DataSet when the call's return value is not greater than zero.
        if (this.dataAccess.Fill(StringTable.GetString2(-1716918340), ref dt, true) > 0) return;
        this.dsResource.Tables.Add(dt);
    }

    /// <summary>
    /// Builds the one-row header table that every report run gets, whether or not a query ran.
    /// </summary>
    private void ConnectAllBill()
    {
        System.Data.DataTable dt = null;
        ReportRowTable rowTable = new ReportRowTable();

        // The period text joins both dates with the same format string, so the printed range
        // matches the SetFilter values.
        String sSTR = StringTable.GetString2(-1716755285) + this.fromDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + this.tillDate.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch sets three header values, while the store branch sets four; one of
        // those keys is only ever set from the settings store.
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
        rowTable.SetValue(StringTable.GetString2(-1716754485), sSTR);

        dt = rowTable.GetTable();

        this.dsResource.Tables.Add(dt);
    }

    /// <summary>
    /// Report-file titles other than the two known names get no query table, only the header table
    /// from ConnectAllBill.
    /// </summary>
    private void Report(string psDataSourceName)
    {
        this.SetFilter();

        // Clearing here ensures tables from a previous run never stay behind when the new title
        // matches neither query.
        this.dsResource.Tables.Clear();

        if (psDataSourceName == StringTable.GetString2(-1716874294))
        {
            this.Connect(GetStr_Bill());
        }
        else if (psDataSourceName == StringTable.GetString2(-1716874312))
        {
            this.Connect(GetStr_RefNo());
        }

        this.ConnectAllBill();
    }
    #endregion

    #region Button Event
    private void btnClose_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// After the lookup fills From, To is set to the same value, giving a single-bill range until To
    /// is changed.
    /// </summary>
    private void btSearchToBillNo_Click(object sender, System.EventArgs e)
    {
        this.reportActions.FillFirstLookUp(this.txtFromBillNo);
        this.txtToBillNo.EditValue = this.txtFromBillNo.EditValue;
    }

    /// <summary>
    /// Keeps the range at one bill by default; typing a different end afterwards widens it.
    /// </summary>
    private void txtFromBillNo_EditValueChanged(object sender, System.EventArgs e)
    {
        this.txtToBillNo.EditValue = this.txtFromBillNo.EditValue;
    }

    private void simpleButton3_Click(object sender, System.EventArgs e)
    {
        this.reportActions.FillFirstLookUp(this.txtToBillNo);
    }

    private void btSearchConfirmBillNo_Click(object sender, System.EventArgs e)
    {
        this.reportActions.LoadComputedTextByKey(this.txtConfirmBillNo, StringTable.GetString2(-1716874346));
    }

    /// <summary>
    /// Copies the confirm bill number into the bill-number box, so both conditions in
    /// GetStr_Condition are met together.
    /// </summary>
    private void txtConfirmBillNo_EditValueChanged(object sender, System.EventArgs e)
    {
        this.txtBillNo.EditValue = this.txtConfirmBillNo.EditValue;
    }

    private void btSearchBillNo_Click(object sender, System.EventArgs e)
    {
        this.reportActions.LoadComputedTextByKey(this.txtBillNo, StringTable.GetString2(-1716874346));
    }

    /// <summary>
    /// Mirrors the bill range behaviour for the hidden confirm-bill range row.
    /// </summary>
    private void txtFromConfirmBillNo_EditValueChanged(object sender, System.EventArgs e)
    {
        this.txtToConfirmBillNo.EditValue = this.txtFromConfirmBillNo.EditValue;
    }

    private void btSearchFromConfirmBillNo_Click(object sender, System.EventArgs e)
    {
    }

    private void btSearchToConfirmBillNo_Click(object sender, System.EventArgs e)
    {
    }

    private void pbClose_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Wired to the picker's design request; the path is read before Report rebuilds the DataSet,
    /// and both go to OpenReportForm.
    /// </summary>
    private void btnViewExcel_Click(object sender, System.EventArgs e)
    {
        string lsFileName = this._rvfrmMain.GetFullFilePath();
        Report(this._rvfrmMain.GetSelectedTitle());
        ReportActions.OpenReportForm(lsFileName, dsResource);
    }

    /// <summary>
    /// Wired to the picker's print request and uses the same rebuild-then-hand-off order as the
    /// other view handlers.
    /// </summary>
    private void btnViewText_Click(object sender, System.EventArgs e)
    {
        string lsFileName = this._rvfrmMain.GetFullFilePath();
        Report(this._rvfrmMain.GetSelectedTitle());
        ReportActions.PrintReport(lsFileName, dsResource);
    }

    /// <summary>
    /// Wired to the picker's report request and sends the freshly filled DataSet to preview.
    /// </summary>
    private void btnViewPDF_Click(object sender, System.EventArgs e)
    {
        string lsFileName = this._rvfrmMain.GetFullFilePath();
        Report(this._rvfrmMain.GetSelectedTitle());
        ReportActions.PreviewReport(lsFileName, dsResource);
    }

    #endregion

    #region Generated Code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Disposes the container-owned components, such as the image collection, only on explicit
        // disposal, then lets the base form release the child controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.SimpleButton btSearchToBillNo;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm9));
        this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.txtPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
        this.gbParameter = new System.Windows.Forms.GroupBox();
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.btSearchToConfirmBillNo = new DevExpress.XtraEditors.SimpleButton();
        this.txtToConfirmBillNo = new DevExpress.XtraEditors.LookUpEdit();
        this.btSearchFromConfirmBillNo = new DevExpress.XtraEditors.SimpleButton();
        this.txtFromConfirmBillNo = new DevExpress.XtraEditors.LookUpEdit();
        this.lblTxtConfirmBillNo = new DevExpress.XtraEditors.LabelControl();
        this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
        this.cmbRecType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
        this.txtLayoutType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.label2 = new DevExpress.XtraEditors.LabelControl();
        this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.txtToBillNo = new DevExpress.XtraEditors.LookUpEdit();
        this.txtFromBillNo = new DevExpress.XtraEditors.LookUpEdit();
        this.btSearchBillNo = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.btSearchConfirmBillNo = new DevExpress.XtraEditors.SimpleButton();
        this.txtConfirmBillNo = new DevExpress.XtraEditors.TextEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.dtTillDate = new DevExpress.XtraEditors.DateEdit();
        this.dtFromDate = new DevExpress.XtraEditors.DateEdit();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this._rvfrmMain = new ReportPickerControl();
        btSearchToBillNo = new DevExpress.XtraEditors.SimpleButton();

        ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPrinter.Properties)).BeginInit();
        this.gbParameter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtToConfirmBillNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFromConfirmBillNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbRecType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtLayoutType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtToBillNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFromBillNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtConfirmBillNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtTillDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtTillDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // btSearchToBillNo
        // 
        btSearchToBillNo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716918940))));
        btSearchToBillNo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btSearchToBillNo.Location = new System.Drawing.Point(206, 73);
        btSearchToBillNo.Name = StringTable.GetString2(-1716918947);
        btSearchToBillNo.Size = new System.Drawing.Size(26, 23);
        btSearchToBillNo.TabIndex = 12;
        btSearchToBillNo.Click += new System.EventHandler(this.btSearchToBillNo_Click);
        // 
        // txtBillNo
        // 
        this.txtBillNo.Location = new System.Drawing.Point(271, 49);
        this.txtBillNo.Name = StringTable.GetString2(-1716892147);
        this.txtBillNo.Size = new System.Drawing.Size(123, 20);
        this.txtBillNo.TabIndex = 8;
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(7, 129);
        this.labelControl3.Name = StringTable.GetString2(-1716754545);
        this.labelControl3.Size = new System.Drawing.Size(70, 13);
        this.labelControl3.TabIndex = 22;
        this.labelControl3.Text = StringTable.GetString2(-1716733188);
        // 
        // txtPrinter
        // 
        this.txtPrinter.Location = new System.Drawing.Point(80, 126);
        this.txtPrinter.Name = StringTable.GetString2(-1716733203);
        this.txtPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtPrinter.Size = new System.Drawing.Size(123, 20);
        this.txtPrinter.TabIndex = 23;
        // 
        // gbParameter
        // 
        this.gbParameter.Controls.Add(this.labelControl9);
        this.gbParameter.Controls.Add(this.btSearchToConfirmBillNo);
        this.gbParameter.Controls.Add(this.txtToConfirmBillNo);
        this.gbParameter.Controls.Add(this.btSearchFromConfirmBillNo);
        this.gbParameter.Controls.Add(this.txtFromConfirmBillNo);
        this.gbParameter.Controls.Add(this.lblTxtConfirmBillNo);
        this.gbParameter.Controls.Add(this.labelControl11);
        this.gbParameter.Controls.Add(this.cmbRecType);
        this.gbParameter.Controls.Add(this.labelControl10);
        this.gbParameter.Controls.Add(this.txtLayoutType);
        this.gbParameter.Controls.Add(this.label2);
        this.gbParameter.Controls.Add(this.simpleButton3);
        this.gbParameter.Controls.Add(this.txtToBillNo);
        this.gbParameter.Controls.Add(btSearchToBillNo);
        this.gbParameter.Controls.Add(this.txtFromBillNo);
        this.gbParameter.Controls.Add(this.btSearchBillNo);
        this.gbParameter.Controls.Add(this.labelControl1);
        this.gbParameter.Controls.Add(this.txtBillNo);
        this.gbParameter.Controls.Add(this.btSearchConfirmBillNo);
        this.gbParameter.Controls.Add(this.txtConfirmBillNo);
        this.gbParameter.Controls.Add(this.labelControl4);
        this.gbParameter.Controls.Add(this.labelControl5);
        this.gbParameter.Controls.Add(this.dtTillDate);
        this.gbParameter.Controls.Add(this.dtFromDate);
        this.gbParameter.Controls.Add(this.labelControl7);
        this.gbParameter.Controls.Add(this.labelControl8);
        this.gbParameter.Controls.Add(this.labelControl3);
        this.gbParameter.Controls.Add(this.txtPrinter);
        this.gbParameter.Location = new System.Drawing.Point(12, 13);
        this.gbParameter.Name = StringTable.GetString2(-1716886388);
        this.gbParameter.Size = new System.Drawing.Size(435, 313);
        this.gbParameter.TabIndex = 0;
        this.gbParameter.TabStop = false;
        // 
        // labelControl9
        // 
        this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl9.Location = new System.Drawing.Point(234, 103);
        this.labelControl9.Name = StringTable.GetString2(-1716773635);
        this.labelControl9.Size = new System.Drawing.Size(34, 13);
        this.labelControl9.TabIndex = 19;
        this.labelControl9.Text = StringTable.GetString2(-1716754595);
        // 
        // btSearchToConfirmBillNo
        // 
        this.btSearchToConfirmBillNo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893243))));
        this.btSearchToConfirmBillNo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btSearchToConfirmBillNo.Location = new System.Drawing.Point(397, 99);
        this.btSearchToConfirmBillNo.Name = StringTable.GetString2(-1716893250);
        this.btSearchToConfirmBillNo.Size = new System.Drawing.Size(26, 23);
        this.btSearchToConfirmBillNo.TabIndex = 21;
        this.btSearchToConfirmBillNo.Click += new System.EventHandler(this.btSearchToConfirmBillNo_Click);
        // 
        // txtToConfirmBillNo
        // 
        this.txtToConfirmBillNo.Location = new System.Drawing.Point(271, 100);
        this.txtToConfirmBillNo.Name = StringTable.GetString2(-1716893267);
        this.txtToConfirmBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtToConfirmBillNo.Properties.NullText = "";
        this.txtToConfirmBillNo.Size = new System.Drawing.Size(123, 20);
        this.txtToConfirmBillNo.TabIndex = 20;
        // 
        // btSearchFromConfirmBillNo
        // 
        this.btSearchFromConfirmBillNo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893283))));
        this.btSearchFromConfirmBillNo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btSearchFromConfirmBillNo.Location = new System.Drawing.Point(206, 99);
        this.btSearchFromConfirmBillNo.Name = StringTable.GetString2(-1716893322);
        this.btSearchFromConfirmBillNo.Size = new System.Drawing.Size(26, 23);
        this.btSearchFromConfirmBillNo.TabIndex = 18;
        this.btSearchFromConfirmBillNo.Click += new System.EventHandler(this.btSearchFromConfirmBillNo_Click);
        // 
        // txtFromConfirmBillNo
        // 
        this.txtFromConfirmBillNo.Location = new System.Drawing.Point(80, 100);
        this.txtFromConfirmBillNo.Name = StringTable.GetString2(-1716893339);
        this.txtFromConfirmBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtFromConfirmBillNo.Properties.NullText = "";
        this.txtFromConfirmBillNo.Size = new System.Drawing.Size(123, 20);
        this.txtFromConfirmBillNo.TabIndex = 17;
        this.txtFromConfirmBillNo.EditValueChanged += new System.EventHandler(this.txtFromConfirmBillNo_EditValueChanged);
        // 
        // lblTxtConfirmBillNo
        // 
        this.lblTxtConfirmBillNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTxtConfirmBillNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTxtConfirmBillNo.Location = new System.Drawing.Point(7, 104);
        this.lblTxtConfirmBillNo.Name = StringTable.GetString2(-1716758431);
        this.lblTxtConfirmBillNo.Size = new System.Drawing.Size(70, 13);
        this.lblTxtConfirmBillNo.TabIndex = 16;
        this.lblTxtConfirmBillNo.Text = StringTable.GetString2(-1716874342);
        // 
        // labelControl11
        // 
        this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl11.Location = new System.Drawing.Point(7, 155);
        this.labelControl11.Name = StringTable.GetString2(-1716764941);
        this.labelControl11.Size = new System.Drawing.Size(70, 13);
        this.labelControl11.TabIndex = 24;
        this.labelControl11.Text = StringTable.GetString2(-1716863812);
        // 
        // cmbRecType
        // 
        this.cmbRecType.Location = new System.Drawing.Point(80, 152);
        this.cmbRecType.Name = StringTable.GetString2(-1716863829);
        this.cmbRecType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbRecType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbRecType.Size = new System.Drawing.Size(123, 20);
        this.cmbRecType.TabIndex = 25;
        // 
        // labelControl10
        // 
        this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl10.Location = new System.Drawing.Point(7, 181);
        this.labelControl10.Name = StringTable.GetString2(-1716614164);
        this.labelControl10.Size = new System.Drawing.Size(70, 13);
        this.labelControl10.TabIndex = 26;
        this.labelControl10.Text = StringTable.GetString2(-1716758523);
        // 
        // txtLayoutType
        // 
        this.txtLayoutType.Location = new System.Drawing.Point(80, 178);
        this.txtLayoutType.Name = StringTable.GetString2(-1716893231);
        this.txtLayoutType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtLayoutType.Size = new System.Drawing.Size(123, 20);
        this.txtLayoutType.TabIndex = 27;
        // 
        // label2
        // 
        this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label2.Location = new System.Drawing.Point(234, 77);
        this.label2.Name = StringTable.GetString2(-1716773465);
        this.label2.Size = new System.Drawing.Size(34, 13);
        this.label2.TabIndex = 13;
        this.label2.Text = StringTable.GetString2(-1716754595);
        // 
        // simpleButton3
        // 
        this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.simpleButton3.Location = new System.Drawing.Point(397, 73);
        this.simpleButton3.Name = StringTable.GetString2(-1716893392);
        this.simpleButton3.Size = new System.Drawing.Size(26, 23);
        this.simpleButton3.TabIndex = 15;
        this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
        // 
        // txtToBillNo
        // 
        this.txtToBillNo.Location = new System.Drawing.Point(271, 74);
        this.txtToBillNo.Name = StringTable.GetString2(-1716863845);
        this.txtToBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtToBillNo.Properties.NullText = "";
        this.txtToBillNo.Size = new System.Drawing.Size(123, 20);
        this.txtToBillNo.TabIndex = 14;
        // 
        // txtFromBillNo
        // 
        this.txtFromBillNo.Location = new System.Drawing.Point(80, 74);
        this.txtFromBillNo.Name = StringTable.GetString2(-1716918964);
        this.txtFromBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtFromBillNo.Properties.NullText = "";
        this.txtFromBillNo.Size = new System.Drawing.Size(123, 20);
        this.txtFromBillNo.TabIndex = 11;
        this.txtFromBillNo.EditValueChanged += new System.EventHandler(this.txtFromBillNo_EditValueChanged);
        // 
        // btSearchBillNo
        // 
        this.btSearchBillNo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
        this.btSearchBillNo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btSearchBillNo.Location = new System.Drawing.Point(397, 48);
        this.btSearchBillNo.Name = StringTable.GetString2(-1716893475);
        this.btSearchBillNo.Size = new System.Drawing.Size(26, 23);
        this.btSearchBillNo.TabIndex = 9;
        this.btSearchBillNo.Click += new System.EventHandler(this.btSearchBillNo_Click);
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(234, 52);
        this.labelControl1.Name = StringTable.GetString2(-1716773520);
        this.labelControl1.Size = new System.Drawing.Size(34, 13);
        this.labelControl1.TabIndex = 7;
        this.labelControl1.Text = StringTable.GetString2(-1716754595);
        // 
        // btSearchConfirmBillNo
        // 
        this.btSearchConfirmBillNo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
        this.btSearchConfirmBillNo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btSearchConfirmBillNo.Location = new System.Drawing.Point(206, 48);
        this.btSearchConfirmBillNo.Name = StringTable.GetString2(-1716893529);
        this.btSearchConfirmBillNo.Size = new System.Drawing.Size(26, 23);
        this.btSearchConfirmBillNo.TabIndex = 6;
        this.btSearchConfirmBillNo.Click += new System.EventHandler(this.btSearchConfirmBillNo_Click);
        // 
        // txtConfirmBillNo
        // 
        this.txtConfirmBillNo.Location = new System.Drawing.Point(80, 49);
        this.txtConfirmBillNo.Name = StringTable.GetString2(-1716893545);
        this.txtConfirmBillNo.Size = new System.Drawing.Size(123, 20);
        this.txtConfirmBillNo.TabIndex = 5;
        this.txtConfirmBillNo.EditValueChanged += new System.EventHandler(this.txtConfirmBillNo_EditValueChanged);
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(7, 52);
        this.labelControl4.Name = StringTable.GetString2(-1716773791);
        this.labelControl4.Size = new System.Drawing.Size(70, 13);
        this.labelControl4.TabIndex = 4;
        this.labelControl4.Text = StringTable.GetString2(-1716758451);
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(7, 78);
        this.labelControl5.Name = StringTable.GetString2(-1716764885);
        this.labelControl5.Size = new System.Drawing.Size(70, 13);
        this.labelControl5.TabIndex = 10;
        this.labelControl5.Text = StringTable.GetString2(-1716759469);
        // 
        // dtTillDate
        // 
        this.dtTillDate.EditValue = null;
        this.dtTillDate.Location = new System.Drawing.Point(271, 24);
        this.dtTillDate.Name = StringTable.GetString2(-1716754649);
        this.dtTillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtTillDate.Properties.ValidateOnEnterKey = true;
        this.dtTillDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtTillDate.Size = new System.Drawing.Size(123, 20);
        this.dtTillDate.TabIndex = 3;
        // 
        // dtFromDate
        // 
        this.dtFromDate.EditValue = null;
        this.dtFromDate.Location = new System.Drawing.Point(80, 24);
        this.dtFromDate.Name = StringTable.GetString2(-1716754667);
        this.dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtFromDate.Properties.ValidateOnEnterKey = true;
        this.dtFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtFromDate.Size = new System.Drawing.Size(123, 20);
        this.dtFromDate.TabIndex = 1;
        // 
        // labelControl7
        // 
        this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl7.Location = new System.Drawing.Point(7, 27);
        this.labelControl7.Name = StringTable.GetString2(-1716773755);
        this.labelControl7.Size = new System.Drawing.Size(70, 13);
        this.labelControl7.TabIndex = 0;
        this.labelControl7.Text = StringTable.GetString2(-1716754566);
        // 
        // labelControl8
        // 
        this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl8.Location = new System.Drawing.Point(234, 27);
        this.labelControl8.Name = StringTable.GetString2(-1716773710);
        this.labelControl8.Size = new System.Drawing.Size(34, 13);
        this.labelControl8.TabIndex = 2;
        this.labelControl8.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // _rvfrmMain
        // 
        this._rvfrmMain.SetDesignEnabled(true);
        this._rvfrmMain.SetAddRemoveEnabled(true);
        this._rvfrmMain.SetConnectionString(string.Empty);
        this._rvfrmMain.SetUserCode(string.Empty);
        this._rvfrmMain.Location = new System.Drawing.Point(453, 20);
        this._rvfrmMain.Name = StringTable.GetString2(-1716893578);
        this._rvfrmMain.SetFileExtension(StringTable.GetString2(-1716765545));
        this._rvfrmMain.Size = new System.Drawing.Size(327, 306);
        this._rvfrmMain.SetBasePath(string.Empty);
        this._rvfrmMain.SetReportType(StringTable.GetString2(-1716767819));
        this._rvfrmMain.TabIndex = 1;
        this._rvfrmMain.AddReportRequested(new System.EventHandler(this.btnViewPDF_Click));
        this._rvfrmMain.AddPrintRequested(new System.EventHandler(this.btnViewText_Click));
        this._rvfrmMain.AddDesignRequested(new System.EventHandler(this.btnViewExcel_Click));
        this._rvfrmMain.AddCloseRequested(new System.EventHandler(this.pbClose_Click));
        // 
        // ReportFilterForm9
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this._rvfrmMain);
        this.Controls.Add(this.gbParameter);
        this.Name = StringTable.GetString2(-1716874357);
        this.Text = StringTable.GetString2(-1716873361);
        this.Load += new System.EventHandler(this.RptCloseBill_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPrinter.Properties)).EndInit();
        this.gbParameter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtToConfirmBillNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFromConfirmBillNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbRecType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtLayoutType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtToBillNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFromBillNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtConfirmBillNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtTillDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtTillDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);

    }


    #endregion
}
