using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The window of the update job: a start/stop button whose caption the job sets, a close button, the
/// progress bar, and the path of the job's log file shown so the user can copy it. It also shows this
/// computer's code, which the job records in its audit entries. The window decides nothing itself: the
/// job (UpdateController) reacts to its buttons.
/// </summary>
public sealed class ActivationForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>This computer's code as the job records it.</summary>
    public string hardwareCode = BeepPlayer.GetMachineId();

    public DevExpress.XtraEditors.SimpleButton ActivateButton;
    public DevExpress.XtraEditors.SimpleButton OkButton;
    private DevExpress.XtraEditors.ProgressBarControl progressBar;
    private DevExpress.XtraEditors.LabelControl codeLabel;
    private DevExpress.XtraEditors.LabelControl statusLabel;
    private DevExpress.XtraEditors.TextEdit logPathEdit;
    private System.ComponentModel.IContainer components;

    public ActivationForm()
    {
        InitializeComponent();
        codeLabel.Text = hardwareCode;
    }

    public void SetProgressMaximum(int maximum)
    {
        progressBar.Properties.Maximum = maximum;
    }

    /// <summary>True while the job waits for the user; false while it runs (the wait cursor shows).</summary>
    public void SetReady(bool ready)
    {
        UseWaitCursor = !ready;
    }

    public void SetProgressValue(int value)
    {
        progressBar.EditValue = value;
    }

    /// <summary>Shows the job's current step or row beside the buttons.</summary>
    public void SetStatus(string text)
    {
        statusLabel.Text = text;
    }

    public void SetButtonText(string text)
    {
        ActivateButton.Text = text;
    }

    public string GetButtonText()
    {
        return ActivateButton.Text;
    }

    /// <summary>Shows a text (the log file path) in a read-only field the user can copy from.</summary>
    public void SetCopyText(string text)
    {
        logPathEdit.EditValue = text;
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
        codeLabel = new DevExpress.XtraEditors.LabelControl();
        statusLabel = new DevExpress.XtraEditors.LabelControl();
        progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        logPathEdit = new DevExpress.XtraEditors.TextEdit();
        ActivateButton = new DevExpress.XtraEditors.SimpleButton();
        OkButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(progressBar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(logPathEdit.Properties)).BeginInit();
        SuspendLayout();
        // 
        // codeLabel
        // 
        codeLabel.Location = new Point(13, 12);
        codeLabel.Name = "codeLabel";
        codeLabel.Size = new Size(0, 13);
        codeLabel.TabIndex = 0;
        // 
        // statusLabel
        // 
        statusLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        statusLabel.Location = new Point(13, 108);
        statusLabel.Name = "statusLabel";
        statusLabel.Size = new Size(0, 13);
        statusLabel.TabIndex = 5;
        // 
        // progressBar
        // 
        progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        progressBar.EditValue = 0;
        progressBar.Location = new Point(13, 36);
        progressBar.Name = "progressBar";
        progressBar.Size = new Size(493, 18);
        progressBar.TabIndex = 1;
        // 
        // logPathEdit
        // 
        logPathEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        logPathEdit.Location = new Point(13, 64);
        logPathEdit.Name = "logPathEdit";
        logPathEdit.Properties.ReadOnly = true;
        logPathEdit.Size = new Size(493, 20);
        logPathEdit.TabIndex = 2;
        // 
        // ActivateButton
        // 
        ActivateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        ActivateButton.Location = new Point(310, 100);
        ActivateButton.Name = "ActivateButton";
        ActivateButton.Size = new Size(95, 30);
        ActivateButton.TabIndex = 3;
        // 
        // OkButton
        // 
        OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        OkButton.Location = new Point(411, 100);
        OkButton.Name = "OkButton";
        OkButton.Size = new Size(95, 30);
        OkButton.TabIndex = 4;
        OkButton.Text = "OK";
        // 
        // ActivationForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(518, 142);
        Controls.Add(OkButton);
        Controls.Add(ActivateButton);
        Controls.Add(logPathEdit);
        Controls.Add(progressBar);
        Controls.Add(codeLabel);
        Controls.Add(statusLabel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "ActivationForm";
        ((System.ComponentModel.ISupportInitialize)(progressBar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(logPathEdit.Properties)).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
