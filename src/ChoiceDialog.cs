/*
 * Modal three-way prompt. ShowPrompt puts the question in the label, blocks on ShowDialog until a
 * button handler closes the form, and then returns the code that button stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

public sealed class ChoiceDialog : DevExpress.XtraEditors.XtraForm
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl lblPertanyaan;
    private DevExpress.XtraEditors.SimpleButton btBaru;
    private DevExpress.XtraEditors.SimpleButton btSalin;
    private System.Windows.Forms.PictureBox pbBantuan;
    private DevExpress.XtraEditors.SimpleButton btTutup;

    /// <summary>
    /// ShowPrompt returns this value: 1 from btBaru, 2 from btSalin and 3 from btTutup. Closing the
    /// window any other way leaves it at 1, or at the last value set if the same instance is shown
    /// again.
    /// </summary>
    private int result = 1;

    public ChoiceDialog()
    {
        InitializeComponent();
        BeepPlayer.MessageBeep(0);
    }

    public int ShowPrompt(string question)
    {
        lblPertanyaan.Text = question;
        // ShowDialog returns only after Close, so result is final when it is read on the next
        // line.
        ShowDialog();
        return (result);
    }

    // ini event
    private void vlDulu(object sender, EventArgs e)
    {
        result = 1;
        Close();
    }

    private void vcCopy(object sender, EventArgs e)
    {
        result = 2;
        Close();
    }

    private void vxBantuan(object sender, EventArgs e)
    {
        result = 3;
        Close();
    }

    // buang/cuai resources yg diguna
    protected override void Dispose(bool min)
    {
        if (min && ( components != null ))
        {
            components.Dispose();
        }
        base.Dispose(min);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoiceDialog));
        this.lblPertanyaan = new DevExpress.XtraEditors.LabelControl();
        this.btTutup = new DevExpress.XtraEditors.SimpleButton();
        this.pbBantuan = new System.Windows.Forms.PictureBox();
        this.btSalin = new DevExpress.XtraEditors.SimpleButton();
        this.btBaru = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.pbBantuan)).BeginInit();
        this.SuspendLayout();
        // 
        // lblPertanyaan
        // 
        this.lblPertanyaan.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPertanyaan.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblPertanyaan.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblPertanyaan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPertanyaan.Location = new System.Drawing.Point(83, 21);
        this.lblPertanyaan.Name = StringTable.GetString2(-1716554245);
        this.lblPertanyaan.Size = new System.Drawing.Size(308, 66);
        this.lblPertanyaan.TabIndex = 0;
        this.lblPertanyaan.Text = StringTable.GetString2(-1716554264);
        // 
        // btTutup
        // 
        this.btTutup.Image = iResLib.Properties.Resources.Tutup_16;
        this.btTutup.Location = new System.Drawing.Point(97, 175);
        this.btTutup.Name = "btKeluar";
        this.btTutup.Size = new System.Drawing.Size(257, 35);
        this.btTutup.TabIndex = 7;
        this.btTutup.Text = StringTable.GetString2(-1716554279);
        this.btTutup.Click += new System.EventHandler(this.vxBantuan);
        // 
        // pbBantuan
        // 
        this.pbBantuan.Image = iResLib.Properties.Resources.bantuan_64;
        this.pbBantuan.Location = new System.Drawing.Point(12, 12);
        this.pbBantuan.Name = StringTable.GetString2(-1716780734);
        this.pbBantuan.Size = new System.Drawing.Size(65, 65);
        this.pbBantuan.TabIndex = 6;
        this.pbBantuan.TabStop = false;
        // 
        // btSalin
        // 
        this.btSalin.Image = iResLib.Properties.Resources.copy_16;
        this.btSalin.Location = new System.Drawing.Point(97, 134);
        this.btSalin.Name = StringTable.GetString2(-1716554309);
        this.btSalin.Size = new System.Drawing.Size(257, 35);
        this.btSalin.TabIndex = 2;
        this.btSalin.Text = StringTable.GetString2(-1716554327);
        this.btSalin.Click += new System.EventHandler(this.vcCopy);
        // 
        // btBaru
        // 
        this.btBaru.Image = iResLib.Properties.Resources.new_doc_16;
        this.btBaru.Location = new System.Drawing.Point(97, 93);
        this.btBaru.Name = StringTable.GetString2(-1716554375);
        this.btBaru.Size = new System.Drawing.Size(257, 35);
        this.btBaru.TabIndex = 1;
        this.btBaru.Text = StringTable.GetString2(-1716554409);
        this.btBaru.Click += new System.EventHandler(this.vlDulu);
        // 
        // ChoiceDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(403, 220);
        this.Controls.Add(this.btTutup);
        this.Controls.Add(this.pbBantuan);
        this.Controls.Add(this.btSalin);
        this.Controls.Add(this.btBaru);
        this.Controls.Add(this.lblPertanyaan);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716554443);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.GetString2(-1716554452);
        ((System.ComponentModel.ISupportInitialize)(this.pbBantuan)).EndInit();
        this.ResumeLayout(false);
    }
}
