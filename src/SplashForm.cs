using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The start-up window: the program's name and version in a borderless window at the centre of the
/// screen, shown while the main window loads. It closes itself after three seconds.
/// </summary>
public sealed class SplashForm : DevExpress.XtraEditors.XtraForm
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl nameLabel;
    private DevExpress.XtraEditors.LabelControl versionLabel;
    private Timer closeTimer;

    public SplashForm()
    {
        InitializeComponent();
        nameLabel.Text = Application.ProductName;
        versionLabel.Text = Application.ProductVersion;
    }

    private void SplashForm_Load(object sender, EventArgs e)
    {
        // The countdown starts when the window is shown, not when it is built.
        closeTimer.Enabled = true;
    }

    private void CloseTimer_Tick(object sender, EventArgs e)
    {
        closeTimer.Enabled = false;
        Close();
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
        components = new System.ComponentModel.Container();
        nameLabel = new DevExpress.XtraEditors.LabelControl();
        versionLabel = new DevExpress.XtraEditors.LabelControl();
        closeTimer = new Timer(components);
        SuspendLayout();
        // 
        // nameLabel
        // 
        nameLabel.Appearance.Font = new Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
        nameLabel.Appearance.Options.UseFont = true;
        nameLabel.Location = new Point(24, 40);
        nameLabel.Name = "nameLabel";
        nameLabel.Size = new Size(0, 29);
        nameLabel.TabIndex = 0;
        // 
        // versionLabel
        // 
        versionLabel.Location = new Point(26, 84);
        versionLabel.Name = "versionLabel";
        versionLabel.Size = new Size(0, 13);
        versionLabel.TabIndex = 1;
        // 
        // closeTimer
        // 
        closeTimer.Interval = 3000;
        closeTimer.Tick += new EventHandler(CloseTimer_Tick);
        // 
        // SplashForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(420, 140);
        Controls.Add(versionLabel);
        Controls.Add(nameLabel);
        FormBorderStyle = FormBorderStyle.None;
        Name = "SplashForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        TopMost = true;
        Load += new EventHandler(SplashForm_Load);
        ResumeLayout(false);
        PerformLayout();
    }
}
