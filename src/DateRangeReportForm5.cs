/*
 * A WinForms dialog that gathers a date range, a From/To location pair and an optional filter,
 * then builds a DataSet for the report picked in the embedded report picker and hands it to
 * ReportActions to preview, print or design. Each of the three action handlers first calls
 * R_VerifyInputTable, which also computes the period bounds that the detail query later uses as a
 * parameter, then R_DataBuat. R_DataBuat rebuilds the shared R_DataSet on every request: a detail
 * table only for one specific report title, plus a header table that is always added. Control
 * events wired in InitializeComponent keep the period label and the To location in step with the
 * user's edits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// The form's state lives in fields shared between event handlers, so the verify, build and
/// dispatch steps depend on the order in which the handlers call them.
/// </summary>
public sealed class DateRangeReportForm5 : DevExpress.XtraEditors.XtraForm
{
    #region Class Member Declarations
    private PostgresAccess R_KoneksiDB;
    private LookupService R_GlobalDB;
    private Bootstrapper R_Bootstrapper;
    private ReportActions R_ReportActions;
    /// <summary>
    /// The range taken from the two date editors; R_VerifyInputTable and R_DataBuat both overwrite
    /// it before a report is built.
    /// </summary>
    private System.DateTime R_StartDate;
    private System.DateTime R_EndDate;
    /// <summary>
    /// The period bounds that SettingsStore.GetMonthBounds derives from the start date.
    /// R_VerifyInputTable checks the entered range against them, and the detail query takes the
    /// period start as a parameter.
    /// </summary>
    private System.DateTime R_PeriodeStartDate;
    private System.DateTime R_PeriodeEndDate;
    private PriceCalculator2 R_Validate;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SimpleButton R_LokasiFrom_SimpleButton;
    private DevExpress.XtraEditors.LookUpEdit R_GridLookUpEditLokasiFrom;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.SimpleButton R_LokasiTo_SimpleButton;
    private DevExpress.XtraEditors.LookUpEdit R_GridLookUpEditLokasiTo;
    private DevExpress.XtraEditors.DateEdit R_Tanggal1DateEdit;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl R_LabelPeriode;
    private DevExpress.XtraEditors.DateEdit R_Tanggal2DateEdit;
    private ReportPickerControl R_RepotingDetail1;
    private DevExpress.XtraEditors.ComboBoxEdit R_Filter_ComboBoxEdit;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    /// <summary>
    /// One data set reused for every report request; R_DataBuat clears its tables first, so tables
    /// from an earlier request do not pile up.
    /// </summary>
    private System.Data.DataSet R_DataSet = new System.Data.DataSet(StringTable.GetString2(-1716772986));
    private SqliteDatabase R_Sqlite = new SqliteDatabase();
    private string R_NamaForm = string.Empty;
    #endregion
    #region Constructors and Destructors
    public DateRangeReportForm5()
    {
        InitializeComponent();

        R_KoneksiDB = new PostgresAccess(SharedState.CurrentSession);
        R_GlobalDB = new LookupService(SharedState.CurrentSession);
        R_Bootstrapper = new Bootstrapper();
        R_Validate = new PriceCalculator2(SharedState.CurrentSession);
        R_ReportActions = new ReportActions();

        // This code is passed to the report picker in R_Load as its user code.
        R_NamaForm = "f_stk_StokCabang_Lap";

        R_Sqlite.Connect();
    }
    #endregion

    void R_Load(object sender, EventArgs e)
    {
        // Defaults the range to the current month. The end is the first of the next month minus
        // one millisecond, so for a 30-day month it is the 30th at 23:59:59.999.
        R_StartDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        R_EndDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        R_EndDate = R_EndDate.AddMonths(1).AddMilliseconds(-1);
        R_Tanggal1DateEdit.EditValue = R_StartDate;
        R_Tanggal2DateEdit.EditValue = R_EndDate;
        // Both location lookups are filled by one call and share the same source.
        R_GlobalDB.LoadTwoLookups(R_GridLookUpEditLokasiFrom, R_GridLookUpEditLokasiTo, StringTable.GetString2(-1716759487));
        R_GlobalDB.FillComboFromDataWithBlank(R_Filter_ComboBoxEdit);
        string v_koneksi = Settings2.GetLocationReportFile();
        string v_inipath = System.Windows.Forms.Application.StartupPath + "\\FlashTemp\\";
        R_RepotingDetail1.SetConnectionString(v_koneksi);
        R_RepotingDetail1.SetUserCode(R_NamaForm);
        R_RepotingDetail1.SetBasePath(v_inipath);
        // Design and add/remove are enabled first, then turned off after RefreshItems if either of
        // the two checks below applies, so both checks only ever narrow what the picker allows.
        R_RepotingDetail1.SetDesignEnabled(true);
        R_RepotingDetail1.SetAddRemoveEnabled(true);
        R_RepotingDetail1.SetFileExtension(Settings2.ReportFileExtension);
        R_RepotingDetail1.RefreshItems();
        if (!Settings2.ShowFooter)
        {
            R_RepotingDetail1.SetDesignEnabled(false);
            R_RepotingDetail1.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            R_RepotingDetail1.SetDesignEnabled(false);
            R_RepotingDetail1.SetAddRemoveEnabled(false);
        }

        R_RepotingDetail1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        R_RepotingDetail1.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        R_RepotingDetail1.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The group box height follows the picker's height after the size limits are applied, plus
        // an 8-pixel margin.
        groupBox1.Height = R_RepotingDetail1.Height + 8;
    }

    /// <summary>
    /// Wired to the From location button; whatever FillFirstLookUp puts in From is copied to To.
    /// </summary>
    private void R_Tanggal_SimpleButton_Click(object sender, System.EventArgs e)
    {
        R_ReportActions.FillFirstLookUp(R_GridLookUpEditLokasiFrom);
        // The To location is copied from the From value, so a single pick gives a one-location
        // range.
        R_GridLookUpEditLokasiTo.EditValue = R_GridLookUpEditLokasiFrom.EditValue;
    }
    /// <summary>
    /// Wired to the From lookup's EditValueChanged, so every change to From resets To to the same
    /// location.
    /// </summary>
    private void R_TanggalAkhir_SimpleButton_Click(object sender, System.EventArgs e)
    {
        R_GridLookUpEditLokasiTo.EditValue = R_GridLookUpEditLokasiFrom.EditValue;
    }
    /// <summary>
    /// Wired to the To location button; it fills only the To lookup and leaves From as it is.
    /// </summary>
    private void tanggal_cmb_Click(object sender, System.EventArgs e)
    {
        R_ReportActions.FillFirstLookUp(R_GridLookUpEditLokasiTo);
    }

    private void R_BtnClose_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Wired to the start date editor's EditValueChanged, so the period label updates as soon as
    /// the start date changes.
    /// </summary>
    private void R_Tanggal_OnExit(object sender, System.EventArgs e)
    {
        R_HitungPeriode();
    }

    /// <summary>
    /// The period depends only on the start date. R_PeriodeStartDate and R_PeriodeEndDate are
    /// written here and read later by R_VerifyInputTable and the detail query.
    /// </summary>
    private void R_HitungPeriode()
    {
        R_StartDate = R_Tanggal1DateEdit.DateTime;
        SettingsStore.GetMonthBounds(R_StartDate, out R_PeriodeStartDate, out R_PeriodeEndDate);
        R_LabelPeriode.Text = "Periode  : " + R_PeriodeStartDate.ToString("yyyy-MM-dd") + " - " + R_PeriodeEndDate.ToString("yyyy-MM-dd");
    }

    /// <summary>
    /// Returns true only when both entered dates fall inside the period derived from the start
    /// date; otherwise it shows a warning that includes the period label text. It does not compare
    /// the start date with the end date.
    /// </summary>
    private bool R_VerifyInputTable()
    {
        DateTime tglAwal;
        DateTime tglAkhir;
        bool bReturn = false;
        tglAwal = R_Tanggal1DateEdit.DateTime;
        tglAkhir = R_Tanggal2DateEdit.DateTime;
        R_StartDate = R_Tanggal1DateEdit.DateTime;
        R_EndDate = R_Tanggal2DateEdit.DateTime;
        R_HitungPeriode();
        // Extends the end date to one millisecond before the next day. Unlike R_DataBuat, it keeps
        // any time part the editor holds.
        R_EndDate = R_EndDate.AddDays(1).AddMilliseconds(-1);
        if (R_PeriodeStartDate <= tglAwal && R_PeriodeStartDate <= tglAkhir && tglAkhir <= R_PeriodeEndDate)
        {
            bReturn = true;
        }
        else
        {
            MessageBox.Show(StringTable.GetString2(-1716773202) + R_LabelPeriode.Text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            bReturn = false;
        }
        return bReturn;
    }

    /// <summary>
    /// Returns the location condition only when both From and To have text. If either is blank, the
    /// empty string drops the location test from every subquery that appends it.
    /// </summary>
    private string R_Table_KondisiLokasi()
    {
        string sTemp = string.Empty;
        if (!R_GridLookUpEditLokasiFrom.Text.Trim().Equals(string.Empty) && !R_GridLookUpEditLokasiTo.Text.Trim().Equals(string.Empty))
        {
            sTemp += StringTable.GetString2(-1716836804);
        }
        return sTemp;
    }

    /// <summary>
    /// Adds the filter condition only when the combo shows non-blank text; otherwise the query has
    /// no filter clause.
    /// </summary>
    private string R_Table_Kondisi()
    {
        string sTemp = string.Empty;
        if (!R_Filter_ComboBoxEdit.Text.Trim().Equals(string.Empty))
        {
            sTemp += StringTable.GetString2(-1717272644);
        }
        return sTemp;
    }

    /// <summary>
    /// Builds one SQL text from many fragments, repeating the location condition after each table
    /// section. All seven parameters are added even when a condition is left out.
    /// </summary>
    private void R_DataBuatDetail()
    {
        string mySQL = string.Empty;
        DataTable dtTable;
        string sTabelA = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691));
        string sTabelB = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
        string sTabelC = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920));

        mySQL = StringTable.GetString2(-1717262397);
        mySQL = mySQL + StringTable.GetString2(-1717262637) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717262839) + sTabelA + StringTable.GetString2(-1716881181) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717264100) + sTabelB + StringTable.GetString2(-1716881181) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717264330) + sTabelC + StringTable.GetString2(-1716881181) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717263530) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717263750) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717261003) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717260299);
        mySQL = mySQL + StringTable.GetString2(-1717260352) + sTabelA + StringTable.GetString2(-1716881181) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717260568) + sTabelB + StringTable.GetString2(-1716881181) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717261854) + sTabelC + StringTable.GetString2(-1716881181) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717262121) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716881181) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717261318) + R_Table_KondisiLokasi()
            + StringTable.GetString2(-1717261638) + R_Table_KondisiLokasi();
        mySQL = mySQL + StringTable.GetString2(-1717258898) + R_Table_Kondisi() + StringTable.GetString2(-1717259028);

        R_KoneksiDB.Prepare(mySQL);
        // The period start comes from the last R_HitungPeriode call, so this method relies on
        // R_VerifyInputTable having run first.
        R_KoneksiDB.AddParameter(StringTable.GetString2(-1716775230), R_PeriodeStartDate);
        R_KoneksiDB.AddParameter(StringTable.GetString2(-1716774188), R_StartDate);
        R_KoneksiDB.AddParameter(StringTable.GetString2(-1716775259), R_StartDate);
        R_KoneksiDB.AddParameter(StringTable.GetString2(-1716775256), R_EndDate);
        R_KoneksiDB.AddParameter(StringTable.GetString2(-1716880520), R_GridLookUpEditLokasiFrom.EditValue);
        R_KoneksiDB.AddParameter(StringTable.GetString2(-1716880534), R_GridLookUpEditLokasiTo.EditValue);
        R_KoneksiDB.AddParameter(StringTable.GetString2(-1717278553), R_Filter_ComboBoxEdit.EditValue);
        dtTable = null;
        // When Fill returns a value above zero, the method returns before the computed column and
        // table are added, and the data set then holds only the header.
        if (R_KoneksiDB.Fill(StringTable.GetString2(-1716938551), ref dtTable, true) > 0)
        {
            return;
        }
        // The computed balance column is added before the loop, so every row has a cell to write
        // to.
        dtTable.Columns.Add(StringTable.GetString2(-1716844088), typeof(decimal));
        foreach (DataRow row in dtTable.Rows)
        {
            // Each quantity is converted through ToDecimal before the arithmetic, so the sum is
            // done in decimal.
            decimal saldoAwal = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716844100)]);
            decimal qtyMasuk = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778523)]);
            decimal qtyKeluar = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778519)]);
            // The closing balance is opening plus in minus out. For example, opening 10, in 5 and
            // out 3 give 12.
            decimal saldoAkhir = saldoAwal + qtyMasuk - qtyKeluar;
            row[StringTable.GetString2(-1716844088)] = saldoAkhir;
        }
        R_DataSet.Tables.Add(dtTable);
    }

    private void R_DataBuatHeader()
    {
        DataTable dtHeader = null;
        ReportRowTable header = new ReportRowTable();
        // The period text uses the range set by R_DataBuat just before this runs.
        string sPeriode = StringTable.GetString2(-1716755285) + R_StartDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + R_EndDate.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted)
        {
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom branch sets three header values. The settings-store branch sets four,
        // including one key the custom branch leaves unset.
        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        header.SetValue(StringTable.GetString2(-1716754485), sPeriode);
        dtHeader = header.GetTable();
        R_DataSet.Tables.Add(dtHeader);
    }

    /// <summary>
    /// The end date is taken from the editor's date part and moved to 23:59:59.999 of that day,
    /// replacing the value R_VerifyInputTable set. Tables are cleared before rebuilding, the detail
    /// table is built only for one title, and the header is always added last.
    /// </summary>
    private void R_DataBuat(string sJudul)
    {
        R_StartDate = R_Tanggal1DateEdit.DateTime;
        R_EndDate = R_Tanggal2DateEdit.DateTime.Date.AddDays(1).AddMilliseconds(-1);
        R_DataSet.Tables.Clear();
        if (sJudul == StringTable.GetString2(-1717259095))
        {
            R_DataBuatDetail();
        }
        R_DataBuatHeader();
    }

    /// <summary>
    /// The three action handlers follow the same order: verify, read the picker's file path,
    /// rebuild the data, then dispatch. Returning on a failed check leaves the data set as the last
    /// request built it.
    /// </summary>
    private void R_Design_Click(object sender, System.EventArgs e)
    {
        if (!R_VerifyInputTable())
        {
            return;
        }
        string simpan = R_RepotingDetail1.GetFullFilePath();
        R_DataBuat(R_RepotingDetail1.GetSelectedTitle());
        ReportActions.OpenReportForm(simpan, R_DataSet);
    }

    private void R_Print_SimpleButton_Click(object sender, System.EventArgs e)
    {
        if (!R_VerifyInputTable())
        {
            return;
        }
        string simpan = R_RepotingDetail1.GetFullFilePath();
        R_DataBuat(R_RepotingDetail1.GetSelectedTitle());
        ReportActions.PrintReport(simpan, R_DataSet);
    }

    private void R_Preview_Click(object sender, System.EventArgs e)
    {
        if (!R_VerifyInputTable())
        {
            return;
        }
        string simpan = R_RepotingDetail1.GetFullFilePath();
        R_DataBuat(R_RepotingDetail1.GetSelectedTitle());
        ReportActions.PreviewReport(simpan, R_DataSet);
    }

    /// <summary>
    /// Disposes the designer's component container, which owns the image collection, before the
    /// base form's disposal.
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
    /// Besides layout, this wires the event flow: the start date editor drives the period label,
    /// the From lookup drives To, and the picker's report, print, design and close requests go to
    /// the matching handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateRangeReportForm5));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.R_Filter_ComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
        this.R_Tanggal2DateEdit = new DevExpress.XtraEditors.DateEdit();
        this.R_LabelPeriode = new DevExpress.XtraEditors.LabelControl();
        this.R_Tanggal1DateEdit = new DevExpress.XtraEditors.DateEdit();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.R_LokasiTo_SimpleButton = new DevExpress.XtraEditors.SimpleButton();
        this.R_GridLookUpEditLokasiTo = new DevExpress.XtraEditors.LookUpEdit();
        this.R_LokasiFrom_SimpleButton = new DevExpress.XtraEditors.SimpleButton();
        this.R_GridLookUpEditLokasiFrom = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.R_RepotingDetail1 = new ReportPickerControl();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.R_Filter_ComboBoxEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_Tanggal2DateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_Tanggal2DateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_Tanggal1DateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_Tanggal1DateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_GridLookUpEditLokasiTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_GridLookUpEditLokasiFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.labelControl5);
        this.groupBox1.Controls.Add(this.R_Filter_ComboBoxEdit);
        this.groupBox1.Controls.Add(this.R_Tanggal2DateEdit);
        this.groupBox1.Controls.Add(this.R_LabelPeriode);
        this.groupBox1.Controls.Add(this.R_Tanggal1DateEdit);
        this.groupBox1.Controls.Add(this.labelControl3);
        this.groupBox1.Controls.Add(this.labelControl4);
        this.groupBox1.Controls.Add(this.labelControl2);
        this.groupBox1.Controls.Add(this.R_LokasiTo_SimpleButton);
        this.groupBox1.Controls.Add(this.R_GridLookUpEditLokasiTo);
        this.groupBox1.Controls.Add(this.R_LokasiFrom_SimpleButton);
        this.groupBox1.Controls.Add(this.R_GridLookUpEditLokasiFrom);
        this.groupBox1.Controls.Add(this.labelControl1);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = StringTable.GetString2(-1716886388);
        this.groupBox1.Size = new System.Drawing.Size(435, 313);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        // 
        // R_Filter_ComboBoxEdit
        // 
        this.R_Filter_ComboBoxEdit.Location = new System.Drawing.Point(80, 123);
        this.R_Filter_ComboBoxEdit.Name = StringTable.GetString2(-1716550379);
        this.R_Filter_ComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.R_Filter_ComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.R_Filter_ComboBoxEdit.Properties.ValidateOnEnterKey = true;
        this.R_Filter_ComboBoxEdit.Size = new System.Drawing.Size(123, 20);
        this.R_Filter_ComboBoxEdit.TabIndex = 93;
        // 
        // R_Tanggal2DateEdit
        // 
        this.R_Tanggal2DateEdit.EditValue = null;
        this.R_Tanggal2DateEdit.Location = new System.Drawing.Point(271, 26);
        this.R_Tanggal2DateEdit.Name = StringTable.GetString2(-1716754649);
        this.R_Tanggal2DateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.R_Tanggal2DateEdit.Properties.ValidateOnEnterKey = true;
        this.R_Tanggal2DateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.R_Tanggal2DateEdit.Size = new System.Drawing.Size(123, 20);
        this.R_Tanggal2DateEdit.TabIndex = 3;
        // 
        // R_LabelPeriode
        // 
        this.R_LabelPeriode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.R_LabelPeriode.Location = new System.Drawing.Point(80, 52);
        this.R_LabelPeriode.Name = StringTable.GetString2(-1716754621);
        this.R_LabelPeriode.Size = new System.Drawing.Size(343, 13);
        this.R_LabelPeriode.TabIndex = 4;
        this.R_LabelPeriode.Text = StringTable.GetString2(-1716780676);
        // 
        // R_Tanggal1DateEdit
        // 
        this.R_Tanggal1DateEdit.EditValue = null;
        this.R_Tanggal1DateEdit.Location = new System.Drawing.Point(80, 26);
        this.R_Tanggal1DateEdit.Name = StringTable.GetString2(-1716754667);
        this.R_Tanggal1DateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.R_Tanggal1DateEdit.Properties.ValidateOnEnterKey = true;
        this.R_Tanggal1DateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.R_Tanggal1DateEdit.Size = new System.Drawing.Size(123, 20);
        this.R_Tanggal1DateEdit.TabIndex = 1;
        this.R_Tanggal1DateEdit.EditValueChanged += new System.EventHandler(this.R_Tanggal_OnExit);
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(7, 29);
        this.labelControl3.Name = StringTable.GetString2(-1716773755);
        this.labelControl3.Size = new System.Drawing.Size(70, 13);
        this.labelControl3.TabIndex = 0;
        this.labelControl3.Text = StringTable.GetString2(-1716754566);
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(234, 29);
        this.labelControl4.Name = StringTable.GetString2(-1716773710);
        this.labelControl4.Size = new System.Drawing.Size(34, 13);
        this.labelControl4.TabIndex = 2;
        this.labelControl4.Text = StringTable.GetString2(-1716754595);
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(234, 88);
        this.labelControl2.Name = StringTable.GetString2(-1716773465);
        this.labelControl2.Size = new System.Drawing.Size(34, 13);
        this.labelControl2.TabIndex = 8;
        this.labelControl2.Text = StringTable.GetString2(-1716754595);
        // 
        // R_LokasiTo_SimpleButton
        // 
        this.R_LokasiTo_SimpleButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716855295))));
        this.R_LokasiTo_SimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.R_LokasiTo_SimpleButton.Location = new System.Drawing.Point(397, 84);
        this.R_LokasiTo_SimpleButton.Name = StringTable.GetString2(-1716856326);
        this.R_LokasiTo_SimpleButton.Size = new System.Drawing.Size(26, 23);
        this.R_LokasiTo_SimpleButton.TabIndex = 10;
        this.R_LokasiTo_SimpleButton.Click += new System.EventHandler(this.tanggal_cmb_Click);
        // 
        // R_GridLookUpEditLokasiTo
        // 
        this.R_GridLookUpEditLokasiTo.Location = new System.Drawing.Point(271, 85);
        this.R_GridLookUpEditLokasiTo.Name = StringTable.GetString2(-1716863845);
        this.R_GridLookUpEditLokasiTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.R_GridLookUpEditLokasiTo.Properties.NullText = string.Empty;
        this.R_GridLookUpEditLokasiTo.Size = new System.Drawing.Size(123, 20);
        this.R_GridLookUpEditLokasiTo.TabIndex = 9;
        // 
        // R_LokasiFrom_SimpleButton
        // 
        this.R_LokasiFrom_SimpleButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716918940))));
        this.R_LokasiFrom_SimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.R_LokasiFrom_SimpleButton.Location = new System.Drawing.Point(206, 84);
        this.R_LokasiFrom_SimpleButton.Name = StringTable.GetString2(-1716918947);
        this.R_LokasiFrom_SimpleButton.Size = new System.Drawing.Size(26, 23);
        this.R_LokasiFrom_SimpleButton.TabIndex = 7;
        this.R_LokasiFrom_SimpleButton.Click += new System.EventHandler(this.R_Tanggal_SimpleButton_Click);
        // 
        // R_GridLookUpEditLokasiFrom
        // 
        this.R_GridLookUpEditLokasiFrom.Location = new System.Drawing.Point(80, 85);
        this.R_GridLookUpEditLokasiFrom.Name = StringTable.GetString2(-1716918964);
        this.R_GridLookUpEditLokasiFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.R_GridLookUpEditLokasiFrom.Properties.NullText = string.Empty;
        this.R_GridLookUpEditLokasiFrom.Size = new System.Drawing.Size(123, 20);
        this.R_GridLookUpEditLokasiFrom.TabIndex = 6;
        this.R_GridLookUpEditLokasiFrom.EditValueChanged += new System.EventHandler(this.R_TanggalAkhir_SimpleButton_Click);
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(7, 89);
        this.labelControl1.Name = StringTable.GetString2(-1716764885);
        this.labelControl1.Size = new System.Drawing.Size(70, 13);
        this.labelControl1.TabIndex = 5;
        this.labelControl1.Text = StringTable.GetString2(-1716759469);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // R_RepotingDetail1
        // 
        this.R_RepotingDetail1.SetDesignEnabled(true);
        this.R_RepotingDetail1.SetAddRemoveEnabled(true);
        this.R_RepotingDetail1.SetConnectionString(string.Empty);
        this.R_RepotingDetail1.SetUserCode(string.Empty);
        this.R_RepotingDetail1.Location = new System.Drawing.Point(453, 21);
        this.R_RepotingDetail1.Name = StringTable.GetString2(-1716893578);
        this.R_RepotingDetail1.SetFileExtension(StringTable.GetString2(-1716765545));
        this.R_RepotingDetail1.Size = new System.Drawing.Size(327, 305);
        this.R_RepotingDetail1.SetBasePath(string.Empty);
        this.R_RepotingDetail1.SetReportType(StringTable.GetString2(-1716767819));
        this.R_RepotingDetail1.TabIndex = 121;
        this.R_RepotingDetail1.AddReportRequested(new System.EventHandler(this.R_Preview_Click));
        this.R_RepotingDetail1.AddPrintRequested(new System.EventHandler(this.R_Print_SimpleButton_Click));
        this.R_RepotingDetail1.AddDesignRequested(new System.EventHandler(this.R_Design_Click));
        this.R_RepotingDetail1.AddCloseRequested(new System.EventHandler(this.R_BtnClose_Click));
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(18, 119);
        this.labelControl5.Name = StringTable.GetString2(-1716773791);
        this.labelControl5.Size = new System.Drawing.Size(59, 28);
        this.labelControl5.TabIndex = 94;
        this.labelControl5.Text = StringTable.GetString2(-1717278610);
        // 
        // DateRangeReportForm5
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.R_RepotingDetail1);
        this.Controls.Add(this.groupBox1);
        this.Name = StringTable.GetString2(-1717259129);
        this.Text = StringTable.GetString2(-1717259139);
        this.Load += new System.EventHandler(this.R_Load);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.R_Filter_ComboBoxEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_Tanggal2DateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_Tanggal2DateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_Tanggal1DateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_Tanggal1DateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_GridLookUpEditLokasiTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.R_GridLookUpEditLokasiFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);
    }
}
