/*
 * Collects report filters (date ranges, debtor numbers, customers, companies, sales rep, type,
 * comment, cashier, branch) and drives a ReportPickerControl. When the picker asks for a preview,
 * print or design, prepareView copies the main dates into fields and runs one parameterised query
 * through objSD, built from a header template plus the fragments from _Conditions. It then appends
 * a one-row header table, and ReportActions receives dtSource together with the selected report
 * file. The constructor's type code, "I" or "P", chooses the title, the document alias, the
 * queries and the lookup keys. Defaults and lookups load on the Load event, and each start-side
 * editor copies its value into the matching end-side editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportFilterForm11 : DevExpress.XtraEditors.XtraForm
{
    PostgresAccess objSD;
    LookupService objALU;
    Bootstrapper objEK;

    ReportActions objSE;

    /// <summary>
    /// Copied from the main date pickers by SetDateValues; used both as query parameters and in the
    /// header timestamp.
    /// </summary>
    DateTime startDate;
    DateTime endDate;

    PriceCalculator2 objPV;

    /// <summary>
    /// Passed to rpViewer.SetUserCode; stays empty unless the type code is "I" or "P".
    /// </summary>
    string strRpType = string.Empty;

    /// <summary>
    /// Type code compared with "I" and "P" in the constructor, prepareView and the debtor-number
    /// buttons; any other value makes prepareView add only the header table.
    /// </summary>
    string strType = "I";
    string strDocName = "I";

    /// <summary>
    /// Rebuilt on every prepareView: it holds the query result, when the fill succeeds, and then
    /// the header table.
    /// </summary>
    DataSet dtSource = new DataSet("dtSource");

    SqliteDatabase objCP = new SqliteDatabase();

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl lblSalesRep;
    private DevExpress.XtraEditors.ComboBoxEdit cmbSalesRep;
    private System.Windows.Forms.GroupBox gbFilters;
    private DevExpress.XtraEditors.DateEdit dtEndDate;
    private DevExpress.XtraEditors.DateEdit dtStartDate;
    private DevExpress.XtraEditors.LabelControl lblStartDate;
    private DevExpress.XtraEditors.LabelControl lblEndDate;
    private DevExpress.XtraEditors.LabelControl lblDebtorNumber;
    private DevExpress.XtraEditors.LabelControl lblCustomer;
    private DevExpress.XtraEditors.TextEdit txtDebtorNumberStart;
    private DevExpress.XtraEditors.SimpleButton btnDebtorNumberStart;
    private DevExpress.XtraEditors.SimpleButton btnDebtorNumberEnd;
    private DevExpress.XtraEditors.LabelControl lblDebtorNumberTo;
    private DevExpress.XtraEditors.LabelControl lblCustomerTo;
    private DevExpress.XtraEditors.SimpleButton btnCustomerEnd;
    private DevExpress.XtraEditors.LookUpEdit cboCustomerEnd;
    private DevExpress.XtraEditors.LookUpEdit cboCustomerStart;
    private DevExpress.XtraEditors.TextEdit txtDebtorNumberEnd;
    private DevExpress.XtraEditors.LabelControl lblBranch;
    private DevExpress.XtraEditors.ComboBoxEdit cmbBranch;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.LabelControl lblType;
    private DevExpress.XtraEditors.ComboBoxEdit cmbType;
    private DevExpress.XtraEditors.LabelControl lblCompanyTo;
    private DevExpress.XtraEditors.SimpleButton btnCompanyEnd;
    private DevExpress.XtraEditors.LookUpEdit cboCompanyEnd;
    private DevExpress.XtraEditors.SimpleButton btnCompanyStart;
    private DevExpress.XtraEditors.LookUpEdit cboCompanyStart;
    private DevExpress.XtraEditors.LabelControl lblCompany;
    private ReportPickerControl rpViewer;
    private DevExpress.XtraEditors.TextEdit txtCashier;
    private DevExpress.XtraEditors.LabelControl lblCashier;
    private DevExpress.XtraEditors.DateEdit dtReturnDateEnd;
    private DevExpress.XtraEditors.LabelControl lblReturnDate;
    private DevExpress.XtraEditors.LabelControl lblReturnDateTo;
    private DevExpress.XtraEditors.TextEdit txtComment;
    private DevExpress.XtraEditors.LabelControl lblComment;
    private DevExpress.XtraEditors.SimpleButton btnComment;
    private DevExpress.XtraEditors.DateEdit dtReturnDateStart;

    /// <summary>
    /// strType must be set before the checks below, because it selects both the window title and
    /// which controls stay visible.
    /// </summary>
    public ReportFilterForm11(string strType)
    {
        InitializeComponent();

        objSD = new PostgresAccess(SharedState.CurrentSession);
        objALU = new LookupService(SharedState.CurrentSession);
        objEK = new Bootstrapper();

        objPV = new PriceCalculator2(SharedState.CurrentSession);
        objSE = new ReportActions();

        this.strType = strType;

        if (this.strType.Equals("I"))
        {
            this.Text = "විකුණුම්  වාර්තා";
            strRpType = "විකුණුම්";
            strDocName = LocaleAliasTable.BuildAliasEntry("I");
        }
        else if (this.strType.Equals("P"))
        {
            this.Text = "බිලපත් වාර්තා";
            strRpType = "බිලපත්";
            strDocName = LocaleAliasTable.BuildAliasEntry("P");
            // Only the company row's controls are hidden; Filters still binds the company editors'
            // values as parameters.
            lblCompany.Visible = false;
            cboCompanyStart.Visible = false;
            btnCompanyStart.Visible = false;
            lblCompanyTo.Visible = false;
            cboCompanyEnd.Visible = false;
            btnCompanyEnd.Visible = false;
        }

        objCP.Connect();
    }

    /// <summary>
    /// Called from the Load handler, so every control created in InitializeComponent exists by the
    /// time it fills them.
    /// </summary>
    void AddDefaultValues()
    {
        this.startDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        this.endDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        // The end date is the first of next month minus one millisecond, so for a 30-day month it
        // lands on day 30 at 23:59:59.999 and the default range covers the whole current month.
        this.endDate = this.endDate.AddMonths(1).AddMilliseconds(-1);

        dtStartDate.EditValue = this.startDate;
        dtEndDate.EditValue = this.endDate;
        dtReturnDateStart.EditValue = this.startDate;
        dtReturnDateEnd.EditValue = this.endDate;

        // Each call fills a start and an end lookup from the same named list, so both sides of a
        // range offer the same choices.
        objALU.LoadTwoLookups(cboCustomerStart, cboCustomerEnd, "DebtorNames");
        objALU.LoadTwoLookups(cboCompanyStart, cboCompanyEnd, "EmployeeNames");
        objALU.FillComboWithEnable(cmbSalesRep, true);

        objEK.FillUserCombo(cmbBranch);

        cmbType.Properties.Items.Clear();
        cmbType.Properties.Items.Add("සියල්ල");
        cmbType.Properties.Items.Add("බැර කළ");
        cmbType.Properties.Items.Add("බැර නොකළ");
        // These three item texts are matched literally in _Conditions, so renaming an item here
        // also requires changing that comparison.
        cmbType.EditValue = "සියල්ල";

        txtCashier.EditValue = string.Empty;
        // Clearing this editor fires dtReturnDateStart_EditValueChanged, which also clears the end
        // return date; _Conditions then leaves out the return-date fragment.
        dtReturnDateStart.EditValue = null;

        string strUserName = Settings2.GetLocationReportFile();
        string strReportPath = Application.StartupPath + StringTable.GetString2(-1716821434);

        // The value from Settings2.GetLocationReportFile is given to the viewer as its connection
        // string.
        rpViewer.SetConnectionString(strUserName);
        rpViewer.SetUserCode(strRpType);
        rpViewer.SetBasePath(strReportPath);

        rpViewer.SetDesignEnabled(true);
        rpViewer.SetAddRemoveEnabled(true);

        rpViewer.SetFileExtension(Settings2.ReportFileExtension);

        // Runs after the connection, user code, base path and extension are set, so the item list
        // is built from those values.
        rpViewer.RefreshItems();

        // Either this check or the license check below is enough to turn off design and
        // add/remove; neither one turns them back on.
        if (!Settings2.ShowFooter)
        {
            rpViewer.SetDesignEnabled(false);
            rpViewer.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.استعراض)
        {
            rpViewer.SetDesignEnabled(false);
            rpViewer.SetAddRemoveEnabled(false);
        }

        rpViewer.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        rpViewer.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        rpViewer.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Sizes the filter group to the viewer's height plus 8 pixels so the two panels line up.
        gbFilters.Height = rpViewer.Height + 8;
    }

    /// <summary>
    /// Must run before Filters, which binds startDate and endDate; otherwise the query would use
    /// values from the previous run or the defaults.
    /// </summary>
    void SetDateValues()
    {
        startDate = dtStartDate.DateTime;
        endDate = dtEndDate.DateTime;
    }

    /// <summary>
    /// Puts strDocName and the _Conditions fragments between fixed template pieces; it differs from
    /// _GetReturnHeader only in its leading and trailing pieces.
    /// </summary>
    private string _GetCustomerHeader()
    {
        return StringTable.GetString2(-1717292948) + strDocName + StringTable.GetString2(-1716881181) + _Conditions() +
            StringTable.GetString2(-1717292311) + StringTable.GetString2(-1716866561);
    }

    private string _GetReturnHeader()
    {
        return StringTable.GetString2(-1717289529) + strDocName + StringTable.GetString2(-1716881181) + _Conditions() +
            StringTable.GetString2(-1716866124);
    }

    /// <summary>
    /// Joins one fixed fragment per active filter, in this order, into a single string; with every
    /// filter empty and the type set to the first item, it returns an empty string.
    /// </summary>
    private string _Conditions()
    {
        string strWhere = string.Empty;

        // The main date fragment depends only on the start editor being non-null; the end date is
        // bound as a parameter either way.
        if (dtStartDate.EditValue != null)
        {
            strWhere += StringTable.GetString2(-1717289020);
        }

        if (dtReturnDateStart.EditValue != null)
        {
            strWhere += StringTable.GetString2(-1717289086);
        }

        // Range filters are added only when both ends have non-blank text, so one filled end on
        // its own does not filter.
        if (!txtDebtorNumberStart.Text.Trim().Equals(string.Empty) && !txtDebtorNumberEnd.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1716866523);
        }

        if (!cboCustomerStart.Text.Trim().Equals(string.Empty) && !cboCustomerEnd.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1716863515);
        }

        if (!cboCompanyStart.Text.Trim().Equals(string.Empty) && !cboCompanyEnd.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1717289161);
        }

        if (!cmbSalesRep.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1716863579);
        }

        // The first item of cmbType adds no fragment; each of the other two adds its own.
        if (cmbType.Text.Trim().Equals("බැර කළ"))
        {
            strWhere += StringTable.GetString2(-1716863628);
        }
        else if (cmbType.Text.Trim().Equals("බැර නොකළ"))
        {
            strWhere += StringTable.GetString2(-1716863691);
        }

        if (!txtComment.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1717289225);
        }

        if (!txtCashier.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1717289253);
        }

        if (!cmbBranch.Text.Trim().Equals(string.Empty))
        {
            strWhere += StringTable.GetString2(-1716863753);
        }

        return strWhere;
    }

    /// <summary>
    /// Replaces dtSource's tables with the result of query; every parameter is bound on every call,
    /// even when _Conditions left its fragment out.
    /// </summary>
    private void Filters(string query)
    {
        // Clearing here as well means a failed fill leaves dtSource with no result table rather
        // than a stale one.
        dtSource.Tables.Clear();

        string strSQL = string.Empty;
        strSQL = query;
        objSD.Prepare(strSQL);

        objSD.AddParameter(StringTable.GetString2(-1716755217), this.startDate);
        objSD.AddParameter(StringTable.GetString2(-1716774203), this.endDate);
        objSD.AddParameter(StringTable.GetString2(-1716880523), txtDebtorNumberStart.EditValue);
        objSD.AddParameter(StringTable.GetString2(-1716706921), txtDebtorNumberEnd.EditValue);
        objSD.AddParameter(StringTable.GetString2(-1716880520), cboCustomerStart.EditValue);
        objSD.AddParameter(StringTable.GetString2(-1716880534), cboCustomerEnd.EditValue);
        objSD.AddParameter(StringTable.GetString2(-1716880548), cboCompanyStart.EditValue);
        objSD.AddParameter(StringTable.GetString2(-1716880562), cboCompanyEnd.EditValue);
        objSD.AddParameter(StringTable.GetString2(-1716724850), txtComment.EditValue);
        objSD.AddParameter(StringTable.GetString2(-1717289301), dtReturnDateStart.DateTime);
        objSD.AddParameter(StringTable.GetString2(-1717289318), dtReturnDateEnd.DateTime);
        // The cashier text is wrapped on both sides in the same string-table value before binding.
        objSD.AddParameter(StringTable.GetString2(-1716630606), (StringTable.GetString2(-1716738338) + txtCashier.EditValue.ToString() + StringTable.GetString2(-1716738338)));
        objSD.AddParameter(StringTable.GetString2(-1716880609), cmbSalesRep.EditValue);
        objSD.AddParameter(StringTable.GetString2(-1716709600), cmbBranch.EditValue);

        DataTable dt = null;

        int error = objSD.Fill(StringTable.GetString2(-1716918340), ref dt, true);

        // A positive return from Fill ends the method early, so no result table is added and the
        // report receives only the header table from prepareView.
        if (error > 0)
        {
            return;
        }

        dtSource.Tables.Add(dt);
    }

    /// <summary>
    /// Query selection depends on both the form's type code and the title chosen in the picker; a
    /// title that matches none of the branches runs no query.
    /// </summary>
    private void prepareView(string type)
    {
        SetDateValues();

        dtSource.Tables.Clear();

        if (strType.Equals("I"))
        {
            // For "I", two of the three titles share the customer header template and one uses the
            // return header.
            if (type == StringTable.GetString2(-1716841550))
            {
                Filters(_GetCustomerHeader());
            }
            else if (type == StringTable.GetString2(-1716841567))
            {
                Filters(_GetReturnHeader());
            }
            else if (type == StringTable.GetString2(-1717289336))
            {
                Filters(_GetCustomerHeader());
            }
        }
        else if (strType.Equals("P"))
        {
            if (type == StringTable.GetString2(-1717289373))
            {
                Filters(_GetCustomerHeader());
            }
            else if (type == StringTable.GetString2(-1717289391))
            {
                Filters(_GetReturnHeader());
            }
        }

        DataTable dt = null;
        ReportRowTable objZY = new ReportRowTable();

        // The period text uses startDate and endDate just copied by SetDateValues, each formatted
        // as "yyyy MMM dd".
        string strTime = "උදා " + this.startDate.ToString("yyyy MMM dd") + " සිට පස " + this.endDate.ToString("yyyy MMM dd");

        // The company name comes either from Settings2 or from the settings store, depending on
        // Settings2.IsHighlighted.
        if (Settings2.IsHighlighted)
        {
            objZY.SetValue("@company", Settings2.HeaderTitle);
        }
        else
        {
            objZY.SetValue("@company", SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        if (Settings2.UseCustomHeader)
        {
            objZY.SetValue("@address1", Settings2.HeaderLine1);
            objZY.SetValue("@address2", Settings2.HeaderLine2);
            objZY.SetValue("@phone", Settings2.HeaderLine3);
        }
        else
        {
            objZY.SetValue("@address1", SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            // The default branch sets one more header value, under a key taken from the string
            // table, that the custom-header branch does not set.
            objZY.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            objZY.SetValue("@address2", SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            objZY.SetValue("@phone", SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        objZY.SetValue("@username", SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        objZY.SetValue("@title", SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        objZY.SetValue("@timestamp", strTime);

        // The header table is added after Filters has cleared and refilled dtSource, so it always
        // ends up alongside the query result.
        dt = objZY.GetTable();
        dtSource.Tables.Add(dt);
    }

    private void ReportFilterForm11_Load(object sender, EventArgs e)
    {
        AddDefaultValues();
    }

    private void btnCustomerStart_Click(object sender, EventArgs e)
    {
        objSE.FillFirstLookUp(cboCustomerStart);
        // Picking a start customer also copies its value into the end box, so a single pick filters
        // one customer until the end is changed.
        cboCustomerEnd.EditValue = cboCustomerStart.EditValue;
    }

    /// <summary>
    /// Keeps the end customer equal to the start whenever the start changes; the end can be changed
    /// afterwards to widen the range.
    /// </summary>
    private void cboCustomerStart_EditValueChanged(object sender, EventArgs e)
    {
        cboCustomerEnd.EditValue = cboCustomerStart.EditValue;
    }

    private void btnCustomerEnd_Click(object sender, EventArgs e)
    {
        objSE.FillFirstLookUp(cboCustomerEnd);
    }

    private void btnDebtorNumberStart_Click(object sender, EventArgs e)
    {
        if (strType.Equals("I"))
        {
            // The lookup key depends on the type code; for codes other than "I" and "P" the button
            // does nothing.
            objSE.LoadComputedTextByKey(txtDebtorNumberStart, StringTable.GetString2(-1717289393));
        }
        else if (strType.Equals("P"))
        {
            objSE.LoadComputedTextByKey(txtDebtorNumberStart, StringTable.GetString2(-1717289419));
        }
    }

    /// <summary>
    /// Typing a start debtor number overwrites the end number, so it takes a separate edit of the
    /// end to form a range.
    /// </summary>
    private void txtDebtorNumberStart_EditValueChanged(object sender, EventArgs e)
    {
        txtDebtorNumberEnd.EditValue = txtDebtorNumberStart.EditValue;
    }

    private void btnDebtorNumberEnd_Click(object sender, EventArgs e)
    {
        if (strType.Equals("I"))
        {
            objSE.LoadComputedTextByKey(txtDebtorNumberEnd, StringTable.GetString2(-1717289393));
        }
        else if (strType.Equals("P"))
        {
            objSE.LoadComputedTextByKey(txtDebtorNumberEnd, StringTable.GetString2(-1717289419));
        }
    }

    /// <summary>
    /// Mirrors the customer pair: each change to the start company is copied into the end company.
    /// </summary>
    private void cboCompanyStart_EditValueChanged(object sender, EventArgs e)
    {
        cboCompanyEnd.EditValue = cboCompanyStart.EditValue;
    }

    private void btnCompanyStart_Click(object sender, EventArgs e)
    {
        objSE.FillSecondLookUp(cboCompanyStart);
        cboCompanyEnd.EditValue = cboCompanyStart.EditValue;
    }

    private void btnCompanyEnd_Click(object sender, EventArgs e)
    {
        objSE.FillSecondLookUp(cboCompanyEnd);
    }

    private void rpViewer_CloseRequested(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// The preview, print and design handlers share one sequence: take the selected file path,
    /// rebuild dtSource for the selected title, then pass both to ReportActions.
    /// </summary>
    private void rpViewer_DesignRequested(object sender, EventArgs e)
    {
        string strPath = rpViewer.GetFullFilePath();
        prepareView(rpViewer.GetSelectedTitle());
        ReportActions.OpenReportForm(strPath, dtSource);
    }

    private void rpViewer_PrintRequested(object sender, EventArgs e)
    {
        string strPath = rpViewer.GetFullFilePath();
        prepareView(rpViewer.GetSelectedTitle());
        ReportActions.PrintReport(strPath, dtSource);
    }

    private void btnComment_Click(object sender, EventArgs e)
    {
        objSE.FormatTextEdit(txtComment);
    }

    /// <summary>
    /// Only clearing is mirrored; choosing a start return date leaves the end return date
    /// unchanged.
    /// </summary>
    private void dtReturnDateStart_EditValueChanged(object sender, EventArgs e)
    {
        if (dtReturnDateStart.EditValue == null)
        {
            dtReturnDateEnd.EditValue = null;
        }
    }

    private void rpViewer_PreviewRequested(object sender, EventArgs e)
    {
        string strPath = rpViewer.GetFullFilePath();
        prepareView(rpViewer.GetSelectedTitle());
        ReportActions.PreviewReport(strPath, dtSource);
    }

    /// <summary>
    /// Disposes the designer container, which owns imageCollection, before the base form cleans up.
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
    /// Builds and places every control and wires events: EditValueChanged on the start customer,
    /// start company, start debtor number and start return date; Click on each lookup button; and
    /// the viewer's preview, print, design and close requests. The start-customer button is a local
    /// variable, not a field.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.SimpleButton btnCustomerStart;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm11));
        this.txtDebtorNumberEnd = new DevExpress.XtraEditors.TextEdit();
        this.lblSalesRep = new DevExpress.XtraEditors.LabelControl();
        this.cmbSalesRep = new DevExpress.XtraEditors.ComboBoxEdit();
        this.gbFilters = new System.Windows.Forms.GroupBox();
        this.btnComment = new DevExpress.XtraEditors.SimpleButton();
        this.txtCashier = new DevExpress.XtraEditors.TextEdit();
        this.lblCashier = new DevExpress.XtraEditors.LabelControl();
        this.dtReturnDateEnd = new DevExpress.XtraEditors.DateEdit();
        this.lblReturnDate = new DevExpress.XtraEditors.LabelControl();
        this.lblReturnDateTo = new DevExpress.XtraEditors.LabelControl();
        this.txtComment = new DevExpress.XtraEditors.TextEdit();
        this.lblComment = new DevExpress.XtraEditors.LabelControl();
        this.lblCompanyTo = new DevExpress.XtraEditors.LabelControl();
        this.btnCompanyEnd = new DevExpress.XtraEditors.SimpleButton();
        this.cboCompanyEnd = new DevExpress.XtraEditors.LookUpEdit();
        this.btnCompanyStart = new DevExpress.XtraEditors.SimpleButton();
        this.cboCompanyStart = new DevExpress.XtraEditors.LookUpEdit();
        this.lblCompany = new DevExpress.XtraEditors.LabelControl();
        this.lblType = new DevExpress.XtraEditors.LabelControl();
        this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblBranch = new DevExpress.XtraEditors.LabelControl();
        this.cmbBranch = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblCustomerTo = new DevExpress.XtraEditors.LabelControl();
        this.btnCustomerEnd = new DevExpress.XtraEditors.SimpleButton();
        this.cboCustomerEnd = new DevExpress.XtraEditors.LookUpEdit();
        this.cboCustomerStart = new DevExpress.XtraEditors.LookUpEdit();
        this.btnDebtorNumberEnd = new DevExpress.XtraEditors.SimpleButton();
        this.lblDebtorNumberTo = new DevExpress.XtraEditors.LabelControl();
        this.btnDebtorNumberStart = new DevExpress.XtraEditors.SimpleButton();
        this.txtDebtorNumberStart = new DevExpress.XtraEditors.TextEdit();
        this.lblDebtorNumber = new DevExpress.XtraEditors.LabelControl();
        this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
        this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
        this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
        this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
        this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.rpViewer = new ReportPickerControl();
        this.dtReturnDateStart = new DevExpress.XtraEditors.DateEdit();
        btnCustomerStart = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtDebtorNumberEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSalesRep.Properties)).BeginInit();
        this.gbFilters.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtCashier.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtReturnDateEnd.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtReturnDateEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCompanyEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCompanyStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbBranch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCustomerEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCustomerStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDebtorNumberStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtReturnDateStart.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtReturnDateStart.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // btnCustomerStart
        // 
        btnCustomerStart.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716918940))));
        btnCustomerStart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnCustomerStart.Location = new System.Drawing.Point(206, 73);
        btnCustomerStart.Name = StringTable.GetString2(-1716918947);
        btnCustomerStart.Size = new System.Drawing.Size(26, 23);
        btnCustomerStart.TabIndex = 7;
        btnCustomerStart.Click += new System.EventHandler(this.btnCustomerStart_Click);
        // 
        // txtDebtorNumberEnd
        // 
        this.txtDebtorNumberEnd.Location = new System.Drawing.Point(271, 49);
        this.txtDebtorNumberEnd.Name = StringTable.GetString2(-1716892147);
        this.txtDebtorNumberEnd.Size = new System.Drawing.Size(123, 20);
        this.txtDebtorNumberEnd.TabIndex = 4;
        // 
        // lblSalesRep
        // 
        this.lblSalesRep.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSalesRep.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSalesRep.Location = new System.Drawing.Point(7, 129);
        this.lblSalesRep.Name = StringTable.GetString2(-1716754545);
        this.lblSalesRep.Size = new System.Drawing.Size(70, 13);
        this.lblSalesRep.TabIndex = 62;
        this.lblSalesRep.Text = StringTable.GetString2(-1716733188);
        // 
        // cmbSalesRep
        // 
        this.cmbSalesRep.Location = new System.Drawing.Point(80, 126);
        this.cmbSalesRep.Name = StringTable.GetString2(-1716733203);
        this.cmbSalesRep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbSalesRep.Size = new System.Drawing.Size(123, 20);
        this.cmbSalesRep.TabIndex = 14;
        // 
        // gbFilters
        // 
        this.gbFilters.Controls.Add(this.dtReturnDateStart);
        this.gbFilters.Controls.Add(this.btnComment);
        this.gbFilters.Controls.Add(this.txtCashier);
        this.gbFilters.Controls.Add(this.lblCashier);
        this.gbFilters.Controls.Add(this.dtReturnDateEnd);
        this.gbFilters.Controls.Add(this.lblReturnDate);
        this.gbFilters.Controls.Add(this.lblReturnDateTo);
        this.gbFilters.Controls.Add(this.txtComment);
        this.gbFilters.Controls.Add(this.lblComment);
        this.gbFilters.Controls.Add(this.lblCompanyTo);
        this.gbFilters.Controls.Add(this.btnCompanyEnd);
        this.gbFilters.Controls.Add(this.cboCompanyEnd);
        this.gbFilters.Controls.Add(this.btnCompanyStart);
        this.gbFilters.Controls.Add(this.cboCompanyStart);
        this.gbFilters.Controls.Add(this.lblCompany);
        this.gbFilters.Controls.Add(this.lblType);
        this.gbFilters.Controls.Add(this.cmbType);
        this.gbFilters.Controls.Add(this.lblBranch);
        this.gbFilters.Controls.Add(this.cmbBranch);
        this.gbFilters.Controls.Add(this.lblCustomerTo);
        this.gbFilters.Controls.Add(this.btnCustomerEnd);
        this.gbFilters.Controls.Add(this.cboCustomerEnd);
        this.gbFilters.Controls.Add(btnCustomerStart);
        this.gbFilters.Controls.Add(this.cboCustomerStart);
        this.gbFilters.Controls.Add(this.btnDebtorNumberEnd);
        this.gbFilters.Controls.Add(this.lblDebtorNumberTo);
        this.gbFilters.Controls.Add(this.txtDebtorNumberEnd);
        this.gbFilters.Controls.Add(this.btnDebtorNumberStart);
        this.gbFilters.Controls.Add(this.txtDebtorNumberStart);
        this.gbFilters.Controls.Add(this.lblDebtorNumber);
        this.gbFilters.Controls.Add(this.lblCustomer);
        this.gbFilters.Controls.Add(this.dtEndDate);
        this.gbFilters.Controls.Add(this.dtStartDate);
        this.gbFilters.Controls.Add(this.lblStartDate);
        this.gbFilters.Controls.Add(this.lblEndDate);
        this.gbFilters.Controls.Add(this.lblSalesRep);
        this.gbFilters.Controls.Add(this.cmbSalesRep);
        this.gbFilters.Location = new System.Drawing.Point(12, 13);
        this.gbFilters.Name = StringTable.GetString2(-1716886388);
        this.gbFilters.Size = new System.Drawing.Size(435, 329);
        this.gbFilters.TabIndex = 0;
        this.gbFilters.TabStop = false;
        // 
        // btnComment
        // 
        this.btnComment.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716851196))));
        this.btnComment.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnComment.Location = new System.Drawing.Point(209, 228);
        this.btnComment.Name = StringTable.GetString2(-1716575832);
        this.btnComment.Size = new System.Drawing.Size(26, 23);
        this.btnComment.TabIndex = 140;
        this.btnComment.Click += new System.EventHandler(this.btnComment_Click);
        // 
        // txtCashier
        // 
        this.txtCashier.Location = new System.Drawing.Point(80, 280);
        this.txtCashier.Name = StringTable.GetString2(-1716734319);
        this.txtCashier.Size = new System.Drawing.Size(123, 20);
        this.txtCashier.TabIndex = 134;
        // 
        // lblCashier
        // 
        this.lblCashier.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCashier.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCashier.Location = new System.Drawing.Point(13, 283);
        this.lblCashier.Name = StringTable.GetString2(-1716683879);
        this.lblCashier.Size = new System.Drawing.Size(63, 13);
        this.lblCashier.TabIndex = 138;
        this.lblCashier.Text = StringTable.GetString2(-1716756906);
        // 
        // dtReturnDateEnd
        // 
        this.dtReturnDateEnd.EditValue = null;
        this.dtReturnDateEnd.Location = new System.Drawing.Point(271, 254);
        this.dtReturnDateEnd.Name = StringTable.GetString2(-1717289414);
        this.dtReturnDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtReturnDateEnd.Properties.ValidateOnEnterKey = true;
        this.dtReturnDateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtReturnDateEnd.Size = new System.Drawing.Size(123, 20);
        this.dtReturnDateEnd.TabIndex = 133;
        // 
        // lblReturnDate
        // 
        this.lblReturnDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblReturnDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblReturnDate.Location = new System.Drawing.Point(7, 257);
        this.lblReturnDate.Name = StringTable.GetString2(-1716734348);
        this.lblReturnDate.Size = new System.Drawing.Size(70, 13);
        this.lblReturnDate.TabIndex = 136;
        this.lblReturnDate.Text = StringTable.GetString2(-1717289428);
        // 
        // lblReturnDateTo
        // 
        this.lblReturnDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblReturnDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblReturnDateTo.Location = new System.Drawing.Point(234, 257);
        this.lblReturnDateTo.Name = StringTable.GetString2(-1716683810);
        this.lblReturnDateTo.Size = new System.Drawing.Size(34, 13);
        this.lblReturnDateTo.TabIndex = 137;
        this.lblReturnDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // txtComment
        // 
        this.txtComment.Location = new System.Drawing.Point(80, 229);
        this.txtComment.Name = StringTable.GetString2(-1716575798);
        this.txtComment.Size = new System.Drawing.Size(123, 20);
        this.txtComment.TabIndex = 130;
        // 
        // lblComment
        // 
        this.lblComment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblComment.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblComment.Location = new System.Drawing.Point(13, 232);
        this.lblComment.Name = StringTable.GetString2(-1716683970);
        this.lblComment.Size = new System.Drawing.Size(63, 13);
        this.lblComment.TabIndex = 135;
        this.lblComment.Text = StringTable.GetString2(-1716725067);
        // 
        // lblCompanyTo
        // 
        this.lblCompanyTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCompanyTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCompanyTo.Location = new System.Drawing.Point(234, 103);
        this.lblCompanyTo.Name = StringTable.GetString2(-1716773635);
        this.lblCompanyTo.Size = new System.Drawing.Size(34, 13);
        this.lblCompanyTo.TabIndex = 120;
        this.lblCompanyTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnCompanyEnd
        // 
        this.btnCompanyEnd.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893243))));
        this.btnCompanyEnd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCompanyEnd.Location = new System.Drawing.Point(397, 99);
        this.btnCompanyEnd.Name = StringTable.GetString2(-1716893250);
        this.btnCompanyEnd.Size = new System.Drawing.Size(26, 23);
        this.btnCompanyEnd.TabIndex = 13;
        this.btnCompanyEnd.Click += new System.EventHandler(this.btnCompanyEnd_Click);
        // 
        // cboCompanyEnd
        // 
        this.cboCompanyEnd.Location = new System.Drawing.Point(271, 100);
        this.cboCompanyEnd.Name = StringTable.GetString2(-1716893267);
        this.cboCompanyEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCompanyEnd.Properties.NullText = string.Empty;
        this.cboCompanyEnd.Size = new System.Drawing.Size(123, 20);
        this.cboCompanyEnd.TabIndex = 12;
        // 
        // btnCompanyStart
        // 
        this.btnCompanyStart.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893283))));
        this.btnCompanyStart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCompanyStart.Location = new System.Drawing.Point(206, 99);
        this.btnCompanyStart.Name = StringTable.GetString2(-1716893322);
        this.btnCompanyStart.Size = new System.Drawing.Size(26, 23);
        this.btnCompanyStart.TabIndex = 11;
        this.btnCompanyStart.Click += new System.EventHandler(this.btnCompanyStart_Click);
        // 
        // cboCompanyStart
        // 
        this.cboCompanyStart.Location = new System.Drawing.Point(80, 100);
        this.cboCompanyStart.Name = StringTable.GetString2(-1716893339);
        this.cboCompanyStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCompanyStart.Properties.NullText = string.Empty;
        this.cboCompanyStart.Size = new System.Drawing.Size(123, 20);
        this.cboCompanyStart.TabIndex = 10;
        this.cboCompanyStart.EditValueChanged += new System.EventHandler(this.cboCompanyStart_EditValueChanged);
        // 
        // lblCompany
        // 
        this.lblCompany.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCompany.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCompany.Location = new System.Drawing.Point(7, 104);
        this.lblCompany.Name = StringTable.GetString2(-1716758431);
        this.lblCompany.Size = new System.Drawing.Size(70, 13);
        this.lblCompany.TabIndex = 115;
        this.lblCompany.Text = StringTable.GetString2(-1716874342);
        // 
        // lblType
        // 
        this.lblType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblType.Location = new System.Drawing.Point(7, 155);
        this.lblType.Name = StringTable.GetString2(-1716764941);
        this.lblType.Size = new System.Drawing.Size(70, 13);
        this.lblType.TabIndex = 113;
        this.lblType.Text = StringTable.GetString2(-1716863812);
        // 
        // cmbType
        // 
        this.cmbType.Location = new System.Drawing.Point(80, 152);
        this.cmbType.Name = StringTable.GetString2(-1716863829);
        this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbType.Size = new System.Drawing.Size(123, 20);
        this.cmbType.TabIndex = 15;
        // 
        // lblBranch
        // 
        this.lblBranch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblBranch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBranch.Location = new System.Drawing.Point(7, 181);
        this.lblBranch.Name = StringTable.GetString2(-1716614164);
        this.lblBranch.Size = new System.Drawing.Size(70, 13);
        this.lblBranch.TabIndex = 111;
        this.lblBranch.Text = StringTable.GetString2(-1716758523);
        // 
        // cmbBranch
        // 
        this.cmbBranch.Location = new System.Drawing.Point(80, 178);
        this.cmbBranch.Name = StringTable.GetString2(-1716893231);
        this.cmbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbBranch.Size = new System.Drawing.Size(123, 20);
        this.cmbBranch.TabIndex = 16;
        // 
        // lblCustomerTo
        // 
        this.lblCustomerTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCustomerTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCustomerTo.Location = new System.Drawing.Point(234, 77);
        this.lblCustomerTo.Name = StringTable.GetString2(-1716773465);
        this.lblCustomerTo.Size = new System.Drawing.Size(34, 13);
        this.lblCustomerTo.TabIndex = 85;
        this.lblCustomerTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnCustomerEnd
        // 
        this.btnCustomerEnd.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.btnCustomerEnd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCustomerEnd.Location = new System.Drawing.Point(397, 73);
        this.btnCustomerEnd.Name = StringTable.GetString2(-1716893392);
        this.btnCustomerEnd.Size = new System.Drawing.Size(26, 23);
        this.btnCustomerEnd.TabIndex = 9;
        this.btnCustomerEnd.Click += new System.EventHandler(this.btnCustomerEnd_Click);
        // 
        // cboCustomerEnd
        // 
        this.cboCustomerEnd.Location = new System.Drawing.Point(271, 74);
        this.cboCustomerEnd.Name = StringTable.GetString2(-1716863845);
        this.cboCustomerEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCustomerEnd.Properties.NullText = string.Empty;
        this.cboCustomerEnd.Size = new System.Drawing.Size(123, 20);
        this.cboCustomerEnd.TabIndex = 8;
        // 
        // cboCustomerStart
        // 
        this.cboCustomerStart.Location = new System.Drawing.Point(80, 74);
        this.cboCustomerStart.Name = StringTable.GetString2(-1716918964);
        this.cboCustomerStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCustomerStart.Properties.NullText = string.Empty;
        this.cboCustomerStart.Size = new System.Drawing.Size(123, 20);
        this.cboCustomerStart.TabIndex = 6;
        this.cboCustomerStart.EditValueChanged += new System.EventHandler(this.cboCustomerStart_EditValueChanged);
        // 
        // btnDebtorNumberEnd
        // 
        this.btnDebtorNumberEnd.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
        this.btnDebtorNumberEnd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnDebtorNumberEnd.Location = new System.Drawing.Point(397, 48);
        this.btnDebtorNumberEnd.Name = StringTable.GetString2(-1716893475);
        this.btnDebtorNumberEnd.Size = new System.Drawing.Size(26, 23);
        this.btnDebtorNumberEnd.TabIndex = 5;
        this.btnDebtorNumberEnd.Click += new System.EventHandler(this.btnDebtorNumberEnd_Click);
        // 
        // lblDebtorNumberTo
        // 
        this.lblDebtorNumberTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDebtorNumberTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDebtorNumberTo.Location = new System.Drawing.Point(234, 52);
        this.lblDebtorNumberTo.Name = StringTable.GetString2(-1716773520);
        this.lblDebtorNumberTo.Size = new System.Drawing.Size(34, 13);
        this.lblDebtorNumberTo.TabIndex = 79;
        this.lblDebtorNumberTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnDebtorNumberStart
        // 
        this.btnDebtorNumberStart.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
        this.btnDebtorNumberStart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnDebtorNumberStart.Location = new System.Drawing.Point(206, 48);
        this.btnDebtorNumberStart.Name = StringTable.GetString2(-1716893529);
        this.btnDebtorNumberStart.Size = new System.Drawing.Size(26, 23);
        this.btnDebtorNumberStart.TabIndex = 3;
        this.btnDebtorNumberStart.Click += new System.EventHandler(this.btnDebtorNumberStart_Click);
        // 
        // txtDebtorNumberStart
        // 
        this.txtDebtorNumberStart.Location = new System.Drawing.Point(80, 49);
        this.txtDebtorNumberStart.Name = StringTable.GetString2(-1716893545);
        this.txtDebtorNumberStart.Size = new System.Drawing.Size(123, 20);
        this.txtDebtorNumberStart.TabIndex = 2;
        this.txtDebtorNumberStart.EditValueChanged += new System.EventHandler(this.txtDebtorNumberStart_EditValueChanged);
        // 
        // lblDebtorNumber
        // 
        this.lblDebtorNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDebtorNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDebtorNumber.Location = new System.Drawing.Point(7, 52);
        this.lblDebtorNumber.Name = StringTable.GetString2(-1716773791);
        this.lblDebtorNumber.Size = new System.Drawing.Size(70, 13);
        this.lblDebtorNumber.TabIndex = 75;
        this.lblDebtorNumber.Text = StringTable.GetString2(-1716758451);
        // 
        // lblCustomer
        // 
        this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCustomer.Location = new System.Drawing.Point(7, 78);
        this.lblCustomer.Name = StringTable.GetString2(-1716764885);
        this.lblCustomer.Size = new System.Drawing.Size(70, 13);
        this.lblCustomer.TabIndex = 74;
        this.lblCustomer.Text = StringTable.GetString2(-1716759469);
        // 
        // dtEndDate
        // 
        this.dtEndDate.EditValue = null;
        this.dtEndDate.Location = new System.Drawing.Point(271, 24);
        this.dtEndDate.Name = StringTable.GetString2(-1716754649);
        this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtEndDate.Properties.ValidateOnEnterKey = true;
        this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtEndDate.Size = new System.Drawing.Size(123, 20);
        this.dtEndDate.TabIndex = 1;
        // 
        // dtStartDate
        // 
        this.dtStartDate.EditValue = null;
        this.dtStartDate.Location = new System.Drawing.Point(80, 24);
        this.dtStartDate.Name = StringTable.GetString2(-1716754667);
        this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtStartDate.Properties.ValidateOnEnterKey = true;
        this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtStartDate.Size = new System.Drawing.Size(123, 20);
        this.dtStartDate.TabIndex = 0;
        // 
        // lblStartDate
        // 
        this.lblStartDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblStartDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStartDate.Location = new System.Drawing.Point(7, 27);
        this.lblStartDate.Name = StringTable.GetString2(-1716773755);
        this.lblStartDate.Size = new System.Drawing.Size(70, 13);
        this.lblStartDate.TabIndex = 72;
        this.lblStartDate.Text = StringTable.GetString2(-1716754566);
        // 
        // lblEndDate
        // 
        this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblEndDate.Location = new System.Drawing.Point(234, 27);
        this.lblEndDate.Name = StringTable.GetString2(-1716773710);
        this.lblEndDate.Size = new System.Drawing.Size(34, 13);
        this.lblEndDate.TabIndex = 73;
        this.lblEndDate.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // rpViewer
        // 
        this.rpViewer.SetDesignEnabled(true);
        this.rpViewer.SetAddRemoveEnabled(true);
        this.rpViewer.SetConnectionString(string.Empty);
        this.rpViewer.SetUserCode(string.Empty);
        this.rpViewer.Location = new System.Drawing.Point(453, 21);
        this.rpViewer.Name = StringTable.GetString2(-1716893578);
        this.rpViewer.SetFileExtension(StringTable.GetString2(-1716765545));
        this.rpViewer.Size = new System.Drawing.Size(327, 321);
        this.rpViewer.SetBasePath(string.Empty);
        this.rpViewer.SetReportType(StringTable.GetString2(-1716767819));
        this.rpViewer.TabIndex = 116;
        this.rpViewer.AddReportRequested(new System.EventHandler(this.rpViewer_PreviewRequested));
        this.rpViewer.AddPrintRequested(new System.EventHandler(this.rpViewer_PrintRequested));
        this.rpViewer.AddDesignRequested(new System.EventHandler(this.rpViewer_DesignRequested));
        this.rpViewer.AddCloseRequested(new System.EventHandler(this.rpViewer_CloseRequested));
        // 
        // dtReturnDateStart
        // 
        this.dtReturnDateStart.EditValue = null;
        this.dtReturnDateStart.Location = new System.Drawing.Point(80, 255);
        this.dtReturnDateStart.Name = StringTable.GetString2(-1717289446);
        this.dtReturnDateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtReturnDateStart.Properties.ValidateOnEnterKey = true;
        this.dtReturnDateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtReturnDateStart.Size = new System.Drawing.Size(123, 20);
        this.dtReturnDateStart.TabIndex = 141;
        this.dtReturnDateStart.EditValueChanged += new System.EventHandler(this.dtReturnDateStart_EditValueChanged);
        // 
        // ReportFilterForm11
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 391);
        this.Controls.Add(this.rpViewer);
        this.Controls.Add(this.gbFilters);
        this.Name = StringTable.GetString2(-1717289460);
        this.Text = "විකුණුම්  වාර්තා";
        this.Load += new System.EventHandler(this.ReportFilterForm11_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtDebtorNumberEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSalesRep.Properties)).EndInit();
        this.gbFilters.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtCashier.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtReturnDateEnd.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtReturnDateEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCompanyEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCompanyStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbBranch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCustomerEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCustomerStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDebtorNumberStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtReturnDateStart.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtReturnDateStart.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
