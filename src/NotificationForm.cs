/*
 * Shows a small white notification window with a picture and a message. It is topmost, not in the
 * taskbar, and closes itself about three seconds after it loads. Callers fill it through SetImage
 * and SetMessage. The Load handler moves it to the bottom-right corner of the primary screen's
 * working area and only then starts the close timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class NotificationForm : FadingDialog
{
    private Label messageLabel;
    private Timer closeTimer;
    private PictureBox pictureBox;
    private System.ComponentModel.IContainer components;
    public NotificationForm() : base(true)
	{
        InitializeComponent();
	}
    protected override void Dispose(bool disposing)
	{
        if (disposing && components != null)
		{
            components.Dispose();
		}
        base.Dispose(disposing);
	}
    private void NotificationForm_Load(object sender, EventArgs e)
	{
        int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
        int screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
        // The form sits flush with the right and bottom edges of the working area, for example
        // Left = 1920 - 300 = 1620.
        Left = screenWidth - Width;
        Top = screenHeight - Height;
        // The countdown starts at load, so the first 3000 ms tick closes the form.
        closeTimer.Enabled = true;
	}
    public void SetImage(Bitmap image)
	{
        pictureBox.Image = image;
	}
    public void SetMessage(string message)
	{
        messageLabel.Text = message;
	}
    private void CloseTimer_Tick(object sender, EventArgs e)
	{
		Close();
	}
    private void InitializeComponent()
	{
        components = new System.ComponentModel.Container();
        closeTimer = new Timer(components);
        messageLabel = new Label();
        pictureBox = new PictureBox();
        ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
		base.SuspendLayout();
        closeTimer.Interval = 3000;
        closeTimer.Tick += new EventHandler(CloseTimer_Tick);
        messageLabel.Location = new Point(75, 5);
        messageLabel.Name = StringTable.GetString2(-1716708829);
        messageLabel.Size = new Size(206, 70);
        messageLabel.TabIndex = 0;
        pictureBox.BackgroundImageLayout = ImageLayout.Center;
        pictureBox.Location = new Point(2, 5);
        pictureBox.Name = StringTable.GetString2(-1716780734);
        pictureBox.Size = new Size(67, 70);
        pictureBox.TabIndex = 1;
        pictureBox.TabStop = false;
		base.AutoScaleBaseSize = new Size(5, 13);
		BackColor = Color.White;
		base.ClientSize = new Size(283, 74);
        Controls.Add(pictureBox);
        Controls.Add(messageLabel);
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Name = StringTable.GetString2(-1716708843);
		ShowInTaskbar = false;
        Text = StringTable.GetString2(-1716708862);
		TopMost = true;
        Load += new EventHandler(NotificationForm_Load);
        ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
		base.ResumeLayout(false);
	}
}
