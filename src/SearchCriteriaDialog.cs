using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Dialog holding EditorForm2's print and search criteria: filter code, export format, filter
/// group, copies and filter status. The caller sets the current values, calls ShowAndGetResult
/// (1 after OK, 2 after cancel) and reads the values back.
/// </summary>
public sealed class SearchCriteriaDialog : XtraForm
{
    private int result = 2;

    private LabelControl filterCodeLabel;
    private TextEdit filterCodeEdit;
    private LabelControl exportFormatLabel;
    private TextEdit exportFormatEdit;
    private LabelControl filterGroupLabel;
    private TextEdit filterGroupEdit;
    private LabelControl copiesLabel;
    private TextEdit copiesEdit;
    private LabelControl filterStatusLabel;
    private TextEdit filterStatusEdit;
    private SimpleButton okButton;
    private SimpleButton cancelButton;

    public SearchCriteriaDialog()
    {
        InitializeComponent();
    }

    public void SetFilterCode(string value) { filterCodeEdit.EditValue = value; }
    public string GetFilterCode() { return Convert.ToString(filterCodeEdit.EditValue); }
    public void SetExportFormat(string value) { exportFormatEdit.EditValue = value; }
    public string GetExportFormat() { return Convert.ToString(exportFormatEdit.EditValue); }
    public void SetFilterGroup(string value) { filterGroupEdit.EditValue = value; }
    public string GetFilterGroup() { return Convert.ToString(filterGroupEdit.EditValue); }
    public void SetCopiesText(string value) { copiesEdit.EditValue = value; }
    public string GetCopiesText() { return Convert.ToString(copiesEdit.EditValue); }
    public void SetFilterStatus(string value) { filterStatusEdit.EditValue = value; }
    public string GetFilterStatus() { return Convert.ToString(filterStatusEdit.EditValue); }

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

    private void AddRow(LabelControl label, TextEdit edit, string caption, int row)
    {
        label.Location = new System.Drawing.Point(12, 15 + row * 26);
        label.Text = caption;
        edit.Location = new System.Drawing.Point(110, 12 + row * 26);
        edit.Size = new System.Drawing.Size(240, 20);
        edit.TabIndex = row;
        this.Controls.Add(label);
        this.Controls.Add(edit);
    }

    private void InitializeComponent()
    {
        this.filterCodeLabel = new DevExpress.XtraEditors.LabelControl();
        this.filterCodeEdit = new DevExpress.XtraEditors.TextEdit();
        this.exportFormatLabel = new DevExpress.XtraEditors.LabelControl();
        this.exportFormatEdit = new DevExpress.XtraEditors.TextEdit();
        this.filterGroupLabel = new DevExpress.XtraEditors.LabelControl();
        this.filterGroupEdit = new DevExpress.XtraEditors.TextEdit();
        this.copiesLabel = new DevExpress.XtraEditors.LabelControl();
        this.copiesEdit = new DevExpress.XtraEditors.TextEdit();
        this.filterStatusLabel = new DevExpress.XtraEditors.LabelControl();
        this.filterStatusEdit = new DevExpress.XtraEditors.TextEdit();
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        AddRow(this.filterCodeLabel, this.filterCodeEdit, "Code", 0);
        AddRow(this.exportFormatLabel, this.exportFormatEdit, "Format", 1);
        AddRow(this.filterGroupLabel, this.filterGroupEdit, "Group", 2);
        AddRow(this.copiesLabel, this.copiesEdit, "Copies", 3);
        AddRow(this.filterStatusLabel, this.filterStatusEdit, "Status", 4);
        this.okButton.Location = new System.Drawing.Point(194, 146);
        this.okButton.Size = new System.Drawing.Size(75, 24);
        this.okButton.TabIndex = 5;
        this.okButton.Text = "&OK";
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(275, 146);
        this.cancelButton.Size = new System.Drawing.Size(75, 24);
        this.cancelButton.TabIndex = 6;
        this.cancelButton.Text = "&Cancel";
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(364, 182);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SearchCriteriaDialog";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.ResumeLayout(false);
    }
}
