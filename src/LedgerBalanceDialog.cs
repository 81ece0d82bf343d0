/*
 * Modal WinForms dialog that shows an account's total and a running balance built from two
 * parameterized database queries, then reports which button closed it. The constructor only stores
 * the four caller values. On Load the lookup is bound, the total is shown and deskripsipay
 * computes the balance. Callers use ShowForResult, which blocks until the form closes, and may
 * then call ReadSelectedAccount.
 */
#region NAMESPACES

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

#endregion

public sealed class LedgerBalanceDialog : XtraForm
{
    #region FIELDS

    /// <summary>
    /// Shared by both queries in deskripsipay; each query needs Prepare before its AddParameter
    /// calls and Fill.
    /// </summary>
    PostgresAccess clsConnection;
    /// <summary>
    /// After deskripsipay, holds the current-month rows with an opening row first and an added
    /// running-balance column.
    /// </summary>
    DataTable dt;
    LookupBinder clsMasterData;
    /// <summary>
    /// Code returned by ShowForResult: 0 if the form closes without either button, 1 from btnCetak,
    /// 2 from btnBatal.
    /// </summary>
    int res;
    string in_kd = string.Empty;
    string nm_cust = string.Empty;
    string kd_cust = string.Empty;
    string bayar_via = string.Empty;

    private IContainer components;
    private SimpleButton btnCetak;
    private SimpleButton btnBatal;
    private LookUpEdit txtCustomer;
    private LabelControl labelCustomer;
    private LabelControl labelTotal;
    private TextEdit txtTotal;
    private LabelControl lbBilling;
    private PanelControl panelControl1;
    private LabelControl labelSaldo;
    private TextEdit txtputang;
    private LabelControl labelKet;
    private TextEdit txtket;
    #endregion

    #region METHODS

    /// <summary>
    /// No query runs here; all loading waits for the Load event.
    /// </summary>
    public LedgerBalanceDialog(string in_kd, string nm_cust, string kd_cust, string bayar_via)
    {
        InitializeComponent();
        clsConnection = new PostgresAccess(SharedState.CurrentSession);
        clsMasterData = new LookupBinder();
        res = 0;
        this.in_kd = in_kd;
        this.nm_cust = nm_cust;
        this.kd_cust = kd_cust;
        this.bayar_via = bayar_via;
    }

    /// <summary>
    /// ShowDialog blocks until Close runs, so res already holds the code set by a button handler.
    /// </summary>
    public int ShowForResult()
    {
        ShowDialog();
        return res;
    }

    /// <summary>
    /// Overwrites the stored nm_cust with the lookup's current value.
    /// </summary>
    public string ReadSelectedAccount()
    {
        nm_cust = txtCustomer.EditValue.ToString();
        return nm_cust;
    }

    void btnCetak_Click(object sender, EventArgs e)
    {
        res = 1;
        this.Close();
    }

    void btnBatal_Click(object sender, EventArgs e)
    {
        res = 2;
        this.Close();
    }

    /// <summary>
    /// The lookup is bound before its EditValue is assigned, and only then are the total and
    /// deskripsipay filled in.
    /// </summary>
    void CustForm_Load(object sender, EventArgs e)
    {
        txtTotal.Properties.ReadOnly = true;
        clsMasterData.BindLookUpByPrefix(txtCustomer, string.Empty, true);
        lbBilling.Text = this.in_kd;
        txtCustomer.EditValue = this.nm_cust;
        txtTotal.EditValue = clsMasterData.GetCustomerBalance(this.nm_cust);

        deskripsipay();

        BeepPlayer.KeyPressIntegerOnly(txtputang, true);
    }



    /// <summary>
    /// Sums an opening amount up to the end of the previous month, then walks the current month's
    /// rows to produce the balance shown in txtputang.
    /// </summary>
    private void deskripsipay()
    {
        decimal awal;
        int bulan, tahun;
        DateTime tgl;
        string Query = string.Empty;
        DataRow dr;
        int cbl, cpb;
        DataTable DaFT = null;

        bulan = 0;
        tahun = 0;
        cbl = 0;
        cpb = 0;
        awal = 0;
        LookupService clsMasuk = new LookupService(SharedState.CurrentSession);
        txtket.Text = clsMasuk.GetNameByCode(bayar_via);


        // cbl and cpb hold the previous month's year and month: January gives cbl = tahun - 1 and
        // cpb = 12, March gives cbl = tahun and cpb = 2.
        bulan = DateTime.Now.Month;
        tahun = DateTime.Now.Year;

        dt = null;

        if (bulan == 1)
        {
            cbl = tahun - 1;
            cpb = 12;
        }
        else
        {
            cbl = tahun;
            cpb = bulan - 1;
        }


        // lALU and end bound the current month, from its first day to one millisecond before the
        // next month starts.
        DateTime lALU = new DateTime(tahun, bulan, 1);
        tgl = new DateTime(tahun, bulan, 1);
        DateTime end = tgl.AddMonths(1);
        end = end.AddMilliseconds(-1);
        DateTime NOW = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        // One day before the first of the month is the previous month's last day, so for March
        // tgl_gabung is the last day of February at 23:59:59.
        DateTime bln_skrg = lALU.AddDays(-1);
        string tahun_skg = bln_skrg.Year.ToString();
        string bln_skrg_str = bln_skrg.Month.ToString();
        string bln_skrg_str1 = bln_skrg.Day.ToString();
        DateTime tgl_gabung = new DateTime(Convert.ToInt32(tahun_skg), Convert.ToInt32(bln_skrg_str), Convert.ToInt32(bln_skrg_str1), 23, 59, 59);
        // In the opening month of the start year there is no earlier month, so the upper bound
        // becomes NOW, that month's first day.
        if (tahun == Settings2.StartYear && bulan == Settings2.OpeningMonth)
        {
            tgl_gabung = NOW;
        }
        // Neither query runs without a bayar_via value; txtket is already set, and txtputang is
        // left unchanged.
        if (bayar_via.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716739560), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // Two fragments of the same shape are joined, each with its own amount expression and
        // optional customer clause, bounded by NOW and tgl_gabung.
        Query = StringTable.GetString2(-1716736575) +
                      this.AmountExpression(StringTable.GetString2(-1716736956)) + this.CustomerFilter() +
                      StringTable.GetString2(-1716736949) +
                      this.AmountExpression(StringTable.GetString2(-1716736228)) + this.CustomerFilter() +
                      StringTable.GetString2(-1716736254);

        clsConnection.Prepare(Query);
        clsConnection.AddParameter(StringTable.GetString2(-1716780076), kd_cust);
        clsConnection.AddParameter(StringTable.GetString2(-1716736315), bayar_via);
        clsConnection.AddParameter(StringTable.GetString2(-1716755217), NOW);
        clsConnection.AddParameter(StringTable.GetString2(-1716774203), tgl_gabung);
        clsConnection.AddParameter(StringTable.GetString2(-1716736332), cpb);
        clsConnection.AddParameter(StringTable.GetString2(-1716736327), cbl);

        DaFT = null;
        // A positive return from Fill ends the method before any total is computed.
        if (clsConnection.Fill(StringTable.GetString2(-1716736338), ref DaFT, true) > 0)
        {
            return;
        }

        // awal becomes the opening amount, the sum of one column over all rows of the first query.
        foreach (DataRow drdr_lanjut in DaFT.Rows)
        {
            awal += BeepPlayer.ToDecimal(drdr_lanjut[StringTable.GetString2(-1716778572)]);
        }

        // Same shape as the first query but bounded by lALU and end, the current month.
        Query = StringTable.GetString2(-1716736357) +
                this.AmountExpression(StringTable.GetString2(-1716736956)) + this.CustomerFilter() +
                StringTable.GetString2(-1716736949) +
                this.AmountExpression(StringTable.GetString2(-1716736228)) + this.CustomerFilter() +
                StringTable.GetString2(-1716737756);
        clsConnection.Prepare(Query);
        clsConnection.AddParameter(StringTable.GetString2(-1716736315), bayar_via);
        clsConnection.AddParameter(StringTable.GetString2(-1716755217), lALU);
        clsConnection.AddParameter(StringTable.GetString2(-1716774203), end);
        clsConnection.AddParameter(StringTable.GetString2(-1716780076), kd_cust);

        dt = null;
        if (clsConnection.Fill(StringTable.GetString2(-1716737784), ref dt, true) > 0)
        {
            return;
        }
        // Added before the opening row is built, because that row writes to this column.
        dt.Columns.Add(StringTable.GetString2(-1716775270), typeof(decimal));

        // Inserted at index 0 so the loop below starts from the opening amount.
        dr = dt.NewRow();
        dr[StringTable.GetString2(-1716773040)] = string.Empty;
        dr[StringTable.GetString2(-1716755260)] = StringTable.GetString2(-1716737817);
        dr[StringTable.GetString2(-1716775270)] = awal;
        dt.Rows.InsertAt(dr, 0);

        foreach (DataRow dr1 in dt.Rows)
        {
            string tgl00 = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716755260)]);
            decimal jual = BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1716737838)]);
            decimal bayar = BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1716737810)]);

            // A positive payment is added, otherwise the sale is subtracted: 100 with a payment of
            // 40 becomes 140, then 140 with no payment and a sale of 30 becomes 110.
            if (bayar > decimal.Zero)
            {
                awal += bayar;
            }
            else
                awal -= jual;

            dr1[StringTable.GetString2(-1716778506)] = DataValidationHelpers.MapLongCodeToText(tgl00);
            dr1[StringTable.GetString2(-1716775270)] = awal;
        }
        txtputang.EditValue = awal;
    }
    #endregion

    /// <summary>
    /// Returns an extra clause unless kd_cust equals one fixed value, in which case the queries run
    /// without it.
    /// </summary>
    private string CustomerFilter()
    {
        string Results = string.Empty;
        if (!kd_cust.Equals(StringTable.GetString2(-1716737851)))
        {
            Results += StringTable.GetString2(-1716737847);
        }
        return Results;
    }

    /// <summary>
    /// Maps either of two known arguments to its fragment; any other argument yields an empty
    /// string.
    /// </summary>
    private string AmountExpression(string harga)
    {
        string Results = string.Empty;
        if (harga.Equals(StringTable.GetString2(-1716736956)))
        {
            Results += StringTable.GetString2(-1716737915);
        }
        else if (harga.Equals(StringTable.GetString2(-1716736228)))
        {
            Results += StringTable.GetString2(-1716738003);
        }
        return Results;
    }

    /// <summary>
    /// Keeps txtTotal in step with the lookup; a cleared selection clears the total instead of
    /// passing null to GetCustomerBalance.
    /// </summary>
    private void txtCustomer_EditValueChanged(object sender, EventArgs e)
    {
        if (txtCustomer.EditValue == null)
        {
            txtTotal.EditValue = null;
            return;
        }
        txtTotal.EditValue = clsMasterData.GetCustomerBalance(txtCustomer.EditValue.ToString());
    }

    /// <summary>
    /// components is released only on explicit disposal.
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
    /// Because btnBatal is also the CancelButton, pressing Escape goes through btnBatal_Click and
    /// sets res to 2.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LedgerBalanceDialog));
        this.txtCustomer = new LookUpEdit();
        this.labelCustomer = new LabelControl();
        this.labelTotal = new LabelControl();
        this.txtTotal = new TextEdit();
        this.lbBilling = new LabelControl();
        this.panelControl1 = new PanelControl();
        this.txtputang = new TextEdit();
        this.labelSaldo = new LabelControl();
        this.btnBatal = new SimpleButton();
        this.btnCetak = new SimpleButton();
        this.labelKet = new LabelControl();
        this.txtket = new TextEdit();
        ((ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
        ((ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
        ((ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((ISupportInitialize)(this.txtputang.Properties)).BeginInit();
        ((ISupportInitialize)(this.txtket.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtCustomer
        // 
        this.txtCustomer.Location = new Point(93, 90);
        this.txtCustomer.Name = StringTable.GetString2(-1716754636);
        this.txtCustomer.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.txtCustomer.Properties.NullText = string.Empty;
        this.txtCustomer.Size = new Size(152, 20);
        this.txtCustomer.TabIndex = 4;
        this.txtCustomer.EditValueChanged += new EventHandler(this.txtCustomer_EditValueChanged);
        // 
        // labelCustomer
        // 
        this.labelCustomer.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelCustomer.Location = new Point(15, 93);
        this.labelCustomer.Name = StringTable.GetString2(-1716764941);
        this.labelCustomer.Size = new Size(61, 13);
        this.labelCustomer.TabIndex = 3;
        this.labelCustomer.Text = StringTable.GetString2(-1716739338);
        // 
        // labelTotal
        // 
        this.labelTotal.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelTotal.Location = new Point(15, 120);
        this.labelTotal.Name = StringTable.GetString2(-1716764885);
        this.labelTotal.Size = new Size(61, 13);
        this.labelTotal.TabIndex = 5;
        this.labelTotal.Text = StringTable.GetString2(-1716737103);
        // 
        // txtTotal
        // 
        this.txtTotal.Location = new Point(93, 117);
        this.txtTotal.Name = StringTable.GetString2(-1716773694);
        this.txtTotal.Properties.ValidateOnEnterKey = true;
        this.txtTotal.Size = new Size(152, 20);
        this.txtTotal.TabIndex = 6;
        // 
        // lbBilling
        // 
        this.lbBilling.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        this.lbBilling.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        this.lbBilling.AutoSizeMode = LabelAutoSizeMode.None;
        this.lbBilling.Location = new Point(26, 16);
        this.lbBilling.Name = StringTable.GetString2(-1716739975);
        this.lbBilling.Size = new Size(219, 35);
        this.lbBilling.TabIndex = 0;
        this.lbBilling.Text = StringTable.GetString2(-1716780676);
        // 
        // panelControl1
        // 
        this.panelControl1.Controls.Add(this.labelKet);
        this.panelControl1.Controls.Add(this.txtket);
        this.panelControl1.Controls.Add(this.txtputang);
        this.panelControl1.Controls.Add(this.labelSaldo);
        this.panelControl1.Controls.Add(this.lbBilling);
        this.panelControl1.Controls.Add(this.txtCustomer);
        this.panelControl1.Controls.Add(this.labelTotal);
        this.panelControl1.Controls.Add(this.txtTotal);
        this.panelControl1.Controls.Add(this.labelCustomer);
        this.panelControl1.Location = new Point(11, 12);
        this.panelControl1.Name = StringTable.GetString2(-1716773412);
        this.panelControl1.Size = new Size(270, 180);
        this.panelControl1.TabIndex = 0;
        // 
        // txtputang
        // 
        this.txtputang.Location = new Point(93, 145);
        this.txtputang.Name = StringTable.GetString2(-1716754906);
        this.txtputang.Properties.Appearance.Options.UseTextOptions = true;
        this.txtputang.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtputang.Properties.MaxLength = 100;
        this.txtputang.Properties.ReadOnly = true;
        this.txtputang.Size = new Size(87, 20);
        this.txtputang.TabIndex = 8;
        // 
        // labelSaldo
        // 
        this.labelSaldo.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelSaldo.Location = new Point(15, 148);
        this.labelSaldo.Name = StringTable.GetString2(-1716773791);
        this.labelSaldo.Size = new Size(61, 13);
        this.labelSaldo.TabIndex = 7;
        this.labelSaldo.Text = StringTable.GetString2(-1716756942);
        // 
        // btnBatal
        // 
        this.btnBatal.DialogResult = DialogResult.Cancel;
        this.btnBatal.Image = iResLib.Properties.Resources.Tutup_16;
        this.btnBatal.Location = new Point(211, 198);
        this.btnBatal.Name = StringTable.GetString2(-1716754758);
        this.btnBatal.RightToLeft = RightToLeft.No;
        this.btnBatal.Size = new Size(74, 30);
        this.btnBatal.TabIndex = 2;
        this.btnBatal.Text = StringTable.GetString2(-1716773378);
        this.btnBatal.Click += new EventHandler(this.btnBatal_Click);
        // 
        // btnCetak
        // 
        this.btnCetak.Image = iResLib.Properties.Resources.check_16;
        this.btnCetak.Location = new Point(131, 198);
        this.btnCetak.Name = StringTable.GetString2(-1716739369);
        this.btnCetak.Size = new Size(74, 30);
        this.btnCetak.TabIndex = 1;
        this.btnCetak.Text = StringTable.GetString2(-1716739365);
        this.btnCetak.Click += new EventHandler(this.btnCetak_Click);
        // 
        // labelKet
        // 
        this.labelKet.AutoSizeMode = LabelAutoSizeMode.None;
        this.labelKet.Location = new Point(15, 65);
        this.labelKet.Name = StringTable.GetString2(-1716773755);
        this.labelKet.Size = new Size(61, 13);
        this.labelKet.TabIndex = 1;
        this.labelKet.Text = StringTable.GetString2(-1716773714);
        // 
        // txtket
        // 
        this.txtket.Location = new Point(93, 62);
        this.txtket.Name = StringTable.GetString2(-1716737105);
        this.txtket.Properties.ReadOnly = true;
        this.txtket.Properties.ValidateOnEnterKey = true;
        this.txtket.Size = new Size(152, 20);
        this.txtket.TabIndex = 2;
        this.txtket.TabStop = false;
        // 
        // LedgerBalanceDialog
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnBatal;
        this.ClientSize = new Size(294, 238);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.btnBatal);
        this.Controls.Add(this.btnCetak);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716737133);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716739396);
        this.Load += new EventHandler(this.CustForm_Load);
        ((ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
        ((ISupportInitialize)(this.txtTotal.Properties)).EndInit();
        ((ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((ISupportInitialize)(this.txtputang.Properties)).EndInit();
        ((ISupportInitialize)(this.txtket.Properties)).EndInit();
        this.ResumeLayout(false);
    }

}
