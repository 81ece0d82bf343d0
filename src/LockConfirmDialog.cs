/*
 * Shows a modal warning dialog whose confirm button stays disabled until the lock toggle is
 * checked, and returns an integer code for the button that closed it. The toggle's CheckedChanged
 * handler enables or disables the confirm button and swaps the lock icon. Each button handler
 * stores its code in the shared result field before closing the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iResLib.Properties;

public sealed class LockConfirmDialog : DevExpress.XtraEditors.XtraForm
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox pictureBox;
    private DevExpress.XtraEditors.SimpleButton confirmButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label messageLabel;
    private DevExpress.XtraEditors.CheckButton lockCheckButton;
    /// <summary>
    /// 1 means confirm and 2 means cancel. Closing the window any other way leaves -1, or the code
    /// from an earlier showing if ShowAndGetResult is called again, since the field is never reset.
    /// </summary>
    private int result = -1;
    public LockConfirmDialog()
    {
        this.InitializeComponent();
        this.confirmButton.Enabled = false;
    }
    public int ShowAndGetResult()
    {
        base.ShowDialog();
        return this.result;
    }
    private void UpdateLockState()
    {
        if (this.lockCheckButton.Checked)
        {
            this.confirmButton.Enabled = true;
            this.lockCheckButton.Image = iResLib.Properties.Resources.Lock_Unlock_icon;
            return;
        }
        this.confirmButton.Enabled = false;
        this.lockCheckButton.Image = iResLib.Properties.Resources.Lock_Lock_icon;
    }
    private void ConfirmButton_Click(object sender, System.EventArgs e)
    {
        this.result = 1;
        base.Close();
    }
    private void CancelButton_Click(object sender, System.EventArgs e)
    {
        this.result = 2;
        base.Close();
    }
    private void LockCheckButton_CheckedChanged(object sender, System.EventArgs e)
    {
        this.UpdateLockState();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LockConfirmDialog));
        this.titleLabel = new System.Windows.Forms.Label();
        this.messageLabel = new System.Windows.Forms.Label();
        this.lockCheckButton = new DevExpress.XtraEditors.CheckButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
        this.pictureBox = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)this.pictureBox).BeginInit();
        base.SuspendLayout();
        this.titleLabel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.titleLabel.ForeColor = System.Drawing.Color.Red;
        this.titleLabel.Location = new System.Drawing.Point(76, 16);
        this.titleLabel.Name = StringTable.GetString2(-1716750159);
        this.titleLabel.Size = new System.Drawing.Size(279, 23);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.Text = StringTable.GetString2(-1716933193);
        this.messageLabel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.messageLabel.Location = new System.Drawing.Point(96, 46);
        this.messageLabel.Name = StringTable.GetString2(-1716750198);
        this.messageLabel.Size = new System.Drawing.Size(311, 91);
        this.messageLabel.TabIndex = 0;
        this.messageLabel.Text = StringTable.GetString2(-1716933206);
        lockCheckButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716933351));
        lockCheckButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        lockCheckButton.Location = new System.Drawing.Point(150, 162);
        lockCheckButton.Name = StringTable.GetString2(-1716933387);
        lockCheckButton.Size = new System.Drawing.Size(37, 23);
        lockCheckButton.TabIndex = 4;
        this.lockCheckButton.CheckedChanged += new System.EventHandler(this.LockCheckButton_CheckedChanged);
        cancelButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        cancelButton.Appearance.Options.UseFont = true;
        this.cancelButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716776445));
        cancelButton.Location = new System.Drawing.Point(306, 162);
        cancelButton.Name = StringTable.GetString2(-1716765406);
        cancelButton.Size = new System.Drawing.Size(112, 23);
        cancelButton.TabIndex = 2;
        cancelButton.Text = StringTable.GetString2(-1716933401);
        cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        this.confirmButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716755963));
        confirmButton.Location = new System.Drawing.Point(12, 162);
        confirmButton.Name = StringTable.GetString2(-1716765294);
        confirmButton.Size = new System.Drawing.Size(131, 23);
        confirmButton.TabIndex = 3;
        confirmButton.Text = StringTable.GetString2(-1716933400);
        confirmButton.Click += new System.EventHandler(this.ConfirmButton_Click);
        this.pictureBox.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716933435));
        this.pictureBox.Location = new System.Drawing.Point(12, 12);
        this.pictureBox.Name = StringTable.GetString2(-1716780734);
        this.pictureBox.Size = new System.Drawing.Size(64, 64);
        this.pictureBox.TabIndex = 0;
        this.pictureBox.TabStop = false;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(430, 197);
        base.Controls.Add(this.lockCheckButton);
        base.Controls.Add(this.messageLabel);
        base.Controls.Add(this.titleLabel);
        base.Controls.Add(this.cancelButton);
        base.Controls.Add(this.confirmButton);
        base.Controls.Add(this.pictureBox);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.GetString2(-1716933469);
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.GetString2(-1716933475);
        ((System.ComponentModel.ISupportInitialize)this.pictureBox).EndInit();
        base.ResumeLayout(false);
    }
}
