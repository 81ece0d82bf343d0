/*
 * Runs a monthly profit-and-loss posting for a chosen year. The month comes from a stored setting
 * and the year from a spin editor. Pressing Run checks the year against Settings2.StartYear, asks
 * for confirmation, locks the controls and starts ProcessProfitLoss on a background thread. That
 * thread runs a fixed sequence of SQL steps through the shared sqlOp, each as its own transaction,
 * and records failures in intFlagError and strError without stopping the run. Status text goes
 * back to the UI thread through prosesLabel, and completion goes through OnProcessCompleted to
 * FinishProcess, which reports the outcome, unlocks the form and clears flagProses so the form may
 * close again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iResLib;

/// <summary>
/// Proses Tambah Profit LabaRugi
/// </summary>
public sealed class PeriodReportForm4 : XtraForm
{
    #region Private Member Variable(s)

    /// <summary>
    /// Shared by every step; each step must call AddQuery, then its AddParameter calls, then
    /// ExecuteTransaction or Fill, in that order.
    /// </summary>
    private PostgresAccess sqlOp;
    private Thread thProsesParsing;
    /// <summary>
    /// Count of failed steps in the current run; RunProcess resets it and FinishProcess reads it to
    /// choose the message.
    /// </summary>
    private int intFlagError;
    /// <summary>
    /// True from just before the worker starts until FinishProcess; while true, FormClosing cancels
    /// any close.
    /// </summary>
    private bool flagProses = false;
    /// <summary>
    /// Accumulates one line per failed step, each holding the exception message, for the final
    /// error dialog.
    /// </summary>
    private string strError = string.Empty;

    /// <summary>
    /// Supplies the three special COA aliases and the signed-amount helper used when posting per
    /// COA.
    /// </summary>
    private LookupBinder alaRugi;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SpinEdit spnTahun;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnRun;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
    private DevExpress.XtraEditors.LabelControl lbljudul;
    private DevExpress.XtraEditors.LabelControl info;
    private DevExpress.XtraEditors.LabelControl lblStatus;
    private DevExpress.XtraEditors.TextEdit cmbBulan;
    private DevExpress.XtraEditors.LabelControl lblKet;
    #endregion

    #region Public Constructor(s)

    /// <summary>
    /// Constructor
    /// </summary>
    public PeriodReportForm4()
    {
        //
        // The InitializeComponent() call is required for Windows Forms designer support.
        //
        InitializeComponent();

        // Database access is bound to the session current at construction time.
        sqlOp = new PostgresAccess(SharedState.CurrentSession);
        alaRugi = new LookupBinder();
    }

    #endregion

    #region Private Method(s)

    /// <summary>
    /// Sets the year to the current year and refreshes the month and date-range display before any
    /// run.
    /// </summary>
    private void InitForm()
    {
        spnTahun.Value = DateTime.Today.Year;
        UpdatePeriodInfo();
        marqueeProgressBarControl1.Properties.Stopped = true;
        info.Text = "";
    }

    /// <summary>
    /// Recomputed on every year change; the month always comes from the setting, so only the year
    /// is user-chosen. A stored month outside 1..12 makes the DateTime constructor throw.
    /// </summary>
    private void UpdatePeriodInfo()
    {
        int bulan = Convert.ToInt32(SettingsStore.GetSetting("SMBo"));
        int tahun = Convert.ToInt32(spnTahun.EditValue);
        this.cmbBulan.EditValue = BeepPlayer.GetMonthName(bulan);

        DateTime kq1;
        DateTime kq2;
        // GetMonthBounds fills kq1 and kq2 with the period start and end that the label shows.
        SettingsStore.GetMonthBounds(new DateTime(tahun, bulan, 1), out kq1, out kq2);
        this.lblKet.Text = "Tanggal: " + kq1.ToString("dd-MMM-yyyy") + " s/d " + kq2.ToString("dd-MMM-yyyy");
    }

    private void RunProcess()
    {
        // Cleared first so errors from a previous run don't appear in this run's report.
        intFlagError = 0;
        strError = string.Empty;
        this.thProsesParsing = null;

        // Years before the configured start year are refused before anything is locked or started.
        if (Convert.ToInt32(this.spnTahun.EditValue) < Settings2.StartYear)
        {
            MessageBox.Show("Awal proses perhitungan laba/rugi bulanan adalah tahun " + Settings2.StartYear.ToString() + ".", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        if (MessageBox.Show("Menghitung Laba/Rugi " + this.cmbBulan.Text + " " + this.spnTahun.Text, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        this.btnClose.Enabled = false;
        this.btnRun.Enabled = false;
        this.spnTahun.Enabled = false;

        // The marquee is started and the form repainted on the UI thread before the worker begins,
        // so the busy state shows at once.
        this.marqueeProgressBarControl1.Properties.Stopped = false;
        this.Refresh();

        // Set before Start so the form can't be closed in the gap before the worker runs.
        this.flagProses = true;
        this.thProsesParsing = new Thread(ProcessProfitLoss);
        this.thProsesParsing.Start();
    }

    private delegate void CompletionCallback();

    /// <summary>
    /// Runs on the worker thread. All of the posting sits inside the StartMonth branch; for any
    /// other month it only reports completion, with zero errors.
    /// </summary>
    private void ProcessProfitLoss()
    {
        string query1 = string.Empty;
        string msg = string.Empty;

        int bulan = Convert.ToInt32(SettingsStore.GetSetting("SMBo"));
        int tahun = Convert.ToInt32(this.spnTahun.EditValue);

        DateTime firstMonth = new DateTime(tahun, bulan, 1);
        // The last millisecond of the selected month: first day, plus one month, minus 1 ms, so
        // month 2 ends on its 28th or 29th day.
        DateTime tglInvoice = firstMonth.AddMonths(1).AddMilliseconds(-1);

        DateTime date1;
        DateTime date2;
        SettingsStore.GetMonthBounds(firstMonth, out date1, out date2);
        DateTime periodAwal = date1;

        if (bulan == Settings2.StartMonth)
        {
            string periode = string.Empty;
            // tglskr is the first day of the following month; the statements below date their rows
            // with it, and periode is its d-MMM-yyyy text spliced into several query strings.
            DateTime tglskr = firstMonth.AddMonths(1);
            periode = tglskr.ToString("d-MMM-yyyy");

            #region Insert Master Laporan Laba/Rugi
            msg = "Proses isi master";
            this.prosesLabel(msg);
            query1 = "INSERT INTO MLapProfitLoss (";                                //#0
            query1 += "PeriodeTgl )";                                               //Periode
            query1 += " VALUES (@PeriodeTgl)";                                      //Periode

            sqlOp.AddQuery(query1);
            sqlOp.AddParameter("@PeriodeTgl", tglskr);

            try
            {
                sqlOp.ExecuteTransaction();
            }
            catch (Exception ex)
            {
                // Each step catches its own failure, counts it and appends the message, then the
                // next step still runs.
                this.intFlagError = this.intFlagError + 1;
                this.strError = this.strError + "Error #0 -> " + ex.Message + "\n";
            }
            #endregion

            #region Update tanggal pada ljtrans
            msg = "Proses update sendiri";
            this.prosesLabel(msg);
            // The statement text is assembled from StringTable entries with periode placed between
            // them; the month bounds are bound as parameters below.
            query1 = StringTable.GetString2(-1716929906);
            query1 += periode;
            query1 += StringTable.GetString2(-1716943365);
            query1 += LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412));
            query1 += StringTable.GetString2(-1716943779);
            query1 += LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778896));
            query1 += StringTable.GetString2(-1716943060);

            sqlOp.AddQuery(query1);
            sqlOp.AddParameter("@PeriodeTglAwal", date1);
            sqlOp.AddParameter("@PeriodeTglAkhir", date2);

            try
            {
                sqlOp.ExecuteTransaction();
            }
            catch (Exception ex)
            {
                this.intFlagError = this.intFlagError + 1;
                this.strError = this.strError + "Error #1 -> " + ex.Message + "\n";
            }
            #endregion

            #region Update tanggal saldo awal
            msg = "Proses update saldo awal";
            this.prosesLabel(msg);
            query1 = StringTable.GetString2(-1716944714);
            query1 += periode;
            query1 += StringTable.GetString2(-1716944818);
            sqlOp.AddQuery(query1);
            sqlOp.AddParameter("@PeriodeTglAwal", date1);
            sqlOp.AddParameter("@PeriodeTglAkhir", date2);

            try
            {
                sqlOp.ExecuteTransaction();
            }
            catch (Exception ex)
            {
                this.intFlagError = this.intFlagError + 1;
                this.strError = this.strError + "Error #1.X -> ] " + ex.Message + "\n";
            }
            #endregion

            #region Insert akumulasi SD periode lalu, bulan ini-nya
            msg = "Insert akumulasi SD periode lalu";
            this.prosesLabel(msg);
            query1 = StringTable.GetString2(-1716941496);

            sqlOp.AddQuery(query1);
            sqlOp.AddParameter("@PeriodeTgl", tglskr);

            try
            {
                sqlOp.ExecuteTransaction();
            }
            catch (Exception ex)
            {
                this.intFlagError = this.intFlagError + 1;
                this.strError = this.strError + "Error #1.X -> ] " + ex.Message + "\n";
            }
            #endregion

            #region Insert akumulasi Pendapatan bulan ini
            msg = "Insert akumulasi Pendapatan bulan ini";
            this.prosesLabel(msg);
            query1 = StringTable.GetString2(-1716941626);

            sqlOp.AddQuery(query1);
            // The parameter name also comes from StringTable, so it must match the name used in
            // the query text from the entry above.
            sqlOp.AddParameter(StringTable.GetString2(-1716577495), Settings2.OpeningBalanceTypeId);
            sqlOp.AddParameter("@PeriodeTgl", tglskr);
            sqlOp.AddParameter("@FlagLabaRugi", 1);

            try
            {
                sqlOp.ExecuteTransaction();
            }
            catch (Exception ex)
            {
                this.intFlagError = this.intFlagError + 1;
                this.strError = this.strError + "Error #1.X -> ] " + ex.Message + "\n";
            }
            #endregion

            #region Insert akumulasi Pengeluaran bulan ini
            msg = "Proses insert akumulasi pengeluaran bulan ini";
            this.prosesLabel(msg);
            query1 = StringTable.GetString2(-1716941747);

            sqlOp.AddQuery(query1);
            sqlOp.AddParameter("@PeriodeTgl", tglskr);

            try
            {
                sqlOp.ExecuteTransaction();
            }
            catch (Exception ex)
            {
                this.intFlagError = this.intFlagError + 1;
                this.strError = this.strError + "Error #1.X -> ] " + ex.Message + "\n";
            }
            #endregion

            #region Insert Transaksi laba kotor, laba sebelum pajak, dan laba bersih
            msg = "Proses insert transaksi laba kotor";
            this.prosesLabel(msg);
            query1 = StringTable.GetString2(-1717019243);

            sqlOp.AddQuery(query1);
            // This step uses the range from the GetMonthBounds start to tglInvoice, the last
            // millisecond of the month.
            sqlOp.AddParameter("@PeriodeTglAwal", periodAwal);
            sqlOp.AddParameter("@PeriodeTglAkhir", tglInvoice);
            sqlOp.AddParameter(StringTable.GetString2(-1716775259), tglInvoice);
            sqlOp.AddParameter(StringTable.GetString2(-1716775256), tglInvoice);
            sqlOp.AddParameter("@IDUserBuat", Bootstrapper.CurrentUser);                  //UserId
            sqlOp.AddParameter("@IDJenisTrans", Settings2.OpeningBalanceTypeId);          //JenisTransNya -> Saldo Awal
            sqlOp.AddParameter("@FlagLabaRugi", 1);
            sqlOp.AddParameter(StringTable.GetString2(-1717019316), Settings2.DecimalPlaces);

            try
            {
                sqlOp.ExecuteTransaction();
            }
            catch (Exception ex)
            {
                this.intFlagError = this.intFlagError + 1;
                this.strError = this.strError + "Error #3 -> " + ex.Message + "\n";
            }
            #endregion

            #region Proses por COA
            msg = "Proses query";
            this.prosesLabel(msg);
            // Rows for these three COAs are summed into totals, not posted one by one; every other
            // COA gets its own row.
            string ekBySales = this.alaRugi.LookupNameAlias("SMa4");
            string ekPendapatan = this.alaRugi.LookupNameAlias("SMaU");
            string ekBiaya = this.alaRugi.LookupNameAlias("SMaW");
            query1 = StringTable.GetString2(-1717019454);
            query1 += periode;
            query1 += StringTable.GetString2(-1716723675);
            query1 += Settings2.OpeningBalanceTypeId;
            query1 += StringTable.GetString2(-1717019498);
            query1 += Bootstrapper.CurrentUser;
            query1 += StringTable.GetString2(-1717019529);
            sqlOp.AddQuery(query1);
            sqlOp.AddParameter("@IDUserBuat", Bootstrapper.CurrentUser);

            DataTable dtGbProfitLoss = null;
            // A positive return from Fill is treated as failure. It adds no text to strError, so
            // the dialog shows only its header, and the posting loop and the running-month update
            // are skipped.
            if (this.sqlOp.Fill(StringTable.GetString2(-1717018655), ref dtGbProfitLoss, true) > 0)
            {
                this.intFlagError = this.intFlagError + 1;
                if (this.InvokeRequired)
                {
                    Invoke(new CompletionCallback(OnProcessCompleted));
                }
                return;
            }

            decimal totalHPP = 0;
            decimal totalPendapatan = 0;
            decimal totalBiaya = 0;

            foreach (DataRow dr in dtGbProfitLoss.Rows)
            {
                decimal d = 0;
                decimal c = 0;
                decimal jum = 0;
                string coa = string.Empty;
                string noLap = string.Empty;

                coa = BeepPlayer.ToText(dr["COA"]);
                noLap = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777888)]);
                d = BeepPlayer.ToDecimal(dr["JumD"]);
                c = BeepPlayer.ToDecimal(dr["JumC"]);

                // The signed amount depends on the report number and the debit and credit sums of
                // the row.
                jum = LookupBinder.ComputeSignedAmount(noLap, d, c);

                if (coa.Equals(ekBySales))
                {
                    totalHPP = totalHPP + jum;
                }

                if (coa.Equals(ekBiaya))
                {
                    totalBiaya = totalBiaya + jum;
                }

                if (coa.Equals(ekPendapatan))
                {
                    totalPendapatan = totalPendapatan + jum;
                }

                // Every COA that matches none of the three aliases is posted with the same
                // statement that the combined row uses below.
                if (!coa.Equals(ekBySales) && !coa.Equals(ekPendapatan) && !coa.Equals(ekBiaya))
                {
                    #region Insert Transaksi
                    query1 = StringTable.GetString2(-1717018914);
                    query1 += periode;
                    query1 += StringTable.GetString2(-1717019029);

                    //Buat COA biasa
                    sqlOp.AddQuery(query1);
                    sqlOp.AddParameter("@IDJenisTrans", Settings2.OpeningBalanceTypeId);  //Saldo Awal
                    sqlOp.AddParameter("@COA", coa);                                       //COAnya
                    sqlOp.AddParameter("@FlagLabaRugi", 1);                                 //Untuk pendapatan, 1
                    sqlOp.AddParameter("@IDUserBuat", Bootstrapper.CurrentUser);           //#Pengguna yang buat
                    sqlOp.AddParameter("@Jumlah", jum);                                     //JumlahTransaksi
                    // The creation stamp is the wall clock, not the period date.
                    sqlOp.AddParameter("@TransDate", DateTime.Now);                        //TanggalBuat

                    try
                    {
                        sqlOp.ExecuteTransaction();
                    }
                    catch (Exception ex)
                    {
                        this.intFlagError = this.intFlagError + 1;
                        this.strError = this.strError + "Error #3 -> " + ex.Message + "\n";
                    }
                    #endregion
                }

            }
            #endregion

            #region Proses akumulasi saldo awal laba kotor, laba sebelum pajak, laba bersih
            // The totals fold into one amount: for example, HPP -10, Biaya -5 and Pendapatan 100
            // give Biaya -15 and then Pendapatan 85, posted as a single row under the Pendapatan
            // alias.
            totalBiaya = totalBiaya + totalHPP;
            totalPendapatan = totalPendapatan + totalBiaya;

            #region Insert Transaksi
            query1 = StringTable.GetString2(-1717018914);
            query1 += periode;
            query1 += StringTable.GetString2(-1717019029);

            //Buat COA biasa
            sqlOp.AddQuery(query1);
            sqlOp.AddParameter("@IDJenisTrans", Settings2.OpeningBalanceTypeId);          //Saldo Awal
            sqlOp.AddParameter("@COA", ekPendapatan);                                      //COAnya
            sqlOp.AddParameter("@FlagLabaRugi", 1);                                         //Untuk pendapatan, 1
            sqlOp.AddParameter("@IDUserBuat", Bootstrapper.CurrentUser);                   //#Pengguna yang buat
            sqlOp.AddParameter("@Jumlah", totalPendapatan);                                 //JumlahTransaksi
            sqlOp.AddParameter("@TransDate", DateTime.Now);                                //TanggalBuat
            #endregion

            try
            {
                sqlOp.ExecuteTransaction();
            }
            catch (Exception ex)
            {
                this.intFlagError = this.intFlagError + 1;
                this.strError = this.strError + "Error #3 -> " + ex.Message + "\n";
            }
            #endregion

            msg = "Update Bulan berjalan";
            this.prosesLabel(msg);

            #region Update Bulan Tahun Berjalan & Yang Diproses
            // Stores the month and year of tglskr, the following month, as the running period.
            query1 = StringTable.GetString2(-1716688385);
            query1 += tglskr.Month.ToString();
            query1 += StringTable.GetString2(-1717020541);
            query1 += tglskr.Year.ToString();
            query1 += StringTable.GetString2(-1717020621);
            sqlOp.AddQuery(query1);

            try
            {
                sqlOp.ExecuteTransaction();
                // The in-memory values change only after the update commits, so a failed update
                // leaves them at the old period.
                Settings2.EndMonth = tglskr.Month;
                Settings2.EndYear = tglskr.Year;
            }
            catch (Exception ex)
            {
                this.intFlagError = this.intFlagError + 1;
                this.strError = this.strError + "Error #4 -> " + ex.Message + "\n";
            }
            #endregion
        }

        msg = "Proses Selesai";
        this.prosesLabel(msg);

        // On the worker this is true, so FinishProcess runs on the UI thread through a blocking
        // Invoke.
        if (this.InvokeRequired)
        {
            Invoke(new CompletionCallback(OnProcessCompleted));
        }
    }

    private delegate void StatusCallback(string p0);

    /// <summary>
    /// When called from the worker, it re-invokes itself on the UI thread and waits, so each status
    /// line is painted before the next step starts.
    /// </summary>
    private void prosesLabel(string msg)
    {
        if (this.lblStatus.InvokeRequired)
        {
            StatusCallback method = prosesLabel;
            this.Invoke(method, new object[] { msg });
            return;
        }

        this.lblStatus.Text = msg;
        this.Refresh();
    }

    /// <summary>
    /// Runs on the UI thread after the worker finishes. It shows the result, restores the controls
    /// and stops the marquee, and clearing flagProses lets the form close again.
    /// </summary>
    private void FinishProcess()
    {
        if (this.intFlagError == 0)
        {
            MessageBox.Show(this, "Proses Selesai", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            MessageBox.Show(this, "Proses Selesai Dengan Pesan Error\n" + this.strError, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        this.btnClose.Enabled = true;
        this.btnRun.Enabled = true;
        this.spnTahun.Enabled = true;
        this.marqueeProgressBarControl1.Properties.Stopped = true;
        this.flagProses = false;
        this.Refresh();
    }
    #endregion

    #region Form Event(s)

    #region Form Load
    private void PeriodReportForm4_Load(object sender, EventArgs e)
    {
        InitForm();
    }
    #endregion

    #region Batal
    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion

    #region Run Parsing
    private void btnRun_Click(object sender, EventArgs e)
    {
        this.RunProcess();
    }
    #endregion

    #region Form Closing
    /// <summary>
    /// Blocks every close attempt during a run, not only the Close button, which is already
    /// disabled then.
    /// </summary>
    private void PeriodReportForm4_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.flagProses)
        {
            e.Cancel = true;
        }

    }
    #endregion

    #region Tahun Berubah
    private void spnTahun_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {

    }
    #endregion
    #region Tahun Selesai ubah
    /// <summary>
    /// Keeps the date-range label in step with the chosen year.
    /// </summary>
    private void spnTahun_EditValueChanged(object sender, EventArgs e)
    {
        this.UpdatePeriodInfo();
    }
    #endregion
    #endregion

    #region Dispose method(s)

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components is disposed only when the designer created it, so a null container is
        // skipped.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The year editor is limited to 2000..2100 with a four-digit mask. The month box is disabled
    /// and so only displays, with black text kept while disabled.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(PeriodReportForm4));

        this.spnTahun = new DevExpress.XtraEditors.SpinEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.lbljudul = new DevExpress.XtraEditors.LabelControl();
        this.info = new DevExpress.XtraEditors.LabelControl();
        this.lblStatus = new DevExpress.XtraEditors.LabelControl();
        this.cmbBulan = new DevExpress.XtraEditors.TextEdit();
        this.lblKet = new DevExpress.XtraEditors.LabelControl();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnRun = new DevExpress.XtraEditors.SimpleButton();

        ((System.ComponentModel.ISupportInitialize)(this.spnTahun.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbBulan.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // spnTahun
        // 
        this.spnTahun.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.spnTahun.Location = new System.Drawing.Point(281, 257);
        this.spnTahun.Name = "spnTahun";
        this.spnTahun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spnTahun.Properties.DisplayFormat.FormatString = "0000";
        this.spnTahun.Properties.Mask.EditMask = "0000";
        this.spnTahun.Properties.MaxLength = 4;
        this.spnTahun.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
        this.spnTahun.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.spnTahun.Size = new System.Drawing.Size(57, 20);
        this.spnTahun.TabIndex = 77;
        this.spnTahun.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spnTahun_Spin);
        this.spnTahun.EditValueChanged += new System.EventHandler(this.spnTahun_EditValueChanged);
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(19, 260);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(121, 13);
        this.labelControl2.TabIndex = 78;
        this.labelControl2.Text = "Proses Bulan/Tahun :";
        // 
        // marqueeProgressBarControl1
        // 
        this.marqueeProgressBarControl1.EditValue = 0;
        this.marqueeProgressBarControl1.Location = new System.Drawing.Point(39, 379);
        this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
        this.marqueeProgressBarControl1.Size = new System.Drawing.Size(353, 18);
        this.marqueeProgressBarControl1.TabIndex = 81;
        // 
        // lbljudul
        // 
        this.lbljudul.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbljudul.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lbljudul.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbljudul.Location = new System.Drawing.Point(12, 12);
        this.lbljudul.Name = "lbljudul";
        this.lbljudul.Size = new System.Drawing.Size(403, 28);
        this.lbljudul.TabIndex = 82;
        this.lbljudul.Text = "Proses Update Profit dan Loss Bulanan";
        // 
        // info
        // 
        this.info.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.info.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.info.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.info.Location = new System.Drawing.Point(12, 57);
        this.info.Name = "label3";
        this.info.Size = new System.Drawing.Size(403, 191);
        this.info.TabIndex = 83;
        this.info.Text = "Proses Update pendapatan dan pengeluaran setiap bulan.";
        // 
        // lblStatus
        // 
        this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStatus.Location = new System.Drawing.Point(19, 355);
        this.lblStatus.Name = "lblUpdate";
        this.lblStatus.Size = new System.Drawing.Size(403, 18);
        this.lblStatus.TabIndex = 84;
        this.lblStatus.Text = "Proses Update pendapatan dan pengeluaran setiap bulan.";
        // 
        // cmbBulan
        // 
        this.cmbBulan.Enabled = false;
        this.cmbBulan.Location = new System.Drawing.Point(146, 257);
        this.cmbBulan.Name = "cmbBulan";
        this.cmbBulan.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
        this.cmbBulan.Properties.AppearanceDisabled.Options.UseForeColor = true;
        this.cmbBulan.Size = new System.Drawing.Size(129, 20);
        this.cmbBulan.TabIndex = 85;
        // 
        // lblKet
        // 
        this.lblKet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblKet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblKet.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblKet.Location = new System.Drawing.Point(19, 282);
        this.lblKet.Name = "lblKet";
        this.lblKet.Size = new System.Drawing.Size(403, 18);
        this.lblKet.TabIndex = 86;
        this.lblKet.Text = "Proses Update pendapatan dan pengeluaran setiap bulan.";
        // 
        // btnClose
        // 
        this.btnClose.Image = global::iResLib.Properties.Resources.Tutup_16;
        this.btnClose.Location = new System.Drawing.Point(342, 411);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(84, 30);
        this.btnClose.TabIndex = 79;
        this.btnClose.Text = "Kembali";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnRun
        // 
        this.btnRun.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnRun.Appearance.Options.UseFont = true;
        this.btnRun.Image = global::iResLib.Properties.Resources.play_16;
        this.btnRun.Location = new System.Drawing.Point(166, 309);
        this.btnRun.Name = "btnRun";
        this.btnRun.Size = new System.Drawing.Size(95, 32);
        this.btnRun.TabIndex = 80;
        this.btnRun.Text = "Jalankan";
        this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
        // 
        // aeh
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(438, 449);
        this.Controls.Add(this.lblKet);
        this.Controls.Add(this.cmbBulan);
        this.Controls.Add(this.lblStatus);
        this.Controls.Add(this.info);
        this.Controls.Add(this.lbljudul);
        this.Controls.Add(this.marqueeProgressBarControl1);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnRun);
        this.Controls.Add(this.spnTahun);
        this.Controls.Add(this.labelControl2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "aeh";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Prosentase Update Profit dan Loss Bulanan";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PeriodReportForm4_FormClosing);
        this.Load += new System.EventHandler(this.PeriodReportForm4_Load);
        ((System.ComponentModel.ISupportInitialize)(this.spnTahun.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbBulan.Properties)).EndInit();
        this.ResumeLayout(false);
    }
    /// <summary>
    /// Target of CompletionCallback; it is always reached through Invoke from the worker.
    /// </summary>
    private void OnProcessCompleted()
    {
        FinishProcess();
    }
    #endregion
}
