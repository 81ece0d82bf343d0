using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Server picker of ServerSearchForm: the user names the database server (host name or address).
/// ShowPicker returns 0 when a name was given and OK pressed, 1 otherwise; SelectedName returns the
/// name given.
/// </summary>
public sealed class PageBrowserForm : XtraForm
{
    private int result = 1;
    private string selectedName = string.Empty;

    private LabelControl serverLabel;
    private TextEdit serverEdit;
    private SimpleButton okButton;
    private SimpleButton cancelButton;

    public PageBrowserForm()
    {
        InitializeComponent();
    }

    public int ShowPicker()
    {
        ShowDialog();
        return result;
    }

    public string SelectedName()
    {
        return selectedName;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        string name = Convert.ToString(serverEdit.EditValue).Trim();
        if (name.Equals(string.Empty))
        {
            serverEdit.Focus();
            return;
        }
        selectedName = name;
        result = 0;
        Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        result = 1;
        Close();
    }

    private void InitializeComponent()
    {
        this.serverLabel = new DevExpress.XtraEditors.LabelControl();
        this.serverEdit = new DevExpress.XtraEditors.TextEdit();
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        this.serverLabel.Location = new System.Drawing.Point(12, 15);
        this.serverLabel.Text = "Server";
        this.serverEdit.Location = new System.Drawing.Point(70, 12);
        this.serverEdit.Size = new System.Drawing.Size(232, 20);
        this.serverEdit.TabIndex = 0;
        this.okButton.Location = new System.Drawing.Point(146, 44);
        this.okButton.Size = new System.Drawing.Size(75, 24);
        this.okButton.TabIndex = 1;
        this.okButton.Text = "&OK";
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(227, 44);
        this.cancelButton.Size = new System.Drawing.Size(75, 24);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "&Cancel";
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(314, 80);
        this.Controls.Add(this.serverLabel);
        this.Controls.Add(this.serverEdit);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PageBrowserForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Server";
        this.ResumeLayout(false);
    }
}
