/*
 * Modal prompt for a masked value that closes only after Bootstrapper.ValidateUser accepts the
 * value or the user cancels. The caller sets promptType before showing the form, since the Load
 * handler picks the label text from it, then calls ShowPrompt and reads the returned code. uResp
 * acts as a gate: OnClosing refuses every close while it is 0, so each path that closes the form
 * sets it first.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

public sealed class PasswordDialog : DevExpress.XtraEditors.XtraForm
{

    /// <summary>
    /// Code returned by ShowPrompt: -1 until set, 0 after a value is accepted, 2 after Cancel.
    /// </summary>
    int iDel = -1;
    int uResp = 0;
    private Bootstrapper bootstrapper;
    public string promptType = string.Empty;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox pictureBox1;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.TextEdit txtserver;
    private DevExpress.XtraEditors.LabelControl lbl;

    public PasswordDialog()
    {
        InitializeComponent();

        bootstrapper = new Bootstrapper();
        uResp = 0;
        iDel = -1;
    }


    private void PasswordDialog_Load(object sender, EventArgs e)
    {
        SetPromptText();
    } 


    private void SetPromptText()
    {
        txtserver.EditValue = string.Empty;
        // Only "p", "d" and "a" change the label; any other value keeps the designer text.
        if (promptType.Equals("p"))
            lbl.Text = "Please input PC Number:";
        else
            if (promptType.Equals("d"))
                lbl.Text = "Please input pOS number:";
        else
            if (promptType.Equals("a"))
                lbl.Text = "Please input existing admin password:";   
    }


    public int ShowPrompt()
    {
        BeepPlayer.MessageBeep(0);
        base.ShowDialog();
        return iDel;
    }


    private void DoAccept()
    {
        // The trimmed text is both checked for blank here and passed to ValidateUser, so
        // surrounding spaces never count.
        if (txtserver.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show("PC Number may not be left in blank.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            txtserver.Focus();
            return;
        }

        // The dialog closes only when the password matches; otherwise it stays open with focus back
        // in the text box.
        if (bootstrapper.ValidateUser(StringTable.GetString2(-1717442045), txtserver.Text.Trim()))
        {
            iDel = 0;

            uResp = 1;
            Close();
        }
        else
        {
            MessageBox.Show("Data is incorrect/not authorize to change it. Unable to proceed.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            txtserver.Focus();
        }
    }

    private void OnClose_Ok(object sender, System.EventArgs e)
    {
        DoAccept();
    }	

    private void OnClose_Cancel(object sender, System.EventArgs e)
    {
        // uResp must be 1 before Close, or OnClosing would cancel the close.
        iDel = 2;
        uResp = 1;

        Close();
    }

    private void OnClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (uResp == 0)
        {
            e.Cancel = true;
            return;
        }
    }		

    /// <summary>
    /// Enter only moves focus to the OK button; it does not call DoAccept.
    /// </summary>
    private void txtserver_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
            btnOk.Focus();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordDialog));
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.txtserver = new DevExpress.XtraEditors.TextEdit();
        this.lbl = new DevExpress.XtraEditors.LabelControl();
        this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.btnOk = new DevExpress.XtraEditors.SimpleButton();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)(this.txtserver.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(70, 86);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(63, 13);
        this.labelControl1.TabIndex = 8;
        this.labelControl1.Text = StringTable.GetString2(-1717451613);
        // 
        // txtserver
        // 
        this.txtserver.Location = new System.Drawing.Point(139, 83);
        this.txtserver.Name = StringTable.GetString2(-1717451630);
        this.txtserver.Properties.MaxLength = 15;
        this.txtserver.Properties.PasswordChar = '*';
        this.txtserver.Size = new System.Drawing.Size(150, 20);
        this.txtserver.TabIndex = 1;
        this.txtserver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtserver_KeyDown);
        // 
        // lbl
        // 
        this.lbl.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lbl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl.Location = new System.Drawing.Point(80, 26);
        this.lbl.Name = StringTable.GetString2(-1717451733);
        this.lbl.Size = new System.Drawing.Size(307, 39);
        this.lbl.TabIndex = 9;
        this.lbl.Text = StringTable.GetString2(-1716780676);
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
        this.btnCancel.Location = new System.Drawing.Point(211, 116);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(84, 30);
        this.btnCancel.TabIndex = 4;
        this.btnCancel.Text = "&Cancel";
        this.btnCancel.Click += new System.EventHandler(this.OnClose_Cancel);
        // 
        // btnOk
        // 
        this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717451667))));
        this.btnOk.Location = new System.Drawing.Point(121, 116);
        this.btnOk.Name = StringTable.GetString2(-1717451688);
        this.btnOk.Size = new System.Drawing.Size(84, 30);
        this.btnOk.TabIndex = 3;
        this.btnOk.Text = StringTable.GetString2(-1717451718);
        this.btnOk.Click += new System.EventHandler(this.OnClose_Ok);
        // 
        // pictureBox1
        // 
        this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716715558))));
        this.pictureBox1.Location = new System.Drawing.Point(12, 12);
        this.pictureBox1.Name = StringTable.GetString2(-1716780734);
        this.pictureBox1.Size = new System.Drawing.Size(66, 64);
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;
        // 
        // PasswordDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(398, 155);
        this.Controls.Add(this.lbl);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.txtserver);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.pictureBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717451238);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717452299);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
        this.Load += new System.EventHandler(this.PasswordDialog_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtserver.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);

    }
}
