using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Two-value entry dialog: each value has a caption given by the caller and a starting value.
/// ShowAndGetResult returns 1 after OK and 2 after cancel; the values are read back with
/// GetFirstValue and GetSecondValue. The mode label is a line of text shown above the values.
/// </summary>
public class CodeNameDialog : XtraForm
{
    private int result = 2;

    private LabelControl modeLabel;
    private LabelControl firstLabel;
    private TextEdit firstEdit;
    private LabelControl secondLabel;
    private TextEdit secondEdit;
    private SimpleButton okButton;
    private SimpleButton cancelButton;

    public CodeNameDialog(string firstCaption, string firstValue, string secondCaption, string secondValue)
    {
        InitializeComponent();
        firstLabel.Text = firstCaption;
        firstEdit.EditValue = firstValue;
        secondLabel.Text = secondCaption;
        secondEdit.EditValue = secondValue;
    }

    public void SetModeLabel(string text)
    {
        modeLabel.Text = text;
    }

    public string GetFirstValue()
    {
        return Convert.ToString(firstEdit.EditValue);
    }

    public string GetSecondValue()
    {
        return Convert.ToString(secondEdit.EditValue);
    }

    protected void SetValues(string firstValue, string secondValue)
    {
        firstEdit.EditValue = firstValue;
        secondEdit.EditValue = secondValue;
    }

    public int ShowAndGetResult()
    {
        result = 2;
        ShowDialog();
        return result;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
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
        this.modeLabel = new DevExpress.XtraEditors.LabelControl();
        this.firstLabel = new DevExpress.XtraEditors.LabelControl();
        this.firstEdit = new DevExpress.XtraEditors.TextEdit();
        this.secondLabel = new DevExpress.XtraEditors.LabelControl();
        this.secondEdit = new DevExpress.XtraEditors.TextEdit();
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        this.modeLabel.Location = new System.Drawing.Point(12, 12);
        this.firstLabel.Location = new System.Drawing.Point(12, 39);
        this.firstEdit.Location = new System.Drawing.Point(120, 36);
        this.firstEdit.Size = new System.Drawing.Size(230, 20);
        this.firstEdit.TabIndex = 0;
        this.secondLabel.Location = new System.Drawing.Point(12, 65);
        this.secondEdit.Location = new System.Drawing.Point(120, 62);
        this.secondEdit.Size = new System.Drawing.Size(230, 20);
        this.secondEdit.TabIndex = 1;
        this.okButton.Location = new System.Drawing.Point(194, 94);
        this.okButton.Size = new System.Drawing.Size(75, 24);
        this.okButton.TabIndex = 2;
        this.okButton.Text = "&OK";
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(275, 94);
        this.cancelButton.Size = new System.Drawing.Size(75, 24);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = "&Cancel";
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(364, 130);
        this.Controls.Add(this.modeLabel);
        this.Controls.Add(this.firstLabel);
        this.Controls.Add(this.firstEdit);
        this.Controls.Add(this.secondLabel);
        this.Controls.Add(this.secondEdit);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CodeNameDialog";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.ResumeLayout(false);
    }
}
