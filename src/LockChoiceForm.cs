/*
 * Shows a modal choice dialog and returns an int. The result is 1 for delete, 2 for keep, or -1 if
 * closed any other way. The delete button starts disabled and is enabled only while the lock
 * toggle is checked. The toggle's change handler also swaps the lock icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class LockChoiceForm : DevExpress.XtraEditors.XtraForm
{
    private IContainer components;
    private PictureBox iconPicture;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton keepButton;
    private Label titleLabel;
    private Label messageLabel;
    private DevExpress.XtraEditors.CheckButton lockToggle;
    /// <summary>
    /// Stays -1 when the dialog is closed without pressing either button.
    /// </summary>
    private int choice = -1;

    public LockChoiceForm()
    {
        InitializeComponent();
        // Matches the toggle's initial unchecked state, so delete needs an explicit unlock first.
        deleteButton.Enabled = false;
    }

    public int ShowAndGetChoice()
    {
        ShowDialog();
        return choice;
    }

    /// <summary>
    /// Keeps the delete button's enabled state and the toggle icon in step with the toggle's
    /// checked state.
    /// </summary>
    private void UpdateLockState()
    {
        if (lockToggle.Checked)
        {
            deleteButton.Enabled = true;
            lockToggle.Image = iResLib.Properties.Resources.Lock_Unlock_icon;
        }
        else
        {
            deleteButton.Enabled = false;
            lockToggle.Image = iResLib.Properties.Resources.Lock_Lock_icon;
        }
    }

    private void OnDeleteClick(object sender, EventArgs e)
    {
        choice = 1;
        Close();
    }

    private void OnKeepClick(object sender, EventArgs e)
    {
        choice = 2;
        Close();
    }

    private void OnLockToggleChanged(object sender, EventArgs e)
    {
        UpdateLockState();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockChoiceForm));
        titleLabel = new Label();
        messageLabel = new Label();
        lockToggle = new DevExpress.XtraEditors.CheckButton();
        keepButton = new DevExpress.XtraEditors.SimpleButton();
        deleteButton = new DevExpress.XtraEditors.SimpleButton();
        iconPicture = new PictureBox();
        ((ISupportInitialize)(iconPicture)).BeginInit();
        SuspendLayout();
        titleLabel.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        titleLabel.ForeColor = Color.Red;
        titleLabel.Location = new Point(76, 16);
        titleLabel.Name = "label11";
        titleLabel.Size = new Size(279, 23);
        titleLabel.TabIndex = 0;
        titleLabel.Text = "Pelanggan Mempunyai Member";
        messageLabel.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        messageLabel.Location = new Point(96, 46);
        messageLabel.Name = "label12";
        messageLabel.Size = new Size(311, 91);
        messageLabel.TabIndex = 0;
        messageLabel.Text = "Untuk member, discount akan di hitung tiap-tiap item yang dibeli.\r\n\r\nKlik tombol 'G" +
"anti Member' untuk mengubah, klik tombol'Tidak Ganti' untuk melanjutkan, klik' " +
"Hapus' untuk menghapus primary barang dari member";
        lockToggle.Image = iResLib.Properties.Resources.Lock_Lock_icon;
        lockToggle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        lockToggle.Location = new Point(150, 162);
        lockToggle.Name = "simpleButton4";
        lockToggle.Size = new Size(37, 23);
        lockToggle.TabIndex = 4;
        lockToggle.CheckedChanged += new EventHandler(OnLockToggleChanged);
        keepButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        keepButton.Appearance.Options.UseFont = true;
        keepButton.Image = iResLib.Properties.Resources.Tutup_16;
        keepButton.Location = new Point(306, 162);
        keepButton.Name = "btnCancel";
        keepButton.Size = new Size(112, 23);
        keepButton.TabIndex = 2;
        keepButton.Text = "Tidak &Ganti";
        keepButton.Click += new EventHandler(OnKeepClick);
        deleteButton.Image = iResLib.Properties.Resources.delete;
        deleteButton.Location = new Point(12, 162);
        deleteButton.Name = "btnOutlet";
        deleteButton.Size = new Size(131, 23);
        deleteButton.TabIndex = 3;
        deleteButton.Text = "&Hapus";
        deleteButton.Click += new EventHandler(OnDeleteClick);
        iconPicture.BackgroundImage = iResLib.Properties.Resources.informasi_64;
        iconPicture.Location = new Point(12, 12);
        iconPicture.Name = "pictureBox1";
        iconPicture.Size = new Size(64, 64);
        iconPicture.TabIndex = 0;
        iconPicture.TabStop = false;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(430, 197);
        Controls.Add(lockToggle);
        Controls.Add(messageLabel);
        Controls.Add(titleLabel);
        Controls.Add(keepButton);
        Controls.Add(deleteButton);
        Controls.Add(iconPicture);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "LockChoiceForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Member Warning";
        ((ISupportInitialize)(iconPicture)).EndInit();
        ResumeLayout(false);
    }
}
