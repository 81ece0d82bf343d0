using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Add and edit dialog for one entry of the trees in TreeBrowserForm and ApplicationTreeForm
/// (columns id, parent_id, display_position, description, type). The parameterless form adds an
/// entry, the form built with an id edits that entry. SetSelectionState names the table, the
/// caption shown in the title bar and the mode text; validationMessage is the user id returned by
/// the caller's access check and goes into the audit log. Open tree windows are refreshed after a
/// save.
/// </summary>
public sealed class CodeEditForm : XtraForm
{
    private string entryId = string.Empty;
    private bool isEdit;
    private string tableName = string.Empty;
    private string mode = string.Empty;
    public string validationMessage = string.Empty;

    private LabelControl parentLabel;
    private TextEdit parentEdit;
    private LabelControl descriptionLabel;
    private TextEdit descriptionEdit;
    private LabelControl typeLabel;
    private TextEdit typeEdit;
    private LabelControl positionLabel;
    private SpinEdit positionEdit;
    private SimpleButton saveButton;
    private SimpleButton closeButton;

    public CodeEditForm()
    {
        InitializeComponent();
        isEdit = false;
    }

    public CodeEditForm(string id)
    {
        InitializeComponent();
        entryId = id;
        isEdit = true;
    }

    public void SetSelectionState(string table, string caption, string mode)
    {
        tableName = table;
        Text = caption;
        this.mode = mode;
    }

    private void CodeEditForm_Load(object sender, EventArgs e)
    {
        if (!isEdit)
        {
            return;
        }
        PostgresAccess database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare("select parent_id, display_position, description, type from " + tableName + " where id = @id");
        database.AddParameter("id", entryId);
        DataTable table = null;
        if (database.Fill(tableName, ref table, true) > 0 || table == null || table.Rows.Count == 0)
        {
            return;
        }
        DataRow row = table.Rows[0];
        parentEdit.EditValue = Convert.ToString(row["parent_id"]);
        positionEdit.EditValue = row["display_position"] == DBNull.Value ? 0m : Convert.ToDecimal(row["display_position"]);
        descriptionEdit.EditValue = Convert.ToString(row["description"]);
        typeEdit.EditValue = Convert.ToString(row["type"]);
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        string description = Convert.ToString(descriptionEdit.EditValue).Trim();
        if (description.Equals(string.Empty))
        {
            MessageBox.Show("Please fill in the description.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            descriptionEdit.Focus();
            return;
        }
        PostgresAccess database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare(isEdit ? PostgresAccess.ConnectionPhase.Update : PostgresAccess.ConnectionPhase.Insert, tableName);
        database.AddParameter("parent_id", Convert.ToString(parentEdit.EditValue).Trim());
        database.AddParameter("display_position", Convert.ToInt32(positionEdit.EditValue));
        database.AddParameter("description", description);
        database.AddParameter("type", Convert.ToString(typeEdit.EditValue).Trim());
        if (isEdit)
        {
            database.AddCondition("id", "=", entryId, string.Empty);
        }
        string error;
        if (database.TryExecute(out error) != 0)
        {
            MessageBox.Show("Error while saving data to database -> " + error, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.axv, entryId, description, isEdit ? EmptyMarker.AuditSeverity.Update : EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, validationMessage);
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            if (Application.OpenForms[i] is TreeBrowserForm)
            {
                ((TreeBrowserForm)Application.OpenForms[i]).RefreshTree();
            }
            else if (Application.OpenForms[i] is ApplicationTreeForm)
            {
                ((ApplicationTreeForm)Application.OpenForms[i]).RefreshTree();
            }
        }
        Close();
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void InitializeComponent()
    {
        this.parentLabel = new DevExpress.XtraEditors.LabelControl();
        this.parentEdit = new DevExpress.XtraEditors.TextEdit();
        this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.descriptionEdit = new DevExpress.XtraEditors.TextEdit();
        this.typeLabel = new DevExpress.XtraEditors.LabelControl();
        this.typeEdit = new DevExpress.XtraEditors.TextEdit();
        this.positionLabel = new DevExpress.XtraEditors.LabelControl();
        this.positionEdit = new DevExpress.XtraEditors.SpinEdit();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        this.parentLabel.Location = new System.Drawing.Point(12, 15);
        this.parentLabel.Text = "Parent";
        this.parentEdit.Location = new System.Drawing.Point(100, 12);
        this.parentEdit.Size = new System.Drawing.Size(250, 20);
        this.parentEdit.TabIndex = 0;
        this.descriptionLabel.Location = new System.Drawing.Point(12, 41);
        this.descriptionLabel.Text = "Description";
        this.descriptionEdit.Location = new System.Drawing.Point(100, 38);
        this.descriptionEdit.Size = new System.Drawing.Size(250, 20);
        this.descriptionEdit.TabIndex = 1;
        this.typeLabel.Location = new System.Drawing.Point(12, 67);
        this.typeLabel.Text = "Type";
        this.typeEdit.Location = new System.Drawing.Point(100, 64);
        this.typeEdit.Size = new System.Drawing.Size(250, 20);
        this.typeEdit.TabIndex = 2;
        this.positionLabel.Location = new System.Drawing.Point(12, 93);
        this.positionLabel.Text = "Position";
        this.positionEdit.EditValue = 0m;
        this.positionEdit.Location = new System.Drawing.Point(100, 90);
        this.positionEdit.Size = new System.Drawing.Size(80, 20);
        this.positionEdit.TabIndex = 3;
        this.saveButton.Location = new System.Drawing.Point(194, 122);
        this.saveButton.Size = new System.Drawing.Size(75, 24);
        this.saveButton.TabIndex = 4;
        this.saveButton.Text = "&Save";
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Location = new System.Drawing.Point(275, 122);
        this.closeButton.Size = new System.Drawing.Size(75, 24);
        this.closeButton.TabIndex = 5;
        this.closeButton.Text = "&Close";
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        this.AcceptButton = this.saveButton;
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(364, 158);
        this.Controls.Add(this.parentLabel);
        this.Controls.Add(this.parentEdit);
        this.Controls.Add(this.descriptionLabel);
        this.Controls.Add(this.descriptionEdit);
        this.Controls.Add(this.typeLabel);
        this.Controls.Add(this.typeEdit);
        this.Controls.Add(this.positionLabel);
        this.Controls.Add(this.positionEdit);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.closeButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CodeEditForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Load += new System.EventHandler(this.CodeEditForm_Load);
        this.ResumeLayout(false);
    }
}
