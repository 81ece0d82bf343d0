using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Name entry dialog used by EditorForm to create or rename a category. EditName shows the dialog with
/// the given name; after OK with a non-blank name it returns 1 and name holds the new name,
/// otherwise it returns 2 and name is unchanged.
/// </summary>
public sealed class SelectionDialog : XtraForm
{
    private int result = 2;

    private LabelControl nameLabel;
    private TextEdit nameEdit;
    private SimpleButton okButton;
    private SimpleButton cancelButton;

    public SelectionDialog()
    {
        InitializeComponent();
    }

    public int EditName(ref string name)
    {
        result = 2;
        nameEdit.EditValue = name;
        ShowDialog();
        if (result == 1)
        {
            name = Convert.ToString(nameEdit.EditValue).Trim();
        }
        return result;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        if (Convert.ToString(nameEdit.EditValue).Trim().Equals(string.Empty))
        {
            nameEdit.Focus();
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
        this.nameLabel = new DevExpress.XtraEditors.LabelControl();
        this.nameEdit = new DevExpress.XtraEditors.TextEdit();
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        this.nameLabel.Location = new System.Drawing.Point(12, 15);
        this.nameLabel.Text = "Name";
        this.nameEdit.Location = new System.Drawing.Point(70, 12);
        this.nameEdit.Size = new System.Drawing.Size(232, 20);
        this.nameEdit.TabIndex = 0;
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
        this.Controls.Add(this.nameLabel);
        this.Controls.Add(this.nameEdit);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SelectionDialog";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.ResumeLayout(false);
    }
}
