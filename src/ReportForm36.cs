/*
 * A period-closing dialog that runs one stored procedure on a background thread and reports the
 * outcome. On Load, the scope combo is filled, the year spinner is set to the current year, and
 * the marquee is stopped. Clicking btnYılKapat asks for confirmation, disables the inputs, sets
 * onayla and starts IsletimSayfasi. IsletimSayfasi posts status text, executes the procedure and
 * records any failure in hGecis and hata. It then marshals FormKapat onto the UI thread, which
 * shows the result, restores the controls and clears onayla. While onayla is true, the form
 * refuses to close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;


public sealed class ReportForm36 : DevExpress.XtraEditors.XtraForm
{

    #region Defines...
    private PostgresAccess veriTabaniBaglanti;
    private Thread myThread;
    /// <summary>
    /// Number of failed executions in the current run; FormKapat treats zero as success.
    /// </summary>
    private int hGecis;
    /// <summary>
    /// True from confirmation until FormKapat finishes; FormClosing uses it to block closing.
    /// </summary>
    private bool onayla;
    private bool defTipDuzenlenebilir;
    /// <summary>
    /// Accumulates exception text for the error message shown by FormKapat.
    /// </summary>
    private string hata;


    LookupService lookupService;

    private delegate void CompletionHandler();
    /// <summary>
    /// Bound to FormKapat in the constructor so the worker thread can Invoke it.
    /// </summary>
    CompletionHandler myD;

    private delegate void StatusHandler(string str);

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnAyıKapat;
    private DevExpress.XtraEditors.SimpleButton btnYılKapat;
    private DevExpress.XtraEditors.MarqueeProgressBarControl pmbIlerleme;
    private DevExpress.XtraEditors.LabelControl lblBaslik;
    private DevExpress.XtraEditors.LabelControl lblAnaBilgi;
    private DevExpress.XtraEditors.LabelControl lblAktarimDurumu;
    private DevExpress.XtraEditors.LabelControl lblYilKapat;
    private DevExpress.XtraEditors.CheckEdit chkYilKapat;
    private DevExpress.XtraEditors.ComboBoxEdit cbeFiliZorunluTipi;
    private DevExpress.XtraEditors.LabelControl lblFiliZorunluTipi;
    private DevExpress.XtraEditors.SpinEdit speEneYil;
    private DevExpress.XtraEditors.LabelControl lblEneYil;
    #endregion

    #region CTOR...
    public ReportForm36()
    {
        InitializeComponent();
        this.veriTabaniBaglanti = new PostgresAccess(SharedState.CurrentSession);
       
        this.lookupService = new LookupService(SharedState.CurrentSession);
        myD = new CompletionHandler(FormKapat);
        hata = string.Empty;
        onayla = false;

    }
    #endregion


    #region Metodlar....


    private void OrtakAlanlariDoldur()
    {
        // The out flag records whether the combo may be edited, and FormKapat later uses it to
        // restore the combo's Enabled state.
        lookupService.FillComboWithEnableOut(cbeFiliZorunluTipi,true, out defTipDuzenlenebilir);
        cbeFiliZorunluTipi.EditValue = Settings2.ActiveScope;
        speEneYil.Value = (decimal)DateTime.Today.Year; 

        pmbIlerleme.Properties.Stopped = true;
        this.lblAnaBilgi.Text = "Dönem Kapatma İşlemi için uygun Gün / Yıl bilgisini seçerek Dönem Kapat butonuna basınız";
        YilSecimDurumu();
    }


    private void btnDoneminiKapat_Click()
    {
        // Both counters are reset so a previous run's errors do not leak into this run's message.
        hGecis = 0;
        hata = string.Empty;
            int secYAY =Convert.ToInt32(speEneYil.EditValue);
            int secAAY = DateTime.Now.Month;
            // The first day of month OpeningMonth in StartYear, e.g. StartYear 2024 and OpeningMonth 3
            // give 1 March 2024.
            DateTime secG = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
            DateTime secY = new DateTime(secYAY, secAAY, 1);

            myThread = null;


            // Answering No returns before any control is disabled or onayla is set, so the form
            // stays fully usable.
            if (MessageBox.Show("Yeni bir aya mı Geçmek İstiyorsunuz. ", AppInfo.ApplicationName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }



            btnAyıKapat.Enabled = false;
            btnYılKapat.Enabled = false;
           
            speEneYil.Enabled = false;
            cbeFiliZorunluTipi.Enabled = false;
            chkYilKapat.Enabled = false;
            pmbIlerleme.Properties.Stopped = false;
        Refresh();
        
        // Set before the thread starts so closing is blocked as soon as work begins.
        onayla = true;

        
        myThread = new Thread(IsletimSayfasi);
        myThread.Start();
    }
    private void IsletimSayfasi()
    {
       int secY = Convert.ToInt32(speEneYil.Value);
        DateTime secG = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);

        veriTabaniBaglanti.SetTimeout(0);
        string durum = string.Empty;
        durum = StringTable.GetString2(-1716928912);
        myLFonk(durum);

        // The procedure receives the selected scope and the first day of Settings2.OpeningMonth in
        // Settings2.StartYear.
        veriTabaniBaglanti.SetProcedure("sp_86cfd0360d2343b9b625d7c765bb3932");
        veriTabaniBaglanti.AddParameter("FiliZorunlu", cbeFiliZorunluTipi.EditValue);
        veriTabaniBaglanti.AddParameter(StringTable.GetString2(-1716755217), secG);

        try
        {
            veriTabaniBaglanti.Execute();
        }
        catch (Exception ex)
        {
            // A failure does not stop the method; it is counted and its message appended, then
            // execution continues to the status update and completion.
            hGecis++;
            hata = hata + StringTable.GetString2(-1716929004) + ex.Message + StringTable.GetString2(-1716765719);
        }

        // This status is posted whether or not Execute threw.
        durum = "Muhasebe  kodu alındı";
        myLFonk(durum);


        // Runs on the worker thread, so InvokeRequired is true here and FormKapat executes on the
        // UI thread through myD.
        if (base.InvokeRequired)
        {
            this.Invoke(myD);
        }

    }

    /// <summary>
    /// When called from a non-UI thread, it re-invokes itself on the UI thread with the same text;
    /// on the UI thread it sets the label and repaints.
    /// </summary>
    private void myLFonk(string str)
    {
        if (lblAktarimDurumu.InvokeRequired)
        {
            StatusHandler md = new StatusHandler(myLFonk);
            this.Invoke(md, new object[] { str });
        }
        else
        {
            
            lblAktarimDurumu.Text = str;
            Refresh();
        }
    }


    private void FormKapat()
    {
        // A zero count shows the success message; otherwise the accumulated hata is appended to
        // the error heading.
        if (hGecis == 0)
        {
            MessageBox.Show(this,
            "Dönem Kapatıldı. Artık Muhasebe Debox İşlemlerinizi yapabilirsiniz",
            AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        else
        {
            MessageBox.Show(this,
            StringTable.GetString2(-1716930093) + hata,
            AppInfo.ApplicationName,
            MessageBoxButtons.OK, MessageBoxIcon.Hand);

        }
        btnAyıKapat.Enabled = true;
        btnYılKapat.Enabled = true;
        speEneYil.Enabled = true;
        // The combo is re-enabled only if the lookup fill allowed editing.
        cbeFiliZorunluTipi.Enabled = defTipDuzenlenebilir;
        pmbIlerleme.Properties.Stopped = true;
        this.onayla = false;
        // Re-derives chkYilKapat's state, which was disabled at the start of the run.
        YilSecimDurumu();
        this.Refresh();
    }


    #endregion

    #region Event Handles...

    #region Load...
    private void ReportForm36_Load(object sender, EventArgs e)
    {
       OrtakAlanlariDoldur();
    }
    #endregion

    #region Form Kapat
    private void btnFormKapat_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// The checkbox is enabled only when the spinner year equals the current year, and it is
    /// unchecked in both cases; for example, in 2025 a spinner value of 2024 disables it.
    /// </summary>
    private void YilSecimDurumu()
    {
        int secY = Convert.ToInt32(speEneYil.EditValue);
        int secAAY = DateTime.Now.Year;
        if (secY == secAAY)
        {
            chkYilKapat.Enabled = true;
            chkYilKapat.Checked = false;
        }
        else
        {
            chkYilKapat.Enabled = false;
            chkYilKapat.Checked = false;
        }
        
        
    }
    private void btnYılKapat_Click(object sender, EventArgs e)
    {
        btnDoneminiKapat_Click();
    }

    #endregion Form Kapat


    #region YaratılFormKapanıyor...

    private void ReportForm36_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Cancelling here keeps the form open until FormKapat clears onayla.
        if (onayla)
        {
            e.Cancel = true;
        }
    }
    #endregion

    private void speEneYil_EditValueChanged(object sender, EventArgs e)
    {
        YilSecimDurumu();
    }

    private void speEneYil_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        YilSecimDurumu();
    }



    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The spinner is limited to 2000–2100 and starts hidden, as do lblEneYil, chkYilKapat and
    /// lblYilKapat; btnAyıKapat is wired to close the form.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm36));
        this.pmbIlerleme = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.lblBaslik = new DevExpress.XtraEditors.LabelControl();
        this.lblAnaBilgi = new DevExpress.XtraEditors.LabelControl();
        this.lblAktarimDurumu = new DevExpress.XtraEditors.LabelControl();
        this.lblYilKapat = new DevExpress.XtraEditors.LabelControl();
        this.chkYilKapat = new DevExpress.XtraEditors.CheckEdit();
        this.cbeFiliZorunluTipi = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblFiliZorunluTipi = new DevExpress.XtraEditors.LabelControl();
        this.speEneYil = new DevExpress.XtraEditors.SpinEdit();
        this.lblEneYil = new DevExpress.XtraEditors.LabelControl();
        this.btnAyıKapat = new DevExpress.XtraEditors.SimpleButton();
        this.btnYılKapat = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.pmbIlerleme.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkYilKapat.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbeFiliZorunluTipi.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.speEneYil.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // pmbIlerleme
        // 
        this.pmbIlerleme.EditValue = 0;
        this.pmbIlerleme.Location = new System.Drawing.Point(38, 366);
        this.pmbIlerleme.Name = StringTable.GetString2(-1717031894);
        this.pmbIlerleme.Size = new System.Drawing.Size(353, 18);
        this.pmbIlerleme.TabIndex = 9;
        // 
        // lblBaslik
        // 
        this.lblBaslik.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBaslik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblBaslik.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblBaslik.Location = new System.Drawing.Point(12, 12);
        this.lblBaslik.Name = StringTable.GetString2(-1716764885);
        this.lblBaslik.Size = new System.Drawing.Size(403, 28);
        this.lblBaslik.TabIndex = 0;
        this.lblBaslik.Text = StringTable.GetString2(-1716930138);
        // 
        // lblAnaBilgi
        // 
        this.lblAnaBilgi.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAnaBilgi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblAnaBilgi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblAnaBilgi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAnaBilgi.Location = new System.Drawing.Point(12, 46);
        this.lblAnaBilgi.Name = StringTable.GetString2(-1716930157);
        this.lblAnaBilgi.Size = new System.Drawing.Size(403, 181);
        this.lblAnaBilgi.TabIndex = 1;
        this.lblAnaBilgi.Text = StringTable.GetString2(-1716780676);
        // 
        // lblAktarimDurumu
        // 
        this.lblAktarimDurumu.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAktarimDurumu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblAktarimDurumu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAktarimDurumu.Location = new System.Drawing.Point(18, 342);
        this.lblAktarimDurumu.Name = StringTable.GetString2(-1717031908);
        this.lblAktarimDurumu.Size = new System.Drawing.Size(403, 18);
        this.lblAktarimDurumu.TabIndex = 8;
        this.lblAktarimDurumu.Text = StringTable.GetString2(-1716780676);
        // 
        // lblYilKapat
        // 
        this.lblYilKapat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblYilKapat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblYilKapat.Location = new System.Drawing.Point(18, 267);
        this.lblYilKapat.Name = StringTable.GetString2(-1716764941);
        this.lblYilKapat.Size = new System.Drawing.Size(122, 13);
        this.lblYilKapat.TabIndex = 5;
        this.lblYilKapat.Text = StringTable.GetString2(-1716930170);
        this.lblYilKapat.Visible = false;
        // 
        // chkYilKapat
        // 
        this.chkYilKapat.Location = new System.Drawing.Point(146, 265);
        this.chkYilKapat.Name = StringTable.GetString2(-1716930177);
        this.chkYilKapat.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkYilKapat.Properties.Appearance.Options.UseFont = true;
        this.chkYilKapat.Properties.Caption = string.Empty;
        this.chkYilKapat.Size = new System.Drawing.Size(42, 19);
        this.chkYilKapat.TabIndex = 6;
        this.chkYilKapat.Visible = false;
        // 
        // cbeFiliZorunluTipi
        // 
        this.cbeFiliZorunluTipi.Location = new System.Drawing.Point(207, 242);
        this.cbeFiliZorunluTipi.Name = StringTable.GetString2(-1716762426);
        this.cbeFiliZorunluTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbeFiliZorunluTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.cbeFiliZorunluTipi.Properties.ValidateOnEnterKey = true;
        this.cbeFiliZorunluTipi.Size = new System.Drawing.Size(109, 20);
        this.cbeFiliZorunluTipi.TabIndex = 12;
        // 
        // lblFiliZorunluTipi
        // 
        this.lblFiliZorunluTipi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFiliZorunluTipi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFiliZorunluTipi.Location = new System.Drawing.Point(97, 245);
        this.lblFiliZorunluTipi.Name = StringTable.GetString2(-1716773791);
        this.lblFiliZorunluTipi.Size = new System.Drawing.Size(102, 13);
        this.lblFiliZorunluTipi.TabIndex = 13;
        this.lblFiliZorunluTipi.Text = StringTable.GetString2(-1716558257);
        // 
        // speEneYil
        // 
        this.speEneYil.EditValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
        this.speEneYil.Location = new System.Drawing.Point(334, 190);
        this.speEneYil.Name = StringTable.GetString2(-1716733153);
        this.speEneYil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.speEneYil.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.speEneYil.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.speEneYil.Properties.MaxLength = 4;
        this.speEneYil.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
        this.speEneYil.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
        this.speEneYil.Size = new System.Drawing.Size(57, 20);
        this.speEneYil.TabIndex = 14;
        this.speEneYil.Visible = false;
        // 
        // lblEneYil
        // 
        this.lblEneYil.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblEneYil.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblEneYil.Location = new System.Drawing.Point(268, 193);
        this.lblEneYil.Name = StringTable.GetString2(-1716773755);
        this.lblEneYil.Size = new System.Drawing.Size(60, 13);
        this.lblEneYil.TabIndex = 15;
        this.lblEneYil.Text = StringTable.GetString2(-1716754566);
        this.lblEneYil.Visible = false;
        // 
        // btnAyıKapat
        // 
        this.btnAyıKapat.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnAyıKapat.Location = new System.Drawing.Point(341, 404);
        this.btnAyıKapat.Name = StringTable.GetString2(-1716754758);
        this.btnAyıKapat.Size = new System.Drawing.Size(84, 30);
        this.btnAyıKapat.TabIndex = 10;
        this.btnAyıKapat.Text = StringTable.GetString2(-1716754773);
        this.btnAyıKapat.Click += new System.EventHandler(this.btnFormKapat_Click);
        // 
        // btnYılKapat
        // 
        this.btnYılKapat.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnYılKapat.Appearance.Options.UseFont = true;
        this.btnYılKapat.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.btnYılKapat.Location = new System.Drawing.Point(165, 296);
        this.btnYılKapat.Name = StringTable.GetString2(-1716733253);
        this.btnYılKapat.Size = new System.Drawing.Size(95, 32);
        this.btnYılKapat.TabIndex = 7;
        this.btnYılKapat.Text = StringTable.GetString2(-1716754848);
        this.btnYılKapat.Click += new System.EventHandler(this.btnYılKapat_Click);
        // 
        // ReportForm36
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(438, 442);
        this.Controls.Add(this.lblEneYil);
        this.Controls.Add(this.speEneYil);
        this.Controls.Add(this.lblFiliZorunluTipi);
        this.Controls.Add(this.cbeFiliZorunluTipi);
        this.Controls.Add(this.chkYilKapat);
        this.Controls.Add(this.lblYilKapat);
        this.Controls.Add(this.lblAktarimDurumu);
        this.Controls.Add(this.lblAnaBilgi);
        this.Controls.Add(this.lblBaslik);
        this.Controls.Add(this.pmbIlerleme);
        this.Controls.Add(this.btnAyıKapat);
        this.Controls.Add(this.btnYılKapat);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716930196);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.GetString2(-1716928912);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportForm36_FormClosing);
        this.Load += new System.EventHandler(this.ReportForm36_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pmbIlerleme.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkYilKapat.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbeFiliZorunluTipi.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.speEneYil.Properties)).EndInit();
        this.ResumeLayout(false);

    }
}
