using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Confirmation dialog that LookupLauncher shows before a report design or configuration import.
/// Setup gives the window caption, a heading, the item concerned and a description. OK raises the
/// confirm handler and leaves the dialog open, since the job started by the handler reports back
/// through this window; Close ends the dialog.
/// </summary>
public sealed class OptionDialog : XtraForm
{
    public enum DialogMode
    {
        Select = 0
    }

    public delegate void ConfirmHandler(object sender, EventArgs e);

    private DialogMode mode;
    private ConfirmHandler confirmHandler;

    private LabelControl headingLabel;
    private LabelControl itemLabel;
    private LabelControl descriptionLabel;
    private SimpleButton okButton;
    private SimpleButton closeButton;

    public OptionDialog(DialogMode mode)
    {
        InitializeComponent();
        this.mode = mode;
    }

    public void Setup(string caption, string heading, string item, string description)
    {
        Text = caption;
        headingLabel.Text = heading;
        itemLabel.Text = item;
        descriptionLabel.Text = description;
    }

    public void SetConfirmHandler(ConfirmHandler handler)
    {
        confirmHandler = handler;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        if (confirmHandler != null)
        {
            confirmHandler(this, e);
        }
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void InitializeComponent()
    {
        this.headingLabel = new DevExpress.XtraEditors.LabelControl();
        this.itemLabel = new DevExpress.XtraEditors.LabelControl();
        this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        this.headingLabel.Location = new System.Drawing.Point(12, 12);
        this.itemLabel.Location = new System.Drawing.Point(12, 36);
        this.descriptionLabel.Location = new System.Drawing.Point(12, 60);
        this.okButton.Location = new System.Drawing.Point(194, 90);
        this.okButton.Size = new System.Drawing.Size(75, 24);
        this.okButton.TabIndex = 0;
        this.okButton.Text = "&OK";
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Location = new System.Drawing.Point(275, 90);
        this.closeButton.Size = new System.Drawing.Size(75, 24);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = "&Close";
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(364, 126);
        this.Controls.Add(this.headingLabel);
        this.Controls.Add(this.itemLabel);
        this.Controls.Add(this.descriptionLabel);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.closeButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "OptionDialog";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.ResumeLayout(false);
    }
}
