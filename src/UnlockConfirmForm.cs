using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Confirmation before PeriodEntryForm hands every item of a branch to the branch's supplier: the
/// user types the branch code again. ShowUnlockDialog returns 1 when the typed code matches and OK
/// was pressed, 2 when the dialog was cancelled or closed.
/// </summary>
public sealed class UnlockConfirmForm : XtraForm
{
    private string branchCode = string.Empty;
    private int result = 2;

    private LabelControl promptLabel;
    private TextEdit codeEdit;
    private SimpleButton okButton;
    private SimpleButton cancelButton;

    public UnlockConfirmForm(string branchCode)
    {
        InitializeComponent();
        this.branchCode = branchCode.Trim();
        promptLabel.Text = "Type the branch code " + this.branchCode + " to confirm:";
    }

    public int ShowUnlockDialog()
    {
        ShowDialog();
        return result;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        if (!Convert.ToString(codeEdit.EditValue).Trim().Equals(branchCode, StringComparison.OrdinalIgnoreCase))
        {
            MessageBox.Show("The code typed is not " + branchCode + ".", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            codeEdit.Focus();
            return;
        }
        result = 1;
        Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        result = 2;
        Close();
    }

    private void InitializeComponent()
    {
        this.promptLabel = new DevExpress.XtraEditors.LabelControl();
        this.codeEdit = new DevExpress.XtraEditors.TextEdit();
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        this.promptLabel.Location = new System.Drawing.Point(12, 12);
        this.codeEdit.Location = new System.Drawing.Point(12, 34);
        this.codeEdit.Size = new System.Drawing.Size(290, 20);
        this.codeEdit.TabIndex = 0;
        this.okButton.Location = new System.Drawing.Point(146, 66);
        this.okButton.Size = new System.Drawing.Size(75, 24);
        this.okButton.TabIndex = 1;
        this.okButton.Text = "&OK";
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(227, 66);
        this.cancelButton.Size = new System.Drawing.Size(75, 24);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "&Cancel";
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(314, 102);
        this.Controls.Add(this.promptLabel);
        this.Controls.Add(this.codeEdit);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "UnlockConfirmForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Confirm";
        this.ResumeLayout(false);
    }
}
