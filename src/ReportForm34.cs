/*
 * Builds and runs filtered reports. The user sets a date period and optional from/to ranges for
 * customer, country, cities, area and district, plus a supervisor and a user, then picks a report
 * in the picker control. On Load, LoadPeriod sets the period to the current month, fills the
 * lookups and sets up the picker. A design, print or preview request calls PrepareData. It reads
 * the period back from the editors, clears the shared dataset, runs one query chosen by the report
 * title with BuildFilter's clauses and sixteen bound parameters, and appends a header table. The
 * dataset then goes to ReportActions.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using MRG.Controls.UI;

public sealed class ReportForm34 : XtraForm
{
    /// <summary>
    /// The one dataset every report request reuses; PrepareData clears its tables before refilling,
    /// so each output holds only the latest query result and header table.
    /// </summary>
    System.Data.DataSet dsRpt1 = new System.Data.DataSet(StringTable.GetString2(-1716772986));

    PostgresAccess clsRegDBClass;
    LookupService clsallFt;
    Bootstrapper clsComONFt;
    ReportActions clsPrn;

    /// <summary>
    /// The period bounds are set to the current month by LoadPeriod, then overwritten from the date
    /// editors by OpenPeriod before every query; aptControler binds them as parameters and
    /// AddHeaderTable prints them.
    /// </summary>
    DateTime dtPrdFromM;
    DateTime dtPrdToM;

    PriceCalculator2 clsB1;

    SqliteDatabase clsLs = new SqliteDatabase();
    /// <summary>
    /// Passed to the picker as its user code in LoadPeriod.
    /// </summary>
    string occurancy = StringTable.GetString2(-1717231342);

    System.ComponentModel.IContainer components;
    LabelControl lblSupervisor;
    ComboBoxEdit cbSupervisorID;
    GroupBox gbx;
    DateEdit prdToM;
    DateEdit prdFromM;
    LabelControl lblDateFrom;
    LabelControl lblDateTo;
    LabelControl lblCustomerNo;
    LabelControl lblCountry;
    TextEdit txtCustomerNo;
    SimpleButton btnCustomerNo;
    SimpleButton btnCustomerNoTo;
    LabelControl lblCustomerNoTo;
    LabelControl lblCountryTo;
    SimpleButton btnCountryTo;
    LookUpEdit tcLbrCountry;
    SimpleButton btnCountry;
    LookUpEdit cbLbrCountry;
    SimpleButton btnCityFromTo;
    LookUpEdit tcLbrCityFrom;
    SimpleButton btnCityFrom;
    LookUpEdit cbLbrCityFrom;
    LabelControl lblCityFrom;
    LabelControl lblCityFromTo;
    LookUpEdit tcLbrDistrict;
    SimpleButton btnDistrict;
    LookUpEdit cbLbrDistrict;
    LabelControl lblDistrict;
    SimpleButton btnAreaTo;
    LookUpEdit cbLbrArea;
    LabelControl lblArea;
    SimpleButton btnCityToTo;
    LookUpEdit tcLbrCityTo;
    LookUpEdit cbLbrCityTo;
    LabelControl lblCityTo;
    LabelControl lblDistrictTo;
    LabelControl lblAreaTo;
    LabelControl lblCityToTo;
    LookUpEdit tcLbrArea;
    TextEdit tcCustomerNo;
    LabelControl lblCus;
    ComboBoxEdit txtCus;
    DevExpress.Utils.ImageCollection imageCollection1;
    ReportPickerControl reportPicker;
    SimpleButton btnCityTo;
    SimpleButton btnArea;
    SimpleButton btnDistrictTo;

    /// <summary>
    /// Creates the database, lookup and report helpers on the current shared session and connects
    /// the local database; InitializeComponent must run first so the controls exist before any
    /// helper touches them.
    /// </summary>
    public ReportForm34()
    {

        InitializeComponent();

        this.clsRegDBClass = new PostgresAccess(SharedState.CurrentSession);

        this.clsallFt = new LookupService(SharedState.CurrentSession);

        this.clsComONFt = new Bootstrapper();

        this.clsB1 = new PriceCalculator2(SharedState.CurrentSession);

        this.clsPrn = new ReportActions();

        this.clsLs.Connect();

    }

    /// <summary>
    /// Wired to the form's Load event in InitializeComponent.
    /// </summary>
    void Rpt1_Load(object sender, System.EventArgs e)
    {
        LoadPeriod();
    }

    /// <summary>
    /// The From date is midnight on the 1st; the To date is the next month's 1st minus one
    /// millisecond. For a 30-day month, that gives the 30th at 23:59:59.999, so the whole last day
    /// falls inside the range.
    /// </summary>
    void LoadPeriod()
    {
        dtPrdFromM = new DateTime( System.DateTime.Today.Year,
                                    System.DateTime.Today.Month, 1 );
        dtPrdToM = new DateTime( System.DateTime.Today.Year,
                                    System.DateTime.Today.Month, 1 );
        dtPrdToM = dtPrdToM.AddMonths( 1 ).AddMilliseconds( -1 );

        this.prdFromM.EditValue = dtPrdFromM;
        this.prdToM.EditValue = dtPrdToM;

        // Fills each from box and its matching to box together, so both halves of a range offer
        // the same items.
        this.clsallFt.LoadTwoLookups(this.cbLbrCountry, this.tcLbrCountry, StringTable.GetString2(-1716759487));
        this.clsallFt.LoadEightLookups(
                            this.cbLbrCityFrom, this.cbLbrCityTo,
                            this.cbLbrArea, this.cbLbrDistrict,
                            this.tcLbrCityFrom, this.tcLbrCityTo,
                            this.tcLbrArea, this.tcLbrDistrict,
                            StringTable.GetString2(-1716535514) );
        this.clsallFt.FillComboWithEnable(this.cbSupervisorID, true);

        this.clsComONFt.FillUserCombo(this.txtCus);

        string connectionString = Settings2.GetLocationReportFile();

        string iconPath = System.Windows.Forms.Application.StartupPath + StringTable.GetString2(-1717231356);

        // The picker gets its real connection string, user code, base path and extension here;
        // InitializeComponent only sets empty placeholders, so RefreshItems must come after these
        // setters.
        this.reportPicker.SetConnectionString(connectionString);
        this.reportPicker.SetUserCode(occurancy);
        this.reportPicker.SetBasePath(iconPath);
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);

        this.reportPicker.RefreshItems();

        // Either check alone turns design and add/remove back off after they were enabled above.
        if (Settings2.ShowFooter == false)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }

        reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Sizes the filter group to the picker's height after the size limits above have been
        // applied, plus an 8-pixel margin.
        gbx.Height = reportPicker.Height + 8;
    }

    /// <summary>
    /// Must run before any query is built, because the fields, not the editors, are what
    /// aptControler and AddHeaderTable read.
    /// </summary>
    void OpenPeriod()
    {
        dtPrdFromM = prdFromM.DateTime;
        dtPrdToM = prdToM.DateTime;
    }

    /// <summary>
    /// Joins fixed SQL fragments with the retry setting and the caller's type code placed directly
    /// in the text, then inserts the filter clauses in the middle; the values themselves arrive as
    /// parameters in aptControler.
    /// </summary>
    string QueryData( string typemv )
    {
        return StringTable.GetString2(-1717231385) + Settings2.RetryLimit2.ToString() + StringTable.GetString2(-1716838607) +
                StringTable.GetString2(-1717231524) + typemv + StringTable.GetString2(-1716739022) +
                this.BuildFilter() +
                StringTable.GetString2(-1716817055) +
                StringTable.GetString2(-1716839357) +
                StringTable.GetString2(-1716814761) +
                StringTable.GetString2(-1717230780);
    }

    /// <summary>
    /// Same shape as FillsiteQty: a fixed head, the filter clauses, a fixed tail.
    /// </summary>
    string FillsitePrices()
    {
        return StringTable.GetString2(-1717230789) + this.BuildFilter() + StringTable.GetString2(-1717228282);
    }

    string FillsiteQty()
    {
        return StringTable.GetString2(-1717228318) + this.BuildFilter() + StringTable.GetString2(-1717227985);
    }

    /// <summary>
    /// Appends one fixed clause per active filter, in a fixed order. A range clause is added only
    /// when both its from and to boxes hold non-blank text; if only one side is filled, that range
    /// is ignored. The supervisor and user filters need just one box. With nothing filled, the
    /// result is an empty string and the query runs on the period alone.
    /// </summary>
    string BuildFilter()
    {
        string filter = string.Empty;

        if ( !this.txtCustomerNo.Text.Trim().Equals( string.Empty ) &&
            !this.tcCustomerNo.Text.Trim().Equals( string.Empty ) )
        {
            filter += StringTable.GetString2(-1717280783);
        }
        if ( !this.cbLbrCountry.Text.Trim().Equals( string.Empty ) &&
            !this.tcLbrCountry.Text.Trim().Equals( string.Empty ) )
        {
            filter += StringTable.GetString2(-1717278490);
        }
        if ( !this.cbLbrCityFrom.Text.Trim().Equals( string.Empty ) &&
            !this.tcLbrCityFrom.Text.Trim().Equals( string.Empty ) )
        {
            filter += StringTable.GetString2(-1717229090);
        }
        if ( !this.cbLbrCityTo.Text.Trim().Equals( string.Empty ) &&
            !this.tcLbrCityTo.Text.Trim().Equals( string.Empty ) )
        {
            filter += StringTable.GetString2(-1717229153);
        }
        if ( !this.cbLbrArea.Text.Trim().Equals( string.Empty ) &&
            !this.tcLbrArea.Text.Trim().Equals( string.Empty ) )
        {
            filter += StringTable.GetString2(-1717229217);
        }
        if ( !this.cbLbrDistrict.Text.Trim().Equals( string.Empty ) &&
            !this.tcLbrDistrict.Text.Trim().Equals( string.Empty ) )
        {
            filter += StringTable.GetString2(-1717229281);
        }
        if (!this.cbSupervisorID.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1717229345);
        }
        if (!this.txtCus.Text.Trim().Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1717229407);
        }

        return filter;
    }

    /// <summary>
    /// Binds all sixteen parameters on every call, whether or not BuildFilter used their clauses,
    /// so each query text can reference any of them. An empty editor is passed as its EditValue as
    /// it stands.
    /// </summary>
    void aptControler(string strsql)
    {
        System.Data.DataTable dt;

        string sqst = string.Empty;

        sqst = strsql;

        this.clsRegDBClass.Prepare(sqst);

        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716755217), this.dtPrdFromM );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716774203), this.dtPrdToM );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716880523), this.txtCustomerNo.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716706921), this.tcCustomerNo.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716880520), this.cbLbrCountry.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716880534), this.tcLbrCountry.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716880548), this.cbLbrCityFrom.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716880562), this.tcLbrCityFrom.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716805007), this.cbLbrCityTo.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716805021), this.tcLbrCityTo.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716805035), this.cbLbrArea.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716805049), this.tcLbrArea.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716805047), this.cbLbrDistrict.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716805061), this.tcLbrDistrict.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716880609), this.cbSupervisorID.EditValue );
        this.clsRegDBClass.AddParameter( StringTable.GetString2(-1716709600), this.txtCus.EditValue );

        dt = null;

        // A positive return from Fill skips the Add, so the dataset then holds only the header
        // table that PrepareData adds next.
        if ( this.clsRegDBClass.Fill( StringTable.GetString2(-1716918340), ref dt, true ) > 0 )
        {
            return;
        }

        this.dsRpt1.Tables.Add( dt );
    }

    /// <summary>
    /// Builds a single header table from key/value pairs: a title, address lines, two further
    /// settings and the period text. Both dates are formatted with the same format string.
    /// </summary>
    void AddHeaderTable()
    {
        System.Data.DataTable headerTable = null;

        ReportRowTable rows = new ReportRowTable();

        string period = StringTable.GetString2(-1716755285) + dtPrdFromM.ToString(StringTable.GetString2(-1716523078)) +
                        StringTable.GetString2(-1716777226) + dtPrdToM.ToString(StringTable.GetString2(-1716523078));

        // The title comes from Settings2 when that flag is set, otherwise from the settings store.
        if (Settings2.IsHighlighted)
        {
            rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch sets three header values; the stored branch sets those three plus a
        // fourth key, so report layouts may find that field empty when custom headers are on.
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

        headerTable = rows.GetTable();

        this.dsRpt1.Tables.Add(headerTable);
    }

    /// <summary>
    /// Picks the query by comparing the picker's selected title with five fixed strings. The first
    /// and fifth titles both run the price query; the third and fourth differ only in the type code
    /// passed to QueryData. A title matching none of them adds no data table, but the header is
    /// still appended.
    /// </summary>
    void PrepareData(string reportTitle)
    {
        OpenPeriod();

        this.dsRpt1.Tables.Clear();

        if (reportTitle == StringTable.GetString2(-1717229430))
        {
            aptControler(FillsitePrices());
        }
        else if (reportTitle == StringTable.GetString2(-1717229448))
        {
            aptControler(FillsiteQty());
        }
        else if (reportTitle == StringTable.GetString2(-1717229482))
        {
            aptControler(QueryData(StringTable.GetString2(-1716736956)));
        }
        else if (reportTitle == StringTable.GetString2(-1717229499))
        {
            aptControler(QueryData(StringTable.GetString2(-1716736228)));
        }
        else if (reportTitle == StringTable.GetString2(-1717229516))
        {
            aptControler(FillsitePrices());
        }

        AddHeaderTable();
    }

    /// <summary>
    /// After the picker fills the from box, the to box receives its EditValue.
    /// </summary>
    void btnCountry_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.FillFirstLookUp(this.cbLbrCountry);
        // Copying here as well as in the change handler keeps the to box in step even if the
        // picker leaves EditValue unchanged.
        this.tcLbrCountry.EditValue = this.cbLbrCountry.EditValue;
    }

    /// <summary>
    /// Each change to a from box overwrites its to box, so choosing a new start resets the end of
    /// the range to the same value; the user widens it afterwards with the matching to button.
    /// </summary>
    void cbLbrCountry_EditValueChanged(object sender, System.EventArgs e)
    {
        this.tcLbrCountry.EditValue = this.cbLbrCountry.EditValue;
    }

    /// <summary>
    /// Only the to box is filled, leaving the from box as it is, so the range can now span two
    /// different values.
    /// </summary>
    void btnCountryTo_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.FillFirstLookUp(this.tcLbrCountry);
    }

    /// <summary>
    /// Country uses FillFirstLookUp; cities, area and district use FillSecondLookUp.
    /// </summary>
    void btnCityFrom_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.FillSecondLookUp(this.cbLbrCityFrom);
        this.tcLbrCityFrom.EditValue = this.cbLbrCityFrom.EditValue;
    }

    void btnCityTo_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.FillSecondLookUp(this.cbLbrCityTo);
        this.tcLbrCityTo.EditValue = this.cbLbrCityTo.EditValue;
    }

    void btnArea_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.FillSecondLookUp(this.cbLbrArea);
        this.tcLbrArea.EditValue = this.cbLbrArea.EditValue;
    }

    void btnDistrict_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.FillSecondLookUp(this.cbLbrDistrict);
        this.tcLbrDistrict.EditValue = this.cbLbrDistrict.EditValue;
    }

    void cbLbrCityFrom_EditValueChanged(object sender, System.EventArgs e)
    {
        this.tcLbrCityFrom.EditValue = this.cbLbrCityFrom.EditValue;
    }

    void cbLbrCityTo_EditValueChanged(object sender, System.EventArgs e)
    {
        this.tcLbrCityTo.EditValue = this.cbLbrCityTo.EditValue;
    }

    void cbLbrArea_EditValueChanged(object sender, System.EventArgs e)
    {
        this.tcLbrArea.EditValue = this.cbLbrArea.EditValue;
    }

    void cbLbrDistrict_EditValueChanged(object sender, System.EventArgs e)
    {
        this.tcLbrDistrict.EditValue = this.cbLbrDistrict.EditValue;
    }

    void btnCityFromTo_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.FillSecondLookUp(this.tcLbrCityFrom);
    }

    void btnCityToTo_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.FillSecondLookUp(this.tcLbrCityTo);
    }

    void btnAreaTo_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.FillSecondLookUp(this.tcLbrArea);
    }

    void btnDistrictTo_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.FillSecondLookUp(this.tcLbrDistrict);
    }

    /// <summary>
    /// Both customer buttons pass the same key, so the from and to boxes draw from the same source.
    /// </summary>
    void btnCustomerNo_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.LoadComputedTextByKey(this.txtCustomerNo, StringTable.GetString2(-1716570596));
    }

    /// <summary>
    /// As with the lookups, editing the from customer resets the to customer to match.
    /// </summary>
    void txtCustomerNo_EditValueChanged(object sender, System.EventArgs e)
    {
        this.tcCustomerNo.EditValue = this.txtCustomerNo.EditValue;
    }

    void btnCustomerNoTo_Click(object sender, System.EventArgs e)
    {
        this.clsPrn.LoadComputedTextByKey(this.tcCustomerNo, StringTable.GetString2(-1716570596));
    }

    void reportPicker_CloseRequested(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The file path is read before PrepareData; all three request handlers follow the same steps
    /// and differ only in the ReportActions call that takes the dataset.
    /// </summary>
    void reportPicker_DesignRequested(object sender, System.EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();

        PrepareData(reportPicker.GetSelectedTitle());

        ReportActions.OpenReportForm( filePath, dsRpt1 );
    }

    void reportPicker_PrintRequested(object sender, System.EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();

        PrepareData(reportPicker.GetSelectedTitle());

        ReportActions.PrintReport( filePath, dsRpt1 );
    }

    void reportPicker_ReportRequested(object sender, System.EventArgs e)
    {
        string filePath = reportPicker.GetFullFilePath();

        PrepareData(reportPicker.GetSelectedTitle());

        ReportActions.PreviewReport( filePath, dsRpt1 );
    }

    void reportPicker_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Disposes the designer container, which owns the image collection, then lets the base form
    /// dispose its controls.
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
    /// Designer layout: creates and places every control in the filter group and the picker beside
    /// it, and wires the click, EditValueChanged, picker and form Load handlers. Only the from
    /// boxes get EditValueChanged handlers, which is why edits flow from left to right and never
    /// back.
    /// </summary>
    void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm34));
        this.tcCustomerNo = new DevExpress.XtraEditors.TextEdit();
        this.lblSupervisor = new DevExpress.XtraEditors.LabelControl();
        this.cbSupervisorID = new DevExpress.XtraEditors.ComboBoxEdit();
        this.gbx = new System.Windows.Forms.GroupBox();
        this.btnDistrictTo = new DevExpress.XtraEditors.SimpleButton();
        this.btnArea = new DevExpress.XtraEditors.SimpleButton();
        this.btnCityTo = new DevExpress.XtraEditors.SimpleButton();
        this.lblCus = new DevExpress.XtraEditors.LabelControl();
        this.txtCus = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblDistrictTo = new DevExpress.XtraEditors.LabelControl();
        this.lblAreaTo = new DevExpress.XtraEditors.LabelControl();
        this.lblCityToTo = new DevExpress.XtraEditors.LabelControl();
        this.tcLbrDistrict = new DevExpress.XtraEditors.LookUpEdit();
        this.btnDistrict = new DevExpress.XtraEditors.SimpleButton();
        this.cbLbrDistrict = new DevExpress.XtraEditors.LookUpEdit();
        this.lblDistrict = new DevExpress.XtraEditors.LabelControl();
        this.btnAreaTo = new DevExpress.XtraEditors.SimpleButton();
        this.tcLbrArea = new DevExpress.XtraEditors.LookUpEdit();
        this.cbLbrArea = new DevExpress.XtraEditors.LookUpEdit();
        this.lblArea = new DevExpress.XtraEditors.LabelControl();
        this.btnCityToTo = new DevExpress.XtraEditors.SimpleButton();
        this.tcLbrCityTo = new DevExpress.XtraEditors.LookUpEdit();
        this.cbLbrCityTo = new DevExpress.XtraEditors.LookUpEdit();
        this.lblCityTo = new DevExpress.XtraEditors.LabelControl();
        this.lblCityFromTo = new DevExpress.XtraEditors.LabelControl();
        this.btnCityFromTo = new DevExpress.XtraEditors.SimpleButton();
        this.tcLbrCityFrom = new DevExpress.XtraEditors.LookUpEdit();
        this.btnCityFrom = new DevExpress.XtraEditors.SimpleButton();
        this.cbLbrCityFrom = new DevExpress.XtraEditors.LookUpEdit();
        this.lblCityFrom = new DevExpress.XtraEditors.LabelControl();
        this.lblCountryTo = new DevExpress.XtraEditors.LabelControl();
        this.btnCountryTo = new DevExpress.XtraEditors.SimpleButton();
        this.tcLbrCountry = new DevExpress.XtraEditors.LookUpEdit();
        this.btnCountry = new DevExpress.XtraEditors.SimpleButton();
        this.cbLbrCountry = new DevExpress.XtraEditors.LookUpEdit();
        this.btnCustomerNoTo = new DevExpress.XtraEditors.SimpleButton();
        this.lblCustomerNoTo = new DevExpress.XtraEditors.LabelControl();
        this.btnCustomerNo = new DevExpress.XtraEditors.SimpleButton();
        this.txtCustomerNo = new DevExpress.XtraEditors.TextEdit();
        this.lblCustomerNo = new DevExpress.XtraEditors.LabelControl();
        this.lblCountry = new DevExpress.XtraEditors.LabelControl();
        this.prdToM = new DevExpress.XtraEditors.DateEdit();
        this.prdFromM = new DevExpress.XtraEditors.DateEdit();
        this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
        this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        ((System.ComponentModel.ISupportInitialize)(this.tcCustomerNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbSupervisorID.Properties)).BeginInit();
        this.gbx.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtCus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tcLbrDistrict.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLbrDistrict.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tcLbrArea.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLbrArea.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tcLbrCityTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLbrCityTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tcLbrCityFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLbrCityFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tcLbrCountry.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLbrCountry.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.prdToM.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.prdToM.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.prdFromM.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.prdFromM.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // tcCustomerNo
        // 
        this.tcCustomerNo.Location = new System.Drawing.Point(271, 49);
        this.tcCustomerNo.Name = StringTable.GetString2(-1716892147);
        this.tcCustomerNo.Size = new System.Drawing.Size(123, 20);
        this.tcCustomerNo.TabIndex = 8;
        // 
        // lblSupervisor
        // 
        this.lblSupervisor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblSupervisor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblSupervisor.Location = new System.Drawing.Point(7, 207);
        this.lblSupervisor.Name = StringTable.GetString2(-1716754545);
        this.lblSupervisor.Size = new System.Drawing.Size(70, 13);
        this.lblSupervisor.TabIndex = 40;
        this.lblSupervisor.Text = StringTable.GetString2(-1716733188);
        // 
        // cbSupervisorID
        // 
        this.cbSupervisorID.Location = new System.Drawing.Point(80, 204);
        this.cbSupervisorID.Name = StringTable.GetString2(-1716733203);
        this.cbSupervisorID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbSupervisorID.Size = new System.Drawing.Size(123, 20);
        this.cbSupervisorID.TabIndex = 41;
        // 
        // gbx
        // 
        this.gbx.Controls.Add(this.btnDistrictTo);
        this.gbx.Controls.Add(this.btnArea);
        this.gbx.Controls.Add(this.btnCityTo);
        this.gbx.Controls.Add(this.lblCus);
        this.gbx.Controls.Add(this.txtCus);
        this.gbx.Controls.Add(this.lblDistrictTo);
        this.gbx.Controls.Add(this.lblAreaTo);
        this.gbx.Controls.Add(this.lblCityToTo);
        this.gbx.Controls.Add(this.tcLbrDistrict);
        this.gbx.Controls.Add(this.btnDistrict);
        this.gbx.Controls.Add(this.cbLbrDistrict);
        this.gbx.Controls.Add(this.lblDistrict);
        this.gbx.Controls.Add(this.btnAreaTo);
        this.gbx.Controls.Add(this.tcLbrArea);
        this.gbx.Controls.Add(this.cbLbrArea);
        this.gbx.Controls.Add(this.lblArea);
        this.gbx.Controls.Add(this.btnCityToTo);
        this.gbx.Controls.Add(this.tcLbrCityTo);
        this.gbx.Controls.Add(this.cbLbrCityTo);
        this.gbx.Controls.Add(this.lblCityTo);
        this.gbx.Controls.Add(this.lblCityFromTo);
        this.gbx.Controls.Add(this.btnCityFromTo);
        this.gbx.Controls.Add(this.tcLbrCityFrom);
        this.gbx.Controls.Add(this.btnCityFrom);
        this.gbx.Controls.Add(this.cbLbrCityFrom);
        this.gbx.Controls.Add(this.lblCityFrom);
        this.gbx.Controls.Add(this.lblCountryTo);
        this.gbx.Controls.Add(this.btnCountryTo);
        this.gbx.Controls.Add(this.tcLbrCountry);
        this.gbx.Controls.Add(this.btnCountry);
        this.gbx.Controls.Add(this.cbLbrCountry);
        this.gbx.Controls.Add(this.btnCustomerNoTo);
        this.gbx.Controls.Add(this.lblCustomerNoTo);
        this.gbx.Controls.Add(this.tcCustomerNo);
        this.gbx.Controls.Add(this.btnCustomerNo);
        this.gbx.Controls.Add(this.txtCustomerNo);
        this.gbx.Controls.Add(this.lblCustomerNo);
        this.gbx.Controls.Add(this.lblCountry);
        this.gbx.Controls.Add(this.prdToM);
        this.gbx.Controls.Add(this.prdFromM);
        this.gbx.Controls.Add(this.lblDateFrom);
        this.gbx.Controls.Add(this.lblDateTo);
        this.gbx.Controls.Add(this.lblSupervisor);
        this.gbx.Controls.Add(this.cbSupervisorID);
        this.gbx.Location = new System.Drawing.Point(12, 13);
        this.gbx.Name = StringTable.GetString2(-1716886388);
        this.gbx.Size = new System.Drawing.Size(435, 313);
        this.gbx.TabIndex = 0;
        this.gbx.TabStop = false;
        // 
        // btnDistrictTo
        // 
        this.btnDistrictTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876427))));
        this.btnDistrictTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnDistrictTo.Location = new System.Drawing.Point(397, 177);
        this.btnDistrictTo.Name = StringTable.GetString2(-1716876434);
        this.btnDistrictTo.Size = new System.Drawing.Size(26, 23);
        this.btnDistrictTo.TabIndex = 39;
        this.btnDistrictTo.Click += new System.EventHandler(this.btnDistrictTo_Click);
        // 
        // btnArea
        // 
        this.btnArea.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876451))));
        this.btnArea.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnArea.Location = new System.Drawing.Point(206, 151);
        this.btnArea.Name = StringTable.GetString2(-1716876490);
        this.btnArea.Size = new System.Drawing.Size(26, 23);
        this.btnArea.TabIndex = 30;
        this.btnArea.Click += new System.EventHandler(this.btnArea_Click);
        // 
        // btnCityTo
        // 
        this.btnCityTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876507))));
        this.btnCityTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCityTo.Location = new System.Drawing.Point(206, 125);
        this.btnCityTo.Name = StringTable.GetString2(-1716876514);
        this.btnCityTo.Size = new System.Drawing.Size(26, 23);
        this.btnCityTo.TabIndex = 24;
        this.btnCityTo.Click += new System.EventHandler(this.btnCityTo_Click);
        // 
        // lblCus
        // 
        this.lblCus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCus.Location = new System.Drawing.Point(7, 233);
        this.lblCus.Name = StringTable.GetString2(-1716614164);
        this.lblCus.Size = new System.Drawing.Size(70, 13);
        this.lblCus.TabIndex = 42;
        this.lblCus.Text = StringTable.GetString2(-1716758523);
        // 
        // txtCus
        // 
        this.txtCus.Location = new System.Drawing.Point(80, 230);
        this.txtCus.Name = StringTable.GetString2(-1716893231);
        this.txtCus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtCus.Size = new System.Drawing.Size(123, 20);
        this.txtCus.TabIndex = 43;
        // 
        // lblDistrictTo
        // 
        this.lblDistrictTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDistrictTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDistrictTo.Location = new System.Drawing.Point(234, 182);
        this.lblDistrictTo.Name = StringTable.GetString2(-1716758486);
        this.lblDistrictTo.Size = new System.Drawing.Size(34, 13);
        this.lblDistrictTo.TabIndex = 37;
        this.lblDistrictTo.Text = StringTable.GetString2(-1716754595);
        // 
        // lblAreaTo
        // 
        this.lblAreaTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblAreaTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAreaTo.Location = new System.Drawing.Point(234, 156);
        this.lblAreaTo.Name = StringTable.GetString2(-1716683879);
        this.lblAreaTo.Size = new System.Drawing.Size(34, 13);
        this.lblAreaTo.TabIndex = 31;
        this.lblAreaTo.Text = StringTable.GetString2(-1716754595);
        // 
        // lblCityToTo
        // 
        this.lblCityToTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCityToTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCityToTo.Location = new System.Drawing.Point(234, 130);
        this.lblCityToTo.Name = StringTable.GetString2(-1716683810);
        this.lblCityToTo.Size = new System.Drawing.Size(34, 13);
        this.lblCityToTo.TabIndex = 25;
        this.lblCityToTo.Text = StringTable.GetString2(-1716754595);
        // 
        // tcLbrDistrict
        // 
        this.tcLbrDistrict.Location = new System.Drawing.Point(271, 178);
        this.tcLbrDistrict.Name = StringTable.GetString2(-1716876531);
        this.tcLbrDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.tcLbrDistrict.Properties.NullText = string.Empty;
        this.tcLbrDistrict.Size = new System.Drawing.Size(123, 20);
        this.tcLbrDistrict.TabIndex = 38;
        // 
        // btnDistrict
        // 
        this.btnDistrict.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876547))));
        this.btnDistrict.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnDistrict.Location = new System.Drawing.Point(206, 177);
        this.btnDistrict.Name = StringTable.GetString2(-1716876586);
        this.btnDistrict.Size = new System.Drawing.Size(26, 23);
        this.btnDistrict.TabIndex = 36;
        this.btnDistrict.Click += new System.EventHandler(this.btnDistrict_Click);
        // 
        // cbLbrDistrict
        // 
        this.cbLbrDistrict.Location = new System.Drawing.Point(80, 178);
        this.cbLbrDistrict.Name = StringTable.GetString2(-1716876603);
        this.cbLbrDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbLbrDistrict.Properties.NullText = string.Empty;
        this.cbLbrDistrict.Size = new System.Drawing.Size(123, 20);
        this.cbLbrDistrict.TabIndex = 35;
        this.cbLbrDistrict.EditValueChanged += new System.EventHandler(this.cbLbrDistrict_EditValueChanged);
        // 
        // lblDistrict
        // 
        this.lblDistrict.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDistrict.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDistrict.Location = new System.Drawing.Point(7, 182);
        this.lblDistrict.Name = StringTable.GetString2(-1716734348);
        this.lblDistrict.Size = new System.Drawing.Size(70, 13);
        this.lblDistrict.TabIndex = 34;
        this.lblDistrict.Text = StringTable.GetString2(-1716876619);
        // 
        // btnAreaTo
        // 
        this.btnAreaTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876635))));
        this.btnAreaTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnAreaTo.Location = new System.Drawing.Point(397, 151);
        this.btnAreaTo.Name = StringTable.GetString2(-1716876642);
        this.btnAreaTo.Size = new System.Drawing.Size(26, 23);
        this.btnAreaTo.TabIndex = 33;
        this.btnAreaTo.Click += new System.EventHandler(this.btnAreaTo_Click);
        // 
        // tcLbrArea
        // 
        this.tcLbrArea.Location = new System.Drawing.Point(271, 152);
        this.tcLbrArea.Name = StringTable.GetString2(-1716876659);
        this.tcLbrArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.tcLbrArea.Properties.NullText = string.Empty;
        this.tcLbrArea.Size = new System.Drawing.Size(123, 20);
        this.tcLbrArea.TabIndex = 32;
        // 
        // cbLbrArea
        // 
        this.cbLbrArea.Location = new System.Drawing.Point(80, 152);
        this.cbLbrArea.Name = StringTable.GetString2(-1716876675);
        this.cbLbrArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbLbrArea.Properties.NullText = string.Empty;
        this.cbLbrArea.Size = new System.Drawing.Size(123, 20);
        this.cbLbrArea.TabIndex = 29;
        this.cbLbrArea.EditValueChanged += new System.EventHandler(this.cbLbrArea_EditValueChanged);
        // 
        // lblArea
        // 
        this.lblArea.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblArea.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblArea.Location = new System.Drawing.Point(7, 156);
        this.lblArea.Name = StringTable.GetString2(-1716683970);
        this.lblArea.Size = new System.Drawing.Size(70, 13);
        this.lblArea.TabIndex = 28;
        this.lblArea.Text = StringTable.GetString2(-1716876691);
        // 
        // btnCityToTo
        // 
        this.btnCityToTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716876707))));
        this.btnCityToTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCityToTo.Location = new System.Drawing.Point(397, 125);
        this.btnCityToTo.Name = StringTable.GetString2(-1716876746);
        this.btnCityToTo.Size = new System.Drawing.Size(26, 23);
        this.btnCityToTo.TabIndex = 27;
        this.btnCityToTo.Click += new System.EventHandler(this.btnCityToTo_Click);
        // 
        // tcLbrCityTo
        // 
        this.tcLbrCityTo.Location = new System.Drawing.Point(271, 126);
        this.tcLbrCityTo.Name = StringTable.GetString2(-1716876763);
        this.tcLbrCityTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.tcLbrCityTo.Properties.NullText = string.Empty;
        this.tcLbrCityTo.Size = new System.Drawing.Size(123, 20);
        this.tcLbrCityTo.TabIndex = 26;
        // 
        // cbLbrCityTo
        // 
        this.cbLbrCityTo.Location = new System.Drawing.Point(80, 126);
        this.cbLbrCityTo.Name = StringTable.GetString2(-1716876779);
        this.cbLbrCityTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbLbrCityTo.Properties.NullText = string.Empty;
        this.cbLbrCityTo.Size = new System.Drawing.Size(123, 20);
        this.cbLbrCityTo.TabIndex = 23;
        this.cbLbrCityTo.EditValueChanged += new System.EventHandler(this.cbLbrCityTo_EditValueChanged);
        // 
        // lblCityTo
        // 
        this.lblCityTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCityTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCityTo.Location = new System.Drawing.Point(7, 130);
        this.lblCityTo.Name = StringTable.GetString2(-1716758431);
        this.lblCityTo.Size = new System.Drawing.Size(70, 13);
        this.lblCityTo.TabIndex = 22;
        this.lblCityTo.Text = StringTable.GetString2(-1716876795);
        // 
        // lblCityFromTo
        // 
        this.lblCityFromTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCityFromTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCityFromTo.Location = new System.Drawing.Point(234, 103);
        this.lblCityFromTo.Name = StringTable.GetString2(-1716773635);
        this.lblCityFromTo.Size = new System.Drawing.Size(34, 13);
        this.lblCityFromTo.TabIndex = 19;
        this.lblCityFromTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnCityFromTo
        // 
        this.btnCityFromTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893243))));
        this.btnCityFromTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCityFromTo.Location = new System.Drawing.Point(397, 99);
        this.btnCityFromTo.Name = StringTable.GetString2(-1716893250);
        this.btnCityFromTo.Size = new System.Drawing.Size(26, 23);
        this.btnCityFromTo.TabIndex = 21;
        this.btnCityFromTo.Click += new System.EventHandler(this.btnCityFromTo_Click);
        // 
        // tcLbrCityFrom
        // 
        this.tcLbrCityFrom.Location = new System.Drawing.Point(271, 100);
        this.tcLbrCityFrom.Name = StringTable.GetString2(-1716893267);
        this.tcLbrCityFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.tcLbrCityFrom.Properties.NullText = string.Empty;
        this.tcLbrCityFrom.Size = new System.Drawing.Size(123, 20);
        this.tcLbrCityFrom.TabIndex = 20;
        // 
        // btnCityFrom
        // 
        this.btnCityFrom.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893283))));
        this.btnCityFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCityFrom.Location = new System.Drawing.Point(206, 99);
        this.btnCityFrom.Name = StringTable.GetString2(-1716893322);
        this.btnCityFrom.Size = new System.Drawing.Size(26, 23);
        this.btnCityFrom.TabIndex = 18;
        this.btnCityFrom.Click += new System.EventHandler(this.btnCityFrom_Click);
        // 
        // cbLbrCityFrom
        // 
        this.cbLbrCityFrom.Location = new System.Drawing.Point(80, 100);
        this.cbLbrCityFrom.Name = StringTable.GetString2(-1716893339);
        this.cbLbrCityFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbLbrCityFrom.Properties.NullText = string.Empty;
        this.cbLbrCityFrom.Size = new System.Drawing.Size(123, 20);
        this.cbLbrCityFrom.TabIndex = 17;
        this.cbLbrCityFrom.EditValueChanged += new System.EventHandler(this.cbLbrCityFrom_EditValueChanged);
        // 
        // lblCityFrom
        // 
        this.lblCityFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCityFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCityFrom.Location = new System.Drawing.Point(7, 104);
        this.lblCityFrom.Name = StringTable.GetString2(-1716764941);
        this.lblCityFrom.Size = new System.Drawing.Size(70, 13);
        this.lblCityFrom.TabIndex = 16;
        this.lblCityFrom.Text = StringTable.GetString2(-1716893355);
        // 
        // lblCountryTo
        // 
        this.lblCountryTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCountryTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCountryTo.Location = new System.Drawing.Point(234, 77);
        this.lblCountryTo.Name = StringTable.GetString2(-1716773465);
        this.lblCountryTo.Size = new System.Drawing.Size(34, 13);
        this.lblCountryTo.TabIndex = 13;
        this.lblCountryTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnCountryTo
        // 
        this.btnCountryTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.btnCountryTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCountryTo.Location = new System.Drawing.Point(397, 73);
        this.btnCountryTo.Name = StringTable.GetString2(-1716893392);
        this.btnCountryTo.Size = new System.Drawing.Size(26, 23);
        this.btnCountryTo.TabIndex = 15;
        this.btnCountryTo.Click += new System.EventHandler(this.btnCountryTo_Click);
        // 
        // tcLbrCountry
        // 
        this.tcLbrCountry.Location = new System.Drawing.Point(271, 74);
        this.tcLbrCountry.Name = StringTable.GetString2(-1716893407);
        this.tcLbrCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.tcLbrCountry.Properties.NullText = string.Empty;
        this.tcLbrCountry.Size = new System.Drawing.Size(123, 20);
        this.tcLbrCountry.TabIndex = 14;
        // 
        // btnCountry
        // 
        this.btnCountry.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893420))));
        this.btnCountry.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCountry.Location = new System.Drawing.Point(206, 73);
        this.btnCountry.Name = StringTable.GetString2(-1716893425);
        this.btnCountry.Size = new System.Drawing.Size(26, 23);
        this.btnCountry.TabIndex = 12;
        this.btnCountry.Click += new System.EventHandler(this.btnCountry_Click);
        // 
        // cbLbrCountry
        // 
        this.cbLbrCountry.Location = new System.Drawing.Point(80, 74);
        this.cbLbrCountry.Name = StringTable.GetString2(-1716893456);
        this.cbLbrCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbLbrCountry.Properties.NullText = string.Empty;
        this.cbLbrCountry.Size = new System.Drawing.Size(123, 20);
        this.cbLbrCountry.TabIndex = 11;
        this.cbLbrCountry.EditValueChanged += new System.EventHandler(this.cbLbrCountry_EditValueChanged);
        // 
        // btnCustomerNoTo
        // 
        this.btnCustomerNoTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
        this.btnCustomerNoTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCustomerNoTo.Location = new System.Drawing.Point(397, 48);
        this.btnCustomerNoTo.Name = StringTable.GetString2(-1716893475);
        this.btnCustomerNoTo.Size = new System.Drawing.Size(26, 23);
        this.btnCustomerNoTo.TabIndex = 9;
        this.btnCustomerNoTo.Click += new System.EventHandler(this.btnCustomerNoTo_Click);
        // 
        // lblCustomerNoTo
        // 
        this.lblCustomerNoTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCustomerNoTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCustomerNoTo.Location = new System.Drawing.Point(234, 52);
        this.lblCustomerNoTo.Name = StringTable.GetString2(-1716773520);
        this.lblCustomerNoTo.Size = new System.Drawing.Size(34, 13);
        this.lblCustomerNoTo.TabIndex = 7;
        this.lblCustomerNoTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnCustomerNo
        // 
        this.btnCustomerNo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
        this.btnCustomerNo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCustomerNo.Location = new System.Drawing.Point(206, 48);
        this.btnCustomerNo.Name = StringTable.GetString2(-1716893529);
        this.btnCustomerNo.Size = new System.Drawing.Size(26, 23);
        this.btnCustomerNo.TabIndex = 6;
        this.btnCustomerNo.Click += new System.EventHandler(this.btnCustomerNo_Click);
        // 
        // txtCustomerNo
        // 
        this.txtCustomerNo.Location = new System.Drawing.Point(80, 49);
        this.txtCustomerNo.Name = StringTable.GetString2(-1716893545);
        this.txtCustomerNo.Size = new System.Drawing.Size(123, 20);
        this.txtCustomerNo.TabIndex = 5;
        this.txtCustomerNo.EditValueChanged += new System.EventHandler(this.txtCustomerNo_EditValueChanged);
        // 
        // lblCustomerNo
        // 
        this.lblCustomerNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCustomerNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCustomerNo.Location = new System.Drawing.Point(7, 52);
        this.lblCustomerNo.Name = StringTable.GetString2(-1716773791);
        this.lblCustomerNo.Size = new System.Drawing.Size(70, 13);
        this.lblCustomerNo.TabIndex = 4;
        this.lblCustomerNo.Text = StringTable.GetString2(-1716758451);
        // 
        // lblCountry
        // 
        this.lblCountry.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCountry.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCountry.Location = new System.Drawing.Point(7, 78);
        this.lblCountry.Name = StringTable.GetString2(-1716764885);
        this.lblCountry.Size = new System.Drawing.Size(70, 13);
        this.lblCountry.TabIndex = 10;
        this.lblCountry.Text = StringTable.GetString2(-1716759469);
        // 
        // prdToM
        // 
        this.prdToM.EditValue = null;
        this.prdToM.Location = new System.Drawing.Point(271, 24);
        this.prdToM.Name = StringTable.GetString2(-1716754649);
        this.prdToM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.prdToM.Properties.ValidateOnEnterKey = true;
        this.prdToM.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.prdToM.Size = new System.Drawing.Size(123, 20);
        this.prdToM.TabIndex = 3;
        // 
        // prdFromM
        // 
        this.prdFromM.EditValue = null;
        this.prdFromM.Location = new System.Drawing.Point(80, 24);
        this.prdFromM.Name = StringTable.GetString2(-1716754667);
        this.prdFromM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.prdFromM.Properties.ValidateOnEnterKey = true;
        this.prdFromM.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.prdFromM.Size = new System.Drawing.Size(123, 20);
        this.prdFromM.TabIndex = 1;
        // 
        // lblDateFrom
        // 
        this.lblDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateFrom.Location = new System.Drawing.Point(7, 27);
        this.lblDateFrom.Name = StringTable.GetString2(-1716773755);
        this.lblDateFrom.Size = new System.Drawing.Size(70, 13);
        this.lblDateFrom.TabIndex = 0;
        this.lblDateFrom.Text = StringTable.GetString2(-1716754566);
        // 
        // lblDateTo
        // 
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(234, 27);
        this.lblDateTo.Name = StringTable.GetString2(-1716773710);
        this.lblDateTo.Size = new System.Drawing.Size(34, 13);
        this.lblDateTo.TabIndex = 2;
        this.lblDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(468, 22);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(313, 303);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 1;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.reportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.reportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.reportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.reportPicker_CloseRequested));
        this.reportPicker.Load += new System.EventHandler(this.reportPicker_Load);
        // 
        // ReportForm34
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(793, 351);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.gbx);
        this.Name = StringTable.GetString2(-1717229522);
        this.Text = StringTable.GetString2(-1717229562);
        this.Load += new System.EventHandler(this.Rpt1_Load);
        ((System.ComponentModel.ISupportInitialize)(this.tcCustomerNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbSupervisorID.Properties)).EndInit();
        this.gbx.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtCus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tcLbrDistrict.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLbrDistrict.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tcLbrArea.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLbrArea.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tcLbrCityTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLbrCityTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tcLbrCityFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLbrCityFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tcLbrCountry.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLbrCountry.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.prdToM.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.prdToM.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.prdFromM.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.prdFromM.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);
    }
}
