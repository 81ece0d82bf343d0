/*
 * Shows the last sales note recorded for the current user, machine name and Settings2.Remarks,
 * lets the operator settle and save its amounts, and previews and prints a plain-text receipt for
 * it. On load, values come from PostgreSQL through postgresAccess and go into disabled editors;
 * the hidden txtCaraBayar holds the note number that the detail queries and both updates key on.
 * The print buttons copy the editors into the print* fields, fetch parallel arrays of bills,
 * pay-via entries and notes, and lay out lines for 30, 40 or 48 column paper chosen from the local
 * settings database, showing them in rchStruk. btnCetak3 saves with SaveEntry first, then prints
 * through ReportWriter2 or as text to the configured printer, and sets completionState to 1. If
 * BeepPlayer reports another running instance, closing and printing skip saving and open the
 * activity monitor form instead.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections;
using System.Threading;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Npgsql;

/// <summary>
/// The form carries its own state between clicks: the print* fields, the three detail arrays and
/// receipt are filled by CollectPrintData and the BuildReceipt methods, and the print path reads
/// them.
/// </summary>
public sealed class ReportForm35 : XtraForm
{
    #region Private and Public Form Variables

    private Bootstrapper bootstrapper;
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;
    private PostgresAccess postgresAccess;
    /// <summary>
    /// Number of blank lines appended after the receipt body. LoadPrinterSettings reads it from the
    /// settings database, and zero or a negative value adds none.
    /// </summary>
    private int feedLineCount;
    /// <summary>
    /// Column count of the receipt: 30, 40 or 48, set by LoadPrinterSettings from paperType. If no
    /// paper type matches, it keeps its previous value, which starts at 0.
    /// </summary>
    private int paperWidth;
    private decimal printTotal;
    private decimal printPpn;
    private decimal printDiskon;
    private decimal printTotalBayar;
    /// <summary>
    /// payViaList, billList and notesList are parallel. Index i of each describes the same bill
    /// row, and the BuildReceipt loops index all three by the position in billList.
    /// </summary>
    private string[] payViaList;
    private decimal[] billList;
    private string[] notesList;
    /// <summary>
    /// Set to 1 only after btnCetak3 has printed a receipt. GetCompletionState exposes it to the
    /// caller.
    /// </summary>
    private int completionState;
    /// <summary>
    /// Last built receipt. It stays null until a BuildReceipt method runs, and btnCetak3 checks it
    /// before printing.
    /// </summary>
    private ItemList receipt;
    private System.ComponentModel.IContainer components = null;

    private Bootstrapper accessChecker = new Bootstrapper();
    /// <summary>
    /// Connected in the constructor. No code here reads from it.
    /// </summary>
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    /// <summary>
    /// Opened in the constructor. LoadPrinterSettings reads the printer name, feed count and paper
    /// type from it.
    /// </summary>
    private SqliteDatabase2 settingsDatabase = new SqliteDatabase2();
    private DataSet tempDataSet = new DataSet("Temp_DS");

    private string printerName = string.Empty;
    private string paperType = string.Empty;
    private string printNota = string.Empty;
    private string printStand = string.Empty;
    private string printKasir = string.Empty;
    private DateTime printTanggal = DateTime.Now;
    private DateTime printTanggalCetak = DateTime.Now;
    private string printerModel = string.Empty;

    #endregion
    private TextEdit txtPelanggan;
    private LabelControl lblPlgn;
    private LabelControl lblKtgr;
    private LabelControl lblTotal;
    private LabelControl lblKasir;
    private TextEdit txtKasir;
    private LabelControl lblPpn;
    private LabelControl lblDiskon;
    private LabelControl lblGrandTotal;
    private SimpleButton btnProses;
    private SimpleButton btnClose;
    private TextEdit txtRemote;
    private LabelControl lblRemote;
    private SimpleButton btnTutup;
    private TextEdit txtTotal;
    private TextEdit txtPpn;
    private TextEdit txtDiskon;
    private TextEdit txtBayar;
    private SimpleButton btnUlang;
    private RichTextBox rchStruk;
    private SimpleButton btnCetak3;
    private SimpleButton btnCetak2;
    private SimpleButton btnCetak1;
    /// <summary>
    /// Hidden editor that holds the note number loaded by LoadLastPenjualan. The detail queries,
    /// SaveEntry, ValidateEntry, PaymentDialog and PrintReceipt all take the note from here.
    /// </summary>
    private TextEdit txtCaraBayar;
    private DateEdit dtpTanggal;
    private SimpleButton btnTestPrinter;

    #region Constructor Methodes
    public ReportForm35()
    {
        InitializeComponent();
        // The data services share SharedState.CurrentSession. settingsDatabase must be open before
        // LoadPrinterSettings runs.
        bootstrapper = new Bootstrapper();
        lookupService = new LookupService(SharedState.CurrentSession);
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        sqliteDatabase.Connect();
        settingsDatabase.OpenConnection();

        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        // KeyPreview lets ReportForm35_KeyDown see F2 even when a child control has focus.
        KeyPreview = true;
    }
    #endregion

    #region Load methodes
    private void ReportForm35_Load(object sender, System.EventArgs e)
    {
        // All data loading happens on Load rather than in the constructor, so the controls exist
        // before values are put into them.
        InitializeFields();
    }
    #endregion

    #region LoadData methodes

    /// <summary>
    /// Looks up the last note number for the current user, machine name and Remarks, then fills the
    /// editors. An empty result resets all amounts to zero and the date to now, and leaves the
    /// detail arrays as they were.
    /// </summary>
    private void LoadLastPenjualan()
    {
        string lastNoNota = this.lookupService.GetFirstFieldText(Bootstrapper.CurrentUser, BeepPlayer.GetMachineName(), Settings2.Remarks);

        if (!lastNoNota.Equals(string.Empty))
        {
            decimal v_bayar = 0;
            decimal v_kurang = 0;
            DateTime v_tanggal = DateTime.Now;

            // GetPayment leaves the out values at zero and DateTime.MinValue when its query
            // reports a positive result or returns no rows.
            GetPayment(lastNoNota, out v_bayar, out v_tanggal, out v_kurang);

            // The query behind GetTotalBayar is keyed by the payment date, user, Remarks and
            // machine name, not by the note number.
            decimal v_total_bayar = GetTotalBayar(v_tanggal);
            decimal v_sisa = GetSisa(v_bayar, v_total_bayar, v_kurang);

            // Editor mapping used by every later method: txtTotal holds the paid amount, txtPpn
            // the total from GetTotalBayar, txtDiskon the shortfall, and txtBayar the remainder
            // from GetSisa.
            txtCaraBayar.EditValue = lastNoNota;
            txtTotal.EditValue = v_bayar;
            dtpTanggal.DateTime = v_tanggal;
            txtPpn.EditValue = v_total_bayar;
            txtDiskon.EditValue = v_kurang;
            txtBayar.EditValue = v_sisa;

            // The detail arrays are also refetched by CollectPrintData before each receipt is
            // built, so these values only matter until then.
            billList = GetBills(lastNoNota);
            payViaList = GetPayVia(lastNoNota);
            notesList = GetNotes(lastNoNota);
        }
        else
        {
            txtCaraBayar.EditValue = string.Empty;
            txtTotal.EditValue = 0m;
            dtpTanggal.DateTime = DateTime.Now;
            txtPpn.EditValue = 0m;
            txtDiskon.EditValue = 0m;
            txtBayar.EditValue = 0m;
        }
    }

    /// <summary>
    /// Also runs again after PaymentDialog reports success, which reloads every editor from the
    /// database.
    /// </summary>
    private void InitializeFields()
    {
        txtKasir.EditValue = BeepPlayer.GetMachineName();
        txtPelanggan.EditValue = Bootstrapper.CurrentUser;
        txtRemote.EditValue = Settings2.Remarks;

        // The editors are disabled, and forcing black text keeps them readable in that state.
        txtKasir.Properties.AppearanceDisabled.ForeColor = Color.Black;
        txtPelanggan.Properties.AppearanceDisabled.ForeColor = Color.Black;
        txtRemote.Properties.AppearanceDisabled.ForeColor = Color.Black;
        dtpTanggal.Properties.AppearanceDisabled.ForeColor = Color.Black;

        // Applies amount formatting to the four money editors before LoadLastPenjualan puts
        // decimal values into them.
        BeepPlayer.FormatAmount(txtTotal, true);
        BeepPlayer.FormatAmount(txtPpn, true);
        BeepPlayer.FormatAmount(txtDiskon, true);
        BeepPlayer.FormatAmount(txtBayar, true);

        btnTutup.Enabled = false;

        LoadLastPenjualan();
    }

    /// <summary>
    /// Runs a prepared select with the note date, the current time, user, Remarks and machine name
    /// as parameters. It returns the total_bayar of the last row read, or 0 when the table is null
    /// or empty.
    /// </summary>
    private decimal GetTotalBayar(DateTime pv_tanggal)
    {
        DataTable dt = null;

        this.postgresAccess.Prepare(StringTable.GetString2(-1717436581));

        this.postgresAccess.AddParameter("@param_tanggal", pv_tanggal);
        this.postgresAccess.AddParameter("@param_tanggaljam", DateTime.Now);

        this.postgresAccess.AddParameter("@param_nmdc", Bootstrapper.CurrentUser);
        this.postgresAccess.AddParameter("@param_nmuserlevel", Settings2.Remarks);
        this.postgresAccess.AddParameter("@txt_nota", BeepPlayer.GetMachineName());

        this.postgresAccess.Fill("select", ref dt, true);

        decimal returnValue = 0;
        if (dt != null)
        {
            // Each row overwrites returnValue, so with several rows only the final one counts.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                returnValue = BeepPlayer.ToDecimal(dt.Rows[i]["total_bayar"]);
            }
        }
        dt = null;

        return returnValue;
    }

    /// <summary>
    /// Remainder = paid + total − shortfall. For example, paid 100000, total 20000 and shortfall
    /// 5000 give 115000, which LoadLastPenjualan puts into txtBayar.
    /// </summary>
    private decimal GetSisa(decimal pv_bayar, decimal pv_total_bayar, decimal pv_kurang)
    {
        decimal value1 = pv_bayar;
        decimal value2 = pv_total_bayar;
        decimal value3 = pv_kurang;
        return (value1 + value2) - value3;
    }

    /// <summary>
    /// Reads the paid amount, date and shortfall for one note number. The outs are set to defaults
    /// first so that every return path leaves them assigned.
    /// </summary>
    private void GetPayment(string pv_nota, out decimal pv_bayar, out DateTime pv_tanggal, out decimal pv_kurang)
    {
        DataTable dt = null;
        pv_bayar = 0;
        pv_kurang = 0;
        pv_tanggal = new DateTime();

        this.postgresAccess.Prepare(StringTable.GetString2(-1717150586));
        this.postgresAccess.AddParameter("@txt_nota", pv_nota);

        int result = this.postgresAccess.Fill("select", ref dt, true);
        // A positive result from Fill makes the method return early with the zero and MinValue
        // defaults.
        if (result > 0)
            return;

        foreach (DataRow dr in dt.Rows)
        {
            pv_bayar = BeepPlayer.ToDecimal(dr["bayar"]);
            pv_tanggal = BeepPlayer.ToDateTime(dr["tanggal"]);
            // This column name is the same one SaveEntry writes from txtDiskon and GetBills reads
            // per row.
            pv_kurang = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717201015)]);

            // Only the first row is used. Any further rows for the note are ignored.
            break;//get one row
        }
    }

    #endregion

    #region Action methodes

    /// <summary>
    /// Closes the form without saving or printing.
    /// </summary>
    private void btnCetak1_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Updates the note's row in one batch with the amounts from txtPpn, txtDiskon and txtBayar,
    /// the current time as the date, and rownum set to false. The row is matched by no_nota and by
    /// a rownum condition tested against true.
    /// </summary>
    public void SaveEntry()
    {
        string returnValue = string.Empty;

        decimal v_total = Convert.ToDecimal(txtTotal.EditValue);
        decimal v_ppn = Convert.ToDecimal(txtPpn.EditValue);
        decimal v_diskon = Convert.ToDecimal(txtDiskon.EditValue);
        decimal v_total_bayar = Convert.ToDecimal(txtBayar.EditValue);

        DateTime v_tanggal = dtpTanggal.DateTime;
        v_tanggal = DateTime.Now;

        string v_nota = txtCaraBayar.EditValue.ToString();
        string v_dc = txtPelanggan.EditValue.ToString();
        string v_level = txtRemote.EditValue.ToString();
        string v_kasir = txtKasir.EditValue.ToString();

        QueryBuilder2 sqlQuery = new QueryBuilder2();
        sqlQuery.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717201138));

        sqlQuery.AddValue(StringTable.GetString2(-1717200999), v_ppn);
        sqlQuery.AddValue(StringTable.GetString2(-1717201015), v_diskon);
        sqlQuery.AddValue(StringTable.GetString2(-1717201048), v_total_bayar);
        sqlQuery.AddValue(StringTable.GetString2(-1717200937), v_tanggal);
        sqlQuery.AddValue("rownum", false);
        sqlQuery.AddCondition("no_nota", StringTable.GetString2(-1716768230), v_nota, StringTable.GetString2(-1717147886));
        sqlQuery.AddCondition("rownum", StringTable.GetString2(-1716768230), true, string.Empty);
        sqlQuery.AddToBatch();

        // An ExecuteBatch result of 0 writes an Info audit entry with user, Remarks, machine name
        // and scope, then returns. Any other result shows the message that ExecuteBatch returned
        // through returnValue.
        if (sqlQuery.ExecuteBatch(out returnValue) == 0)
        {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Edit, string.Empty, StringTable.GetString2(-1717436884), string.Empty, string.Empty, EmptyMarker.AuditSeverity.Info,
                Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(),
                Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
            return;
        }

        ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717437961)), returnValue);
    }

    /// <summary>
    /// Same update as SaveEntry, but it writes only the three amounts. It does not touch the date
    /// or rownum, so the row still matches the rownum condition afterwards. An error is shown only
    /// when ExecuteBatch returns nonzero.
    /// </summary>
    public void ValidateEntry()
    {
        string returnValue = string.Empty;

        decimal v_total = Convert.ToDecimal(txtTotal.EditValue);
        decimal v_ppn = Convert.ToDecimal(txtPpn.EditValue);
        decimal v_diskon = Convert.ToDecimal(txtDiskon.EditValue);
        decimal v_total_bayar = Convert.ToDecimal(txtBayar.EditValue);

        DateTime v_tanggal = dtpTanggal.DateTime;
        DateTime v_tanggaljam = DateTime.Now;

        string v_nota = txtCaraBayar.EditValue.ToString();
        string v_dc = txtPelanggan.EditValue.ToString();
        string v_level = txtRemote.EditValue.ToString();
        string v_kasir = txtKasir.EditValue.ToString();

        QueryBuilder2 sqlQuery = new QueryBuilder2();
        sqlQuery.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717201138));

        sqlQuery.AddValue(StringTable.GetString2(-1717200999), v_ppn);
        sqlQuery.AddValue(StringTable.GetString2(-1717201015), v_diskon);
        sqlQuery.AddValue(StringTable.GetString2(-1717201048), v_total_bayar);
        sqlQuery.AddCondition("no_nota", StringTable.GetString2(-1716768230), v_nota, StringTable.GetString2(-1717147886));
        sqlQuery.AddCondition("rownum", StringTable.GetString2(-1716768230), true, string.Empty);
        sqlQuery.AddToBatch();

        if (sqlQuery.ExecuteBatch(out returnValue) != 0)
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717437971)), returnValue);
            return;
        }
    }

    /// <summary>
    /// Queries by machine name, user, Remarks and the given time. It returns the discount-named
    /// column of the last row read, or 0 when there are no rows.
    /// </summary>
    private decimal GetLastPayment(DateTime pv_waktu)
    {
        DataTable dt = null;
        this.postgresAccess.Prepare(StringTable.GetString2(-1717438011));

        this.postgresAccess.AddParameter("@txt_nota", BeepPlayer.GetMachineName());
        this.postgresAccess.AddParameter("@param_nmdc", Bootstrapper.CurrentUser);
        this.postgresAccess.AddParameter("@param_nmuserlevel", Settings2.Remarks);
        this.postgresAccess.AddParameter("@param_tanggal", pv_waktu);
        this.postgresAccess.Fill("select", ref dt, true);

        decimal returnValue = 0;
        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                returnValue = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1717201015)]);
            }
        }
        dt = null;

        return returnValue;
    }

    /// <summary>
    /// Asks for confirmation; answering No leaves everything unchanged. Otherwise it either shows
    /// the monitor path, when another instance is running, or saves with SaveEntry and tells the
    /// main ribbon form to switch with index 6.
    /// </summary>
    private void btnClose_Click(object sender, System.EventArgs e)
    {
        DialogResult v_yesno;

        string illu = "Anda yakin membatalkan pelunasan nomor " + Bootstrapper.CurrentUser + " ini ??? ";
        v_yesno = MessageBox.Show(illu, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        if (v_yesno == DialogResult.No)
        {
            return;
        }

        this.Dispose();
        this.Close();

        // When another instance is running, the method warns, makes sure the activity monitor form
        // is open, and returns without saving.
        if (BeepPlayer.IsAnotherInstanceRunning() == true)
        {
            MessageBox.Show(StringTable.GetString2(-1717438267), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // Collects the names of all open forms so the monitor is opened only if no form named
            // MONITORAKTIVITAS exists yet. This keeps it from being duplicated on repeated clicks.
            ArrayList tasty = new ArrayList();
            for (int ki = 0; ki < System.Windows.Forms.Application.OpenForms.Count; ki++)
            {
                Form hgi = System.Windows.Forms.Application.OpenForms[ki];
                tasty.Add(hgi.Name);
            }

            if (!tasty.Contains("MONITORAKTIVITAS"))
            {
                Form wee = new MainForm4("Monitor Aktivitas User") { Name = "MONITORAKTIVITAS", MdiParent = MainRibbonForm.GetInstance() };
                wee.Show();
            }
            return;
        }

        SaveEntry();

        MainRibbonForm win = MainRibbonForm.GetInstance();
        if (win != null)
        {
            win.NotifyIndexChangedAlt(6);
        }
        win = null;
    }

    /// <summary>
    /// Passes the note number and the current amounts to PaymentDialog modally. Only a result of 1
    /// reloads the editors through InitializeFields, and any other result leaves them untouched.
    /// </summary>
    private void btnProses_Click(object sender, System.EventArgs e)
    {
        decimal v_total = Convert.ToDecimal(txtTotal.EditValue);
        decimal v_ppn = Convert.ToDecimal(txtPpn.EditValue);
        decimal v_diskon = Convert.ToDecimal(txtDiskon.EditValue);
        decimal v_total_bayar = Convert.ToDecimal(txtBayar.EditValue);

        PaymentDialog tf = new PaymentDialog(txtCaraBayar.EditValue.ToString(), v_total, v_ppn, v_diskon);
        tf.ShowDialog();

        if (tf.GetResult() == 1)
        {
            InitializeFields();
        }
    }

    /// <summary>
    /// Writes the amounts with ValidateEntry, then opens the record list modally. The record list
    /// opens even when the update reported an error.
    /// </summary>
    private void btnUlang_Click(object sender, System.EventArgs e)
    {
        ValidateEntry();
        RecordListForm3 recordList = new RecordListForm3();
        recordList.ShowDialog();
    }

    private void btnTutup_Click(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Returns an empty string, so PrintReceipt passes an empty name to WriteReport.
    /// </summary>
    private string GetCompleteName()
    {
        return "";
    }

    /// <summary>
    /// Returns one decimal per row of the bill query for the note, in the order the query returns
    /// them. GetPayVia and GetNotes must return rows in the same count and order, because
    /// BuildReceipt indexes all three arrays together.
    /// </summary>
    private decimal[] GetBills(string pv_paramNota)
    {
        DataTable dt = null;
        this.postgresAccess.Prepare(StringTable.GetString2(-1717202433));
        this.postgresAccess.AddParameter("@param_nota", pv_paramNota);
        this.postgresAccess.Fill("select", ref dt, true);

        decimal[] arrBayar = new decimal[dt.Rows.Count];
        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                arrBayar[i] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1717201015)]);
            }
        }
        dt = null;

        return arrBayar;
    }

    /// <summary>
    /// Returns the bayarvia text of each row for the note. It pairs with GetBills and GetNotes by
    /// index.
    /// </summary>
    private string[] GetPayVia(string pv_paramNota)
    {
        DataTable dt = null;
        this.postgresAccess.Prepare(StringTable.GetString2(-1717202526));
        this.postgresAccess.AddParameter("@param_nota", pv_paramNota);

        this.postgresAccess.Fill("select", ref dt, true);

        string[] arrBayar = new string[dt.Rows.Count];
        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                arrBayar[i] = BeepPlayer.ToText(dt.Rows[i]["bayarvia"]);
            }
        }
        dt = null;

        return arrBayar;
    }

    /// <summary>
    /// Returns the keterangan text of each row. BuildReceipt wraps each entry to the note width of
    /// the chosen paper.
    /// </summary>
    private string[] GetNotes(string pv_paramNota)
    {
        DataTable dt = null;
        this.postgresAccess.Prepare(StringTable.GetString2(-1717202612));
        this.postgresAccess.AddParameter("@param_nota", pv_paramNota);
        this.postgresAccess.Fill("select", ref dt, true);

        string[] arrBayar = new string[dt.Rows.Count];
        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                arrBayar[i] = BeepPlayer.ToText(dt.Rows[i]["keterangan"]);
            }
        }
        dt = null;

        return arrBayar;
    }

    /// <summary>
    /// Reads printer name, feed count and paper type from the settings database, and the printer
    /// model from Settings2. It maps the paper type to a width of 40, 30 or 48 and stops at the
    /// first match.
    /// </summary>
    private void LoadPrinterSettings()
    {
        printerName = settingsDatabase.GetSingleValue(StringTable.GetString2(-1716687401));
        // Convert.ToInt32 turns a null setting into 0 and throws FormatException on non-numeric
        // text.
        feedLineCount = Convert.ToInt32(settingsDatabase.GetSingleValue(StringTable.GetString2(-1716687428)));
        paperType = settingsDatabase.GetSingleValue(StringTable.GetString2(-1716687575));
        printerModel = Settings2.ValueSlot14;

        if (paperType.Equals(StringTable.GetString2(-1716522077)))
        {
            paperWidth = 40;
            return;
        }
        if (paperType.Equals(StringTable.GetString2(-1716522039)))
        {
            paperWidth = 30;
            return;
        }
        if (paperType.Equals(StringTable.GetString2(-1716522083)))
        {
            paperWidth = 48;
        }
    }

    /// <summary>
    /// Copies the editor values into the print* fields and refetches the detail arrays, so the
    /// receipt reflects what the form shows at print time. It must run before any BuildReceipt
    /// method.
    /// </summary>
    private void CollectPrintData()
    {
        printTotal = Convert.ToDecimal(txtTotal.EditValue);
        printPpn = Convert.ToDecimal(txtPpn.EditValue);
        printDiskon = Convert.ToDecimal(txtDiskon.EditValue);
        printTotalBayar = Convert.ToDecimal(txtBayar.EditValue);

        printTanggal = dtpTanggal.DateTime;
        printTanggalCetak = DateTime.Now;

        // The NO. NOTA line prints txtPelanggan's value, which InitializeFields fills with the
        // current user. The note number in txtCaraBayar is used only to fetch the details.
        printNota = txtPelanggan.EditValue.ToString();
        printStand = txtRemote.EditValue.ToString();
        printKasir = txtKasir.EditValue.ToString();

        string v_nota = txtCaraBayar.EditValue.ToString();

        billList = GetBills(v_nota);
        payViaList = GetPayVia(v_nota);
        notesList = GetNotes(v_nota);
    }

    /// <summary>
    /// Builds the 40-column layout in receipt and copies it to rchStruk. Header rows use a
    /// 13-character label plus a 27-character right-aligned value, for example "TOTAL" padded to 13
    /// followed by the amount in 27 (13 + 27 = 40). Date rows split 14 + 26.
    /// </summary>
    private void BuildReceipt40()
    {
        string returnValue = string.Empty;

        int width = paperWidth;

        // A new ItemList replaces any earlier receipt, and rchStruk is cleared, so repeated
        // previews do not stack.
        receipt = new ItemList(width);
        receipt.Clear();

        rchStruk.Clear();

        returnValue = receipt.FitLeft("NOTA", width);
        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);
        receipt.AddLine(returnValue, 0);

        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);

        returnValue = receipt.FitLeft("NO. NOTA", 13) + receipt.FitRight(printNota, 27);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("KODE STAND", 13) + receipt.FitRight(printStand, 27);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("KASIR", 13) + receipt.FitRight(printKasir, 27);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TOTAL", 13) + receipt.FitRight(printTotal.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 27);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("PPN", 13) + receipt.FitRight(printPpn.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 27);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("DISKON", 13) + receipt.FitRight(printDiskon.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 27);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TOTAL BAYAR", 13) + receipt.FitRight(printTotalBayar.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 27);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TANGGAL", 14) + receipt.FitRight(printTanggal.ToString(), 26);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TANGGAL CETAK", 14) + receipt.FitRight(printTanggalCetak.ToString(), 26);
        receipt.AddLine(returnValue, 0);

        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);

        returnValue = receipt.FitLeft("KODE BAYAR", 17) + receipt.FitLeft(string.Empty, 40);
        receipt.AddLine(returnValue, 0);

        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);

        int loop, loop2, pos1, pos2, counter, rest;

        // One block per bill: amount, pay-via, a Keterangan heading, the wrapped note, then a
        // blank spacer line. Bill rows split 18 + 22.
        for (loop = 0; loop < billList.Length; loop++)
        {
            returnValue = receipt.FitLeft("- Tagihan", 18) + receipt.FitRight(billList[loop].ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 22);
            receipt.AddLine(returnValue, 0);

            returnValue = receipt.FitLeft("Bayar Via", 18) + receipt.FitRight(payViaList[loop], 22);
            receipt.AddLine(returnValue, 0);

            returnValue = receipt.FitLeft("Keterangan", 18);
            receipt.AddLine(returnValue, 0);

            // Notes are cut into 36-character pieces, each after a 4-character " : " prefix (4 +
            // 36 = 40). An 80-character note gives counter 2 and rest 8, so lines of 36, 36 and 8
            // characters. A 72-character note gives rest 0 and no third line.
            pos1 = 0; pos2 = 36;
            if (notesList[loop].Length > pos2)
            {
                counter = notesList[loop].Length / pos2;
                rest = notesList[loop].Length - (pos2 * counter);
                for (loop2 = 0; loop2 < counter; loop2++)
                {
                    returnValue = receipt.FitLeft(" : ", 4) + receipt.FitLeft(notesList[loop].Substring(pos1, pos2), pos2);
                    receipt.AddLine(returnValue, 0);

                    pos1 = pos1 + pos2;
                }

                if (rest != 0)
                {
                    returnValue = receipt.FitLeft(" : ", 4) + receipt.FitLeft(notesList[loop].Substring(pos1), pos2);
                    receipt.AddLine(returnValue, 0);
                }
            }
            else
            {
                // Notes of 36 characters or fewer fit on one padded line.
                returnValue = receipt.FitLeft(" : ", 4) + receipt.FitLeft(notesList[loop], 36);
                receipt.AddLine(returnValue, 0);
            }

            returnValue = receipt.FitLeft("", 40);
            receipt.AddLine(returnValue, 0);
        }

        returnValue = receipt.FitLeft("WAKTU CETAK", 13) + receipt.FitLeft(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"), 35);
        receipt.AddLine(returnValue, 0);

        // Adds feedLineCount blank lines of the full width at the end.
        for (loop = 1; loop <= feedLineCount; loop++)
        {
            returnValue = receipt.BlankLine(width);
            receipt.AddLine(returnValue, 0);
        }

        string cetak;
        // Each stored line is appended with a newline, so rchStruk shows the same text that
        // PrintToFile later sends.
        foreach (string strKeluar in receipt.GetLines())
        {
            cetak = strKeluar + "\n";
            rchStruk.AppendText(cetak);
        }
    }

    /// <summary>
    /// Same structure as BuildReceipt40 for 48 columns. Header values get 35 characters (13 + 35),
    /// dates 34 (14 + 34), bill rows 30 (18 + 30), and notes wrap at 44 after the 4-character
    /// prefix. For example, a 100-character note prints as 44, 44 and 12.
    /// </summary>
    private void BuildReceipt48()
    {
        string returnValue = string.Empty;

        int width = paperWidth;

        receipt = new ItemList(width);
        receipt.Clear();

        rchStruk.Clear();

        returnValue = receipt.FitLeft("NOTA", width);
        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);
        receipt.AddLine(returnValue, 0);

        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);

        returnValue = receipt.FitLeft("NO. NOTA", 13) + receipt.FitRight(printNota, 35);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("KODE STAND", 13) + receipt.FitRight(printStand, 35);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("KASIR", 13) + receipt.FitRight(printKasir, 35);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TOTAL", 13) + receipt.FitRight(printTotal.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 35);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("PPN", 13) + receipt.FitRight(printPpn.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 35);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("DISKON", 13) + receipt.FitRight(printDiskon.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 35);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TOTAL BAYAR", 13) + receipt.FitRight(printTotalBayar.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 35);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TANGGAL", 14) + receipt.FitRight(printTanggal.ToString(), 34);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TANGGAL CETAK", 14) + receipt.FitRight(printTanggalCetak.ToString(), 34);
        receipt.AddLine(returnValue, 0);

        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);

        returnValue = receipt.FitLeft("KODE BAYAR", 18) + receipt.FitLeft(string.Empty, 40);
        receipt.AddLine(returnValue, 0);

        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);

        int loop, loop2, pos1, pos2, counter, rest;

        for (loop = 0; loop < billList.Length; loop++)
        {
            returnValue = receipt.FitLeft("- Tagihan", 18) + receipt.FitRight(billList[loop].ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 30);
            receipt.AddLine(returnValue, 0);

            returnValue = receipt.FitLeft("Bayar Via", 18) + receipt.FitRight(payViaList[loop], 30);
            receipt.AddLine(returnValue, 0);

            returnValue = receipt.FitLeft("Keterangan", 18);
            receipt.AddLine(returnValue, 0);

            pos1 = 0; pos2 = 44;
            if (notesList[loop].Length > pos2)
            {
                counter = notesList[loop].Length / pos2;
                rest = notesList[loop].Length - (pos2 * counter);
                for (loop2 = 0; loop2 < counter; loop2++)
                {
                    returnValue = receipt.FitLeft(" : ", 4) + receipt.FitLeft(notesList[loop].Substring(pos1, pos2), pos2);
                    receipt.AddLine(returnValue, 0);

                    pos1 = pos1 + pos2;
                }

                if (rest != 0)
                {
                    returnValue = receipt.FitLeft(" : ", 4) + receipt.FitLeft(notesList[loop].Substring(pos1), pos2);
                    receipt.AddLine(returnValue, 0);
                }
            }
            else
            {
                returnValue = receipt.FitLeft(" : ", 4) + receipt.FitLeft(notesList[loop], 44);
                receipt.AddLine(returnValue, 0);
            }

            returnValue = receipt.FitLeft("", 48);
            receipt.AddLine(returnValue, 0);
        }

        returnValue = receipt.FitLeft("WAKTU CETAK", 13) + receipt.FitLeft(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"), 35);
        receipt.AddLine(returnValue, 0);

        for (loop = 1; loop <= feedLineCount; loop++)
        {
            returnValue = receipt.BlankLine(width);
            receipt.AddLine(returnValue, 0);
        }

        string cetak;
        foreach (string strKeluar in receipt.GetLines())
        {
            cetak = strKeluar + "\n";
            rchStruk.AppendText(cetak);
        }
    }

    /// <summary>
    /// Same structure for 30 columns. Header values get 17 characters (13 + 17), dates 16, bill
    /// rows 12 (18 + 12), and notes wrap at 26. For example, a 60-character note prints as 26, 26
    /// and 8.
    /// </summary>
    private void BuildReceipt30()
    {
        string returnValue = string.Empty;

        int width = paperWidth;

        receipt = new ItemList(width);
        receipt.Clear();

        rchStruk.Clear();

        returnValue = receipt.FitLeft("NOTA", width);
        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);
        receipt.AddLine(returnValue, 0);

        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);

        returnValue = receipt.FitLeft("NO. NOTA", 13) + receipt.FitRight(printNota, 17);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("KODE STAND", 13) + receipt.FitRight(printStand, 17);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("KASIR", 13) + receipt.FitRight(printKasir, 17);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TOTAL", 13) + receipt.FitRight(printTotal.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 17);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("PPN", 13) + receipt.FitRight(printPpn.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 17);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("DISKON", 13) + receipt.FitRight(printDiskon.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 17);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TOTAL BAYAR", 13) + receipt.FitRight(printTotalBayar.ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 17);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TANGGAL", 14) + receipt.FitRight(printTanggal.ToString(), 16);
        receipt.AddLine(returnValue, 0);

        returnValue = receipt.FitLeft("TANGGAL CETAK", 14) + receipt.FitRight(printTanggalCetak.ToString(), 16);
        receipt.AddLine(returnValue, 0);

        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);

        returnValue = receipt.FitLeft("KODE BAYAR", 17) + receipt.FitLeft(string.Empty, 32);
        receipt.AddLine(returnValue, 0);

        receipt.AddSeparator(width, ItemList.LineStyle.Left, 0);

        int loop, loop2, pos1, pos2, counter, rest;

        for (loop = 0; loop < billList.Length; loop++)
        {
            returnValue = receipt.FitLeft("- Tagihan", 18) + receipt.FitRight(billList[loop].ToString(StringTable.GetString2(-1716767579)) ?? string.Empty, 12);
            receipt.AddLine(returnValue, 0);

            returnValue = receipt.FitLeft("Bayar Via", 18) + receipt.FitRight(payViaList[loop], 12);
            receipt.AddLine(returnValue, 0);

            returnValue = receipt.FitLeft("Keterangan", 18);
            receipt.AddLine(returnValue, 0);

            pos1 = 0; pos2 = 26;
            if (notesList[loop].Length > pos2)
            {
                counter = notesList[loop].Length / pos2;
                rest = notesList[loop].Length - (pos2 * counter);
                for (loop2 = 0; loop2 < counter; loop2++)
                {
                    returnValue = receipt.FitLeft(" : ", 4) + receipt.FitLeft(notesList[loop].Substring(pos1, pos2), pos2);
                    receipt.AddLine(returnValue, 0);

                    pos1 = pos1 + pos2;
                }

                if (rest != 0)
                {
                    returnValue = receipt.FitLeft(" : ", 4) + receipt.FitLeft(notesList[loop].Substring(pos1), pos2);
                    receipt.AddLine(returnValue, 0);
                }
            }
            else
            {
                returnValue = receipt.FitLeft(" : ", 4) + receipt.FitLeft(notesList[loop], 26);
                receipt.AddLine(returnValue, 0);
            }

            returnValue = receipt.FitLeft("", 30);
            receipt.AddLine(returnValue, 0);
        }

        returnValue = receipt.FitLeft("WAKTU CETAK", 13) + receipt.FitLeft(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"), 35);
        receipt.AddLine(returnValue, 0);

        for (loop = 1; loop <= feedLineCount; loop++)
        {
            returnValue = receipt.BlankLine(width);
            receipt.AddLine(returnValue, 0);
        }

        string cetak;
        foreach (string strKeluar in receipt.GetLines())
        {
            cetak = strKeluar + "\n";
            rchStruk.AppendText(cetak);
        }
    }

    /// <summary>
    /// Main print path: confirm, check for another instance, save, build the receipt for the paper
    /// type, print, then set completionState and close. Cancel stops before anything is written.
    /// </summary>
    private void btnCetak3_Click(object sender, System.EventArgs e)
    {
        string lastnota = txtCaraBayar.EditValue.ToString();

        DialogResult digYesNo;

        string bilf = "Anda yakin mencetak nota " + Bootstrapper.CurrentUser;
        digYesNo = MessageBox.Show(bilf, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

        if (digYesNo == DialogResult.Cancel)
        {
            return;
        }

        if (BeepPlayer.IsAnotherInstanceRunning() == true)
        {
            MessageBox.Show(StringTable.GetString2(-1717438267), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            //cek jika form apakah sudah terbuka ato belunm
            ArrayList tasty = new ArrayList();
            for (int ki = 0; ki < System.Windows.Forms.Application.OpenForms.Count; ki++)
            {
                Form hgi = System.Windows.Forms.Application.OpenForms[ki];
                tasty.Add(hgi.Name);//Ambil Nama Form
            }

            if (!tasty.Contains("MONITORAKTIVITAS"))
            {
                Form wee = new MainForm4("Monitor Aktivitas User") { Name = "MONITORAKTIVITAS", MdiParent = MainRibbonForm.GetInstance() };
                wee.Show();
            }
            return;
        }

        // Saving happens before the receipt is built, so a receipt is produced even when SaveEntry
        // shows an error.
        SaveEntry();

        LoadPrinterSettings();

        CollectPrintData();

        // If no paper type matches, no receipt is built in this call, and receipt stays null
        // unless an earlier preview built one.
        if (paperType.Equals(StringTable.GetString2(-1716522083)))
        {
            BuildReceipt48();
        }
        else if (paperType.Equals(StringTable.GetString2(-1716522077)))
        {
            BuildReceipt40();
        }
        else if (paperType.Equals(StringTable.GetString2(-1716522039)))
        {
            BuildReceipt30();
        }

        MessageBox.Show(StringTable.GetString2(-1717437516), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        // A receipt that was never built or has no lines stops the method here, after the save but
        // before printing, and completionState stays 0.
        if (receipt == null)
        {
            MessageBox.Show(StringTable.GetString2(-1717199449), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (receipt.GetLineCount() <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717199449), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        PrintReceipt();

        // Set before closing so the caller can read the result through GetCompletionState.
        completionState = 1;

        MessageBox.Show(StringTable.GetString2(-1717437575), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        this.Dispose();
        this.Close();

        MainRibbonForm win = MainRibbonForm.GetInstance();
        if (win != null)
        {
            win.NotifyIndexChangedAlt(6);
        }
        win = null;
    }

    /// <summary>
    /// When Settings2.CodeSlot4 matches the configured value, the report is produced by
    /// ReportWriter2 from the editor values. Otherwise the built receipt lines are written as text
    /// to the printer.
    /// </summary>
    private void PrintReceipt()
    {
        if (Settings2.CodeSlot4 == StringTable.GetString2(-1716521994))
        {
            decimal v_total = Convert.ToDecimal(txtTotal.EditValue);
            decimal v_ppn = Convert.ToDecimal(txtPpn.EditValue);
            decimal v_diskon = Convert.ToDecimal(txtDiskon.EditValue);
            decimal v_total_bayar = Convert.ToDecimal(txtBayar.EditValue);

            DateTime v_tanggal = dtpTanggal.DateTime;
            DateTime v_tanggaljam = DateTime.Now;

            string v_nota = txtCaraBayar.EditValue.ToString();
            string v_dc = txtPelanggan.EditValue.ToString();
            string v_level = txtRemote.EditValue.ToString();
            string v_kasir = txtKasir.EditValue.ToString();
            string v_completeName = GetCompleteName();

            ReportWriter2 ths = new ReportWriter2();
            ths.WriteReport(v_dc, v_level, v_kasir, v_total, v_ppn, v_diskon, v_total_bayar,
                               v_tanggal.ToString(), v_tanggaljam.ToString(), v_completeName, v_nota);
        }
        else
        {
            PrintToFile();
        }
    }

    /// <summary>
    /// Joins all receipt lines with "\n" and writes them to printerName in one call. When
    /// printerModel ends with the configured suffix, a second write sends the string returned by
    /// ConfigLoader.DecodeFieldTwo.
    /// </summary>
    private void PrintToFile()
    {
        ArrayList myArr = receipt.GetLines();

        String strKeluar = string.Empty;
        foreach (string intLoop in myArr)
        {
            strKeluar = strKeluar + intLoop + "\n";
        }

        FileWriter.WriteText(printerName, strKeluar);

        if (printerModel.EndsWith(StringTable.GetString2(-1716521592)))
        {
            string circum = ConfigLoader.DecodeFieldTwo();

            FileWriter.WriteText(printerName, circum);
        }
    }

    /// <summary>
    /// Returns 1 once a receipt has been printed through btnCetak3, otherwise 0.
    /// </summary>
    public int GetCompletionState()
    {
        return completionState;
    }

    /// <summary>
    /// Preview only: it builds the receipt into rchStruk for the configured paper type without
    /// saving or printing.
    /// </summary>
    private void btnCetak2_Click(object sender, System.EventArgs e)
    {
        LoadPrinterSettings();
        CollectPrintData();
        if (paperType.Equals(StringTable.GetString2(-1716522077)))
        {
            BuildReceipt40();
            return;
        }
        if (paperType.Equals(StringTable.GetString2(-1716522039)))
        {
            BuildReceipt30();
            return;
        }
        if (paperType.Equals(StringTable.GetString2(-1716522083)))
        {
            BuildReceipt48();
        }
    }

    private void txtCaraBayar_EditValueChanged(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Runs only when HasAccess grants read access for this feature, then calls
    /// ConfigLoader.ApplyConfiguration(false). F2 reaches the same code through
    /// ReportWriter35_KeyDown.
    /// </summary>
    private void btnTestPrinter_Click(object sender, System.EventArgs e)
    {
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717563223), Bootstrapper.AccessLevel.Read, true))
        {
            return;
        }

        ConfigLoader.ApplyConfiguration(false);
    }
    #endregion

    #region Windows Form generated code

    /// <summary>
    /// Disposes the designer component container when disposing explicitly, then lets the base form
    /// release the controls.
    /// </summary>
    protected override void Dispose(bool pv_paramDispose)
    {
        if (pv_paramDispose && components != null)
        {
            components.Dispose();
        }
        base.Dispose(pv_paramDispose);
    }

    /// <summary>
    /// Creates and places the controls and wires the click, Load and KeyDown handlers. txtCaraBayar
    /// and btnTutup are invisible, the value editors are disabled, and the money editors start at
    /// decimal zero with a numeric mask.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm35));
        txtPelanggan = new DevExpress.XtraEditors.TextEdit();
        lblPlgn = new DevExpress.XtraEditors.LabelControl();
        lblKtgr = new DevExpress.XtraEditors.LabelControl();
        lblTotal = new DevExpress.XtraEditors.LabelControl();
        lblKasir = new DevExpress.XtraEditors.LabelControl();
        txtKasir = new DevExpress.XtraEditors.TextEdit();
        lblPpn = new DevExpress.XtraEditors.LabelControl();
        lblDiskon = new DevExpress.XtraEditors.LabelControl();
        lblGrandTotal = new DevExpress.XtraEditors.LabelControl();
        btnProses = new DevExpress.XtraEditors.SimpleButton();
        txtRemote = new DevExpress.XtraEditors.TextEdit();
        lblRemote = new DevExpress.XtraEditors.LabelControl();
        btnTutup = new DevExpress.XtraEditors.SimpleButton();
        txtTotal = new DevExpress.XtraEditors.TextEdit();
        txtPpn = new DevExpress.XtraEditors.TextEdit();
        txtDiskon = new DevExpress.XtraEditors.TextEdit();
        txtBayar = new DevExpress.XtraEditors.TextEdit();
        btnUlang = new DevExpress.XtraEditors.SimpleButton();
        btnClose = new DevExpress.XtraEditors.SimpleButton();
        rchStruk = new System.Windows.Forms.RichTextBox();
        btnCetak1 = new DevExpress.XtraEditors.SimpleButton();
        btnCetak3 = new DevExpress.XtraEditors.SimpleButton();
        btnCetak2 = new DevExpress.XtraEditors.SimpleButton();
        txtCaraBayar = new DevExpress.XtraEditors.TextEdit();
        dtpTanggal = new DevExpress.XtraEditors.DateEdit();
        btnTestPrinter = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(txtPelanggan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtKasir.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtRemote.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtTotal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtPpn.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtDiskon.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtBayar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtCaraBayar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dtpTanggal.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dtpTanggal.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtPelanggan
        // 
        this.txtPelanggan.Enabled = false;
        this.txtPelanggan.Location = new System.Drawing.Point(98, 34);
        this.txtPelanggan.Name = "txtPelanggan";
        this.txtPelanggan.Size = new System.Drawing.Size(150, 20);
        this.txtPelanggan.TabIndex = 1;
        // 
        // lblPlgn
        // 
        this.lblPlgn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPlgn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblPlgn.Location = new System.Drawing.Point(3, 37);
        this.lblPlgn.Name = "lblPlgn";
        this.lblPlgn.Size = new System.Drawing.Size(89, 13);
        this.lblPlgn.TabIndex = 0;
        this.lblPlgn.Text = "No. Penjualan :";
        // 
        // lblKtgr
        // 
        this.lblKtgr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblKtgr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblKtgr.Location = new System.Drawing.Point(3, 63);
        this.lblKtgr.Name = "lblKtgr";
        this.lblKtgr.Size = new System.Drawing.Size(89, 13);
        this.lblKtgr.TabIndex = 2;
        this.lblKtgr.Text = "Tanggal Nota :";
        // 
        // lblTotal
        // 
        this.lblTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblTotal.Location = new System.Drawing.Point(3, 90);
        this.lblTotal.Name = "lblTotal";
        this.lblTotal.Size = new System.Drawing.Size(89, 13);
        this.lblTotal.TabIndex = 6;
        this.lblTotal.Text = "Total Tagihan :";
        // 
        // lblKasir
        // 
        this.lblKasir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblKasir.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblKasir.Location = new System.Drawing.Point(3, 10);
        this.lblKasir.Name = "lblKasir";
        this.lblKasir.Size = new System.Drawing.Size(89, 13);
        this.lblKasir.TabIndex = 10;
        this.lblKasir.Text = "Nama Kasir :";
        // 
        // txtKasir
        // 
        this.txtKasir.Enabled = false;
        this.txtKasir.Location = new System.Drawing.Point(98, 7);
        this.txtKasir.Name = "txtKasir";
        this.txtKasir.Size = new System.Drawing.Size(150, 20);
        this.txtKasir.TabIndex = 11;
        // 
        // lblPpn
        // 
        this.lblPpn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPpn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblPpn.Location = new System.Drawing.Point(3, 115);
        this.lblPpn.Name = "lblPpn";
        this.lblPpn.Size = new System.Drawing.Size(89, 13);
        this.lblPpn.TabIndex = 12;
        this.lblPpn.Text = "PPN :";
        // 
        // lblDiskon
        // 
        this.lblDiskon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDiskon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblDiskon.Location = new System.Drawing.Point(3, 193);
        this.lblDiskon.Name = "lblDiskon";
        this.lblDiskon.Size = new System.Drawing.Size(89, 13);
        this.lblDiskon.TabIndex = 14;
        this.lblDiskon.Text = "Diskon :";
        // 
        // lblGrandTotal
        // 
        this.lblGrandTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblGrandTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblGrandTotal.Location = new System.Drawing.Point(3, 167);
        this.lblGrandTotal.Name = "lblGrandTotal";
        this.lblGrandTotal.Size = new System.Drawing.Size(89, 13);
        this.lblGrandTotal.TabIndex = 16;
        this.lblGrandTotal.Text = "Total Bayar :";
        // 
        // btnProses
        // 
        this.btnProses.Location = new System.Drawing.Point(270, 10);
        this.btnProses.Name = "btnProses";
        this.btnProses.Size = new System.Drawing.Size(84, 24);
        this.btnProses.TabIndex = 18;
        this.btnProses.Text = "&Proses";
        this.btnProses.Click += new System.EventHandler(this.btnProses_Click);
        // 
        // txtRemote
        // 
        this.txtRemote.Enabled = false;
        this.txtRemote.Location = new System.Drawing.Point(98, 86);
        this.txtRemote.Name = "txtRemote";
        this.txtRemote.Properties.MaxLength = 15;
        this.txtRemote.Size = new System.Drawing.Size(62, 20);
        this.txtRemote.TabIndex = 20;
        // 
        // lblRemote
        // 
        this.lblRemote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblRemote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblRemote.Location = new System.Drawing.Point(3, 141);
        this.lblRemote.Name = "lblRemote";
        this.lblRemote.Size = new System.Drawing.Size(89, 13);
        this.lblRemote.TabIndex = 21;
        this.lblRemote.Text = "Stand Foto :";
        // 
        // btnTutup
        // 
        this.btnTutup.Location = new System.Drawing.Point(270, 40);
        this.btnTutup.Name = "btnTutup";
        this.btnTutup.Size = new System.Drawing.Size(84, 24);
        this.btnTutup.TabIndex = 23;
        this.btnTutup.Text = "";
        this.btnTutup.Visible = false;
        this.btnTutup.Click += new System.EventHandler(this.btnTutup_Click);
        // 
        // txtTotal
        // 
        this.txtTotal.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txtTotal.Enabled = false;
        this.txtTotal.Location = new System.Drawing.Point(98, 112);
        this.txtTotal.Name = "txtTotal";
        this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtTotal.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtTotal.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtTotal.Size = new System.Drawing.Size(150, 20);
        this.txtTotal.TabIndex = 24;
        // 
        // txtPpn
        // 
        this.txtPpn.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txtPpn.Enabled = false;
        this.txtPpn.Location = new System.Drawing.Point(98, 138);
        this.txtPpn.Name = "txtPpn";
        this.txtPpn.Properties.Appearance.Options.UseTextOptions = true;
        this.txtPpn.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtPpn.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtPpn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtPpn.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtPpn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtPpn.Size = new System.Drawing.Size(150, 20);
        this.txtPpn.TabIndex = 25;
        // 
        // txtDiskon
        // 
        this.txtDiskon.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txtDiskon.Enabled = false;
        this.txtDiskon.Location = new System.Drawing.Point(98, 164);
        this.txtDiskon.Name = "txtDiskon";
        this.txtDiskon.Properties.Appearance.Options.UseTextOptions = true;
        this.txtDiskon.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtDiskon.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtDiskon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtDiskon.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtDiskon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtDiskon.Size = new System.Drawing.Size(150, 20);
        this.txtDiskon.TabIndex = 26;
        // 
        // txtBayar
        // 
        this.txtBayar.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txtBayar.Enabled = false;
        this.txtBayar.Location = new System.Drawing.Point(98, 190);
        this.txtBayar.Name = "txtBayar";
        this.txtBayar.Properties.Appearance.Options.UseTextOptions = true;
        this.txtBayar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtBayar.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtBayar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtBayar.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtBayar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtBayar.Size = new System.Drawing.Size(150, 20);
        this.txtBayar.TabIndex = 27;
        // 
        // btnUlang
        // 
        this.btnUlang.Location = new System.Drawing.Point(270, 40);
        this.btnUlang.Name = "btnUlang";
        this.btnUlang.Size = new System.Drawing.Size(84, 24);
        this.btnUlang.TabIndex = 28;
        this.btnUlang.Text = "&Ulang";
        this.btnUlang.Click += new System.EventHandler(this.btnUlang_Click);
        // 
        // btnClose
        // 
        this.btnClose.Location = new System.Drawing.Point(164, 216);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(84, 30);
        this.btnClose.TabIndex = 19;
        this.btnClose.Text = "&Tutup";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // rchStruk
        // 
        this.rchStruk.BackColor = System.Drawing.Color.White;
        this.rchStruk.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rchStruk.Location = new System.Drawing.Point(357, 6);
        this.rchStruk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.rchStruk.Name = "rchStruk";
        this.rchStruk.ReadOnly = true;
        this.rchStruk.Size = new System.Drawing.Size(372, 296);
        this.rchStruk.TabIndex = 29;
        this.rchStruk.Text = "";
        // 
        // btnCetak1
        // 
        this.btnCetak1.Image = ((System.Drawing.Image)(resources.GetObject("btnCetak1.Image")));
        this.btnCetak1.Location = new System.Drawing.Point(645, 309);
        this.btnCetak1.Name = "btnCetak1";
        this.btnCetak1.Size = new System.Drawing.Size(84, 29);
        this.btnCetak1.TabIndex = 32;
        this.btnCetak1.Text = "&Kertas";
        this.btnCetak1.Click += new System.EventHandler(this.btnCetak1_Click);
        // 
        // btnCetak3
        // 
        this.btnCetak3.Image = ((System.Drawing.Image)(resources.GetObject("btnCetak3.Image")));
        this.btnCetak3.Location = new System.Drawing.Point(450, 309);
        this.btnCetak3.Name = "btnCetak3";
        this.btnCetak3.Size = new System.Drawing.Size(84, 29);
        this.btnCetak3.TabIndex = 31;
        this.btnCetak3.Text = "Ka&rcis";
        this.btnCetak3.Click += new System.EventHandler(this.btnCetak3_Click);
        // 
        // btnCetak2
        // 
        this.btnCetak2.Image = ((System.Drawing.Image)(resources.GetObject("btnCetak2.Image")));
        this.btnCetak2.Location = new System.Drawing.Point(360, 309);
        this.btnCetak2.Name = "btnCetak2";
        this.btnCetak2.Size = new System.Drawing.Size(84, 29);
        this.btnCetak2.TabIndex = 30;
        this.btnCetak2.Text = "An&tianjian";
        this.btnCetak2.Click += new System.EventHandler(this.btnCetak2_Click);
        // 
        // txtCaraBayar
        // 
        this.txtCaraBayar.Enabled = false;
        this.txtCaraBayar.Location = new System.Drawing.Point(98, 265);
        this.txtCaraBayar.Name = "txtCaraBayar";
        this.txtCaraBayar.Size = new System.Drawing.Size(150, 20);
        this.txtCaraBayar.TabIndex = 33;
        this.txtCaraBayar.Visible = false;
        this.txtCaraBayar.EditValueChanged += new System.EventHandler(this.txtCaraBayar_EditValueChanged);
        // 
        // dtpTanggal
        // 
        this.dtpTanggal.EditValue = null;
        this.dtpTanggal.Enabled = false;
        this.dtpTanggal.Location = new System.Drawing.Point(98, 60);
        this.dtpTanggal.Name = "dtpTanggal";
        this.dtpTanggal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpTanggal.Properties.MaxLength = 15;
        this.dtpTanggal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpTanggal.Size = new System.Drawing.Size(150, 20);
        this.dtpTanggal.TabIndex = 3;
        // 
        // btnTestPrinter
        // 
        this.btnTestPrinter.Location = new System.Drawing.Point(12, 308);
        this.btnTestPrinter.Name = "simpleButton1";
        this.btnTestPrinter.Size = new System.Drawing.Size(84, 30);
        this.btnTestPrinter.TabIndex = 29;
        this.btnTestPrinter.Text = "Tes &Printer";
        this.btnTestPrinter.Click += new System.EventHandler(this.btnTestPrinter_Click);
        // 
        // ReportForm35
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(741, 352);
        this.Controls.Add(this.btnTestPrinter);
        this.Controls.Add(this.txtCaraBayar);
        this.Controls.Add(this.btnCetak1);
        this.Controls.Add(this.btnCetak3);
        this.Controls.Add(this.btnCetak2);
        this.Controls.Add(this.rchStruk);
        this.Controls.Add(this.btnUlang);
        this.Controls.Add(this.txtBayar);
        this.Controls.Add(this.txtDiskon);
        this.Controls.Add(this.txtPpn);
        this.Controls.Add(this.txtTotal);
        this.Controls.Add(this.btnTutup);
        this.Controls.Add(this.lblRemote);
        this.Controls.Add(this.txtRemote);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnProses);
        this.Controls.Add(this.lblGrandTotal);
        this.Controls.Add(this.lblDiskon);
        this.Controls.Add(this.lblPpn);
        this.Controls.Add(this.lblKasir);
        this.Controls.Add(this.txtKasir);
        this.Controls.Add(this.lblTotal);
        this.Controls.Add(this.lblKtgr);
        this.Controls.Add(this.lblPlgn);
        this.Controls.Add(this.txtPelanggan);
        this.Controls.Add(this.dtpTanggal);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717123220);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Pelunasan Tagihan Penjualan";
        this.Load += new System.EventHandler(this.ReportForm35_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm35_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.txtPelanggan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKasir.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtRemote.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPpn.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDiskon.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtBayar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCaraBayar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTanggal.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTanggal.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    /// <summary>
    /// F2 runs the printer test handler and marks the key handled, so the focused control does not
    /// also process it.
    /// </summary>
    private void ReportForm35_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            btnTestPrinter_Click(sender, e);
            e.Handled = true;
        }
    }
    #endregion
}
