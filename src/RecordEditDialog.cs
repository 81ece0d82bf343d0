/*
 * A WinForms dialog that edits one master record identified by NoObx. The constructor chosen sets
 * the mode and the key. On Load the fields are reset and, in Edit mode, filled from the database.
 * Saving checks a lock, requires a name, updates the row, writes an audit entry and refreshes any
 * open list form. Keyboard shortcuts also drive saving and closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

public sealed class RecordEditDialog : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Mode set by the constructor. Load and Simpan branch on it, so it must not change after
    /// construction.
    /// </summary>
    BeepPlayer.EditMode                 req;
    PostgresAccess                      fer;
    PriceCalculator2                    sup;
    /// <summary>
    /// Key of the record being edited. It is empty in new-record mode and is replaced by the name
    /// text after a successful update.
    /// </summary>
    string                              NoObx = string.Empty;

    System.ComponentModel.IContainer            components = null;
    DevExpress.XtraEditors.SimpleButton         btnTutup;
    DevExpress.XtraEditors.SimpleButton         btnSimpan;
    DevExpress.XtraEditors.TextEdit             txtNamaObx;
    DevExpress.XtraEditors.LabelControl         lblNamaObx;
    DevExpress.XtraEditors.TextEdit             txtSatuan;
    System.Windows.Forms.Label                  lblSatuan;
    System.Windows.Forms.Label                  lblKategori;
    DevExpress.XtraEditors.ComboBoxEdit         cmKategori;
    DevExpress.XtraEditors.TextEdit             txtHarga;
    System.Windows.Forms.Label                  lblHarga;
    DevExpress.XtraEditors.DateEdit             dtpTanggal;
    System.Windows.Forms.Label                  lblTanggal;

    /// <summary>
    /// New-record mode with an empty key, so Load only resets the fields and never queries.
    /// </summary>
    public RecordEditDialog()
    {
        InitializeComponent();
        
        fer = new PostgresAccess(SharedState.CurrentSession);
        req = BeepPlayer.EditMode.Baru;
        NoObx = string.Empty;
        sup = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Edit mode: aNoObx is the key that Lihat loads and that Simpan uses to lock and update.
    /// </summary>
    public RecordEditDialog(string aNoObx)
    {
        InitializeComponent();
        
        fer = new PostgresAccess(SharedState.CurrentSession);
        req = BeepPlayer.EditMode.Edit;
        NoObx = aNoObx;
        sup = new PriceCalculator2(SharedState.CurrentSession);

    }

    #region Event Controller


    /// <summary>
    /// Kosongkan runs first so the combo is populated and defaults exist before Lihat overwrites
    /// them.
    /// </summary>
    private void RecordEditDialog_Load(object sender, EventArgs e)
    {
        Kosongkan();
        if (req == BeepPlayer.EditMode.Edit)
        {
            Lihat();
        }
        
    }

    #endregion

    #region Function

    /// <summary>
    /// Refills the combo, then resets every editor to its default. The name editor stays disabled,
    /// so the name can't be typed in this dialog.
    /// </summary>
    private void Kosongkan()
    {
        DataValidationHelpers.FillComboWithYesNo(cmKategori);
        txtNamaObx.EditValue      = string.Empty;
        dtpTanggal.DateTime       = DateTime.Today;
        cmKategori.EditValue      = StringTable.GetString2(-1716833948);
        txtSatuan.EditValue       = string.Empty;
        txtHarga.EditValue        = string.Empty;

        txtNamaObx.Enabled        = false;
    }

    /// <summary>
    /// Replaces fer with a fresh instance, which Simpan then reuses. When Fill returns a value
    /// above zero, the method returns before touching the fields.
    /// </summary>
    private void Lihat()
    {
        DataTable dt = new DataTable("Data");
        fer = new PostgresAccess(SharedState.CurrentSession);

        fer.Prepare("SELECT * FROM ");
        fer.AddParameter("WHERE [NoObx]=", NoObx);

        dt = null;
        if (fer.Fill(StringTable.GetString2(-1716598702), ref dt, true) > 0) return;

        // Resets again so the form stays blank when dt is null or has no rows. Only the first row
        // is copied.
        Kosongkan();

        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];                   
                txtNamaObx.EditValue        = BeepPlayer.ToText(dr[""]);
                dtpTanggal.DateTime         = BeepPlayer.ToDateTime(dr[""]);
                cmKategori.EditValue        = BeepPlayer.ToText(dr[""]);
                txtSatuan.EditValue         = BeepPlayer.ToText(dr[""]);
                txtHarga.EditValue          = BeepPlayer.ToText(dr[""]);
                
            }
        }
    }

    private void Simpan()
    {
        int pesan                   = -1;
        string msg                  = string.Empty;
        SessionState.SessionMode hak;
        SessionState lod            = new SessionState(SharedState.CurrentSession);

        // A Lihat (view) result stops the save here, before validation, with no message from this
        // method.
        hak = lod.CheckLock(this, "Obx", req, NoObx);
        if (hak == SessionState.SessionMode.Lihat)
            return;

        // Trim makes a whitespace-only name count as empty.
        if (txtNamaObx.Text.Trim().Equals(string.Empty)) 
        {
            MessageBox.Show("Nama barang master tidak boleh kosong ", AppInfo.ApplicationName , MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtNamaObx.Focus();
            return;
        }

        // Only Edit mode writes anything. In Baru mode, control goes straight to the final Focus
        // call.
        if (req == BeepPlayer.EditMode.Edit)
        { 
            fer.Prepare(PostgresAccess.ConnectionPhase.Perbarui, "[dbo].[]");

            fer.AddParameter("[DtmUbh]", dtpTanggal.DateTime);
            fer.AddParameter("[IdObx]", cmKategori.EditValue );
            fer.AddParameter("[SatRet]", txtSatuan.EditValue );
            fer.AddParameter("[HrgSat]", txtHarga.EditValue );
          
            fer.AddCondition(StringTable.GetString2(-1716715163), StringTable.GetString2(-1716768230), NoObx, string.Empty);

            try
            {
                // pesan is reset to -1 so that an exception from Execute counts as a failure; only a
                // return of exactly 0 is treated as success.
                pesan = -1;
                pesan = fer.Execute();
            }
            catch (DataException ex)
            {
                msg = msg + ex.Message + "\r\n";
            }

            if (pesan == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterItem, string.Empty, StringTable.GetString2(-1717558208), EmptyMarker.AuditSeverity.Edit, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                // The lock is updated only in replication mode, with NoObx passed as both the old
                // and the new key.
                if (Settings2.CurrentMode == Settings2.AppMode.Replication)
                    lod.UpdateLock("Obx", req, NoObx, NoObx);

                // Open lists are refreshed before the success message appears.
                TempKemari();
                MessageBox.Show(string.Format("Sukses memperbarui data terhadap nama barta master [ {0} ] ", txtNamaObx.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                NoObx = txtNamaObx.Text;
            }
            else
            {
                ErrorReporter2.ShowError(string.Format("Gagal memperbarui data terhadap nama barta master [ {0} ] ", txtNamaObx.Text), msg);
            }

        }

        txtNamaObx.Focus();
    }

    /// <summary>
    /// Every open form named "Obx" is cast to ListForm, so a form with that name of another type
    /// throws InvalidCastException.
    /// </summary>
    private void TempKemari()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form f = Application.OpenForms[i];
            if (f.Name.Equals("Obx"))
            {
                ((ListForm)f).RefreshData();
            }
        }
    }

    #endregion

    private void btnTutup_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnSimpan_Click(object sender, EventArgs e)
    {
        Simpan();
    }

    #region Shortcut

    /// <summary>
    /// Fires for keys typed in child editors because KeyPreview is set. End without Ctrl does
    /// nothing, since F11 and F12 are checked only for non-End keys.
    /// </summary>
    private void RecordEditDialog_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
            SendKeys.Send("{TAB}");

        if (e.KeyCode == Keys.End)
        {
            if (e.Control)
                btnTutup_Click(null, null);
        }
        else
        {
            if (e.KeyCode == Keys.F11)
                Simpan();
            else if (e.KeyCode == Keys.F12)
                btnTutup_Click(null, null);
        }
    }

    #endregion

    /// <summary>
    /// Disposes designer components, then the base form.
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
    /// Builds the layout, sets KeyPreview so the form sees keys first, and wires the Load, KeyDown
    /// and button handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditDialog));
        lblNamaObx  = new DevExpress.XtraEditors.LabelControl();
        txtNamaObx  = new DevExpress.XtraEditors.TextEdit();
        txtSatuan   = new DevExpress.XtraEditors.TextEdit();
        lblSatuan   = new System.Windows.Forms.Label();
        lblKategori = new System.Windows.Forms.Label();
        cmKategori  = new DevExpress.XtraEditors.ComboBoxEdit();
        txtHarga    = new DevExpress.XtraEditors.TextEdit();
        lblHarga    = new System.Windows.Forms.Label();
        dtpTanggal  = new DevExpress.XtraEditors.DateEdit();
        lblTanggal  = new System.Windows.Forms.Label();
        btnTutup    = new DevExpress.XtraEditors.SimpleButton();
        btnSimpan   = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)txtNamaObx.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSatuan.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cmKategori.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtHarga.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpTanggal.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpTanggal.Properties).BeginInit();
        SuspendLayout();
        // 
        // lblNamaObx
        // 
        lblNamaObx.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        lblNamaObx.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblNamaObx.Location = new System.Drawing.Point(12, 25);
        lblNamaObx.Name = StringTable.GetString2(-1716773755);
        lblNamaObx.Size = new System.Drawing.Size(98, 18);
        lblNamaObx.TabIndex = 0;
        lblNamaObx.Text = StringTable.GetString2(-1716758451);
        // 
        // txtNamaObx
        // 
        txtNamaObx.Location = new System.Drawing.Point(116, 22);
        txtNamaObx.Name = StringTable.GetString2(-1717557325);
        txtNamaObx.Properties.MaxLength = 40;
        txtNamaObx.Size = new System.Drawing.Size(150, 20);
        txtNamaObx.TabIndex = 1;
        // 
        // txtSatuan
        // 
        txtSatuan.Location = new System.Drawing.Point(116, 122);
        txtSatuan.Name = StringTable.GetString2(-1717557338);
        txtSatuan.Properties.AccessibleDescription = string.Empty;
        txtSatuan.Properties.AccessibleName = string.Empty;
        txtSatuan.Size = new System.Drawing.Size(150, 20);
        txtSatuan.TabIndex = 7;
        // 
        // lblSatuan
        // 
        lblSatuan.Location = new System.Drawing.Point(12, 122);
        lblSatuan.Name = StringTable.GetString2(-1716763739);
        lblSatuan.Size = new System.Drawing.Size(98, 18);
        lblSatuan.TabIndex = 6;
        lblSatuan.Text = StringTable.GetString2(-1717557336);
        lblSatuan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblKategori
        // 
        lblKategori.Location = new System.Drawing.Point(12, 58);
        lblKategori.Name = StringTable.GetString2(-1716750198);
        lblKategori.Size = new System.Drawing.Size(98, 18);
        lblKategori.TabIndex = 2;
        lblKategori.Text = StringTable.GetString2(-1717557352);
        lblKategori.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cmKategori
        // 
        cmKategori.Location = new System.Drawing.Point(116, 58);
        cmKategori.Name = StringTable.GetString2(-1717557389);
        cmKategori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cmKategori.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        cmKategori.Properties.ValidateOnEnterKey = true;
        cmKategori.Size = new System.Drawing.Size(150, 20);
        cmKategori.TabIndex = 3;
        // 
        // txtHarga
        // 
        txtHarga.Location = new System.Drawing.Point(116, 148);
        txtHarga.Name = StringTable.GetString2(-1717557408);
        txtHarga.Properties.AccessibleDescription = string.Empty;
        txtHarga.Properties.AccessibleName = string.Empty;
        txtHarga.Size = new System.Drawing.Size(150, 20);
        txtHarga.TabIndex = 9;
        // 
        // lblHarga
        // 
        lblHarga.Location = new System.Drawing.Point(12, 148);
        lblHarga.Name = StringTable.GetString2(-1716748789);
        lblHarga.Size = new System.Drawing.Size(98, 18);
        lblHarga.TabIndex = 8;
        lblHarga.Text = StringTable.GetString2(-1717557421);
        lblHarga.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // dtpTanggal
        // 
        dtpTanggal.EditValue = null;
        dtpTanggal.Location = new System.Drawing.Point(116, 84);
        dtpTanggal.Name = StringTable.GetString2(-1717058345);
        dtpTanggal.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        dtpTanggal.Properties.Appearance.Options.UseFont = true;
        dtpTanggal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtpTanggal.Properties.ValidateOnEnterKey = true;
        dtpTanggal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        dtpTanggal.Size = new System.Drawing.Size(150, 20);
        dtpTanggal.TabIndex = 5;
        // 
        // lblTanggal
        // 
        lblTanggal.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        lblTanggal.Location = new System.Drawing.Point(12, 84);
        lblTanggal.Name = StringTable.GetString2(-1716750126);
        lblTanggal.Size = new System.Drawing.Size(98, 18);
        lblTanggal.TabIndex = 4;
        lblTanggal.Text = StringTable.GetString2(-1717557435);
        lblTanggal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btnTutup
        // 
        btnTutup.Image = iResLib.Properties.Resources.Tutup_16;
        btnTutup.Location = new System.Drawing.Point(236, 190);
        btnTutup.Name = StringTable.GetString2(-1716754758);
        btnTutup.Size = new System.Drawing.Size(84, 30);
        btnTutup.TabIndex = 11;
        btnTutup.Text = StringTable.GetString2(-1716754773);
        btnTutup.Click += new System.EventHandler(btnTutup_Click);
        // 
        // btnSimpan
        // 
        btnSimpan.Image = iResLib.Properties.Resources.save;
        btnSimpan.Location = new System.Drawing.Point(146, 190);
        btnSimpan.Name = StringTable.GetString2(-1716764821);
        btnSimpan.Size = new System.Drawing.Size(84, 30);
        btnSimpan.TabIndex = 10;
        btnSimpan.Text = StringTable.GetString2(-1716764837);
        btnSimpan.Click += new System.EventHandler(btnSimpan_Click);
        // 
        // RecordEditDialog
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(332, 231);
        Controls.Add(dtpTanggal);
        Controls.Add(lblTanggal);
        Controls.Add(txtHarga);
        Controls.Add(lblHarga);
        Controls.Add(lblKategori);
        Controls.Add(cmKategori);
        Controls.Add(txtSatuan);
        Controls.Add(lblSatuan);
        Controls.Add(txtNamaObx);
        Controls.Add(btnTutup);
        Controls.Add(btnSimpan);
        Controls.Add(lblNamaObx);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetString2(-1717557454);
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = StringTable.GetString2(-1717557464);
        Load += new System.EventHandler(RecordEditDialog_Load);
        KeyDown += new System.Windows.Forms.KeyEventHandler(RecordEditDialog_KeyDown);
        ((System.ComponentModel.ISupportInitialize)txtNamaObx.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSatuan.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cmKategori.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtHarga.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpTanggal.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpTanggal.Properties).EndInit();
        ResumeLayout(false);
    }
}
