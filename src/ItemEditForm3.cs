using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Add and edit dialog for one row of ItemListForm's table (name and description). The
/// parameterless form inserts a new row; the form built with a name loads that row and updates it.
/// ExtraInfo is the remark returned by the caller's permission check and goes into the audit log.
/// </summary>
public sealed class ItemEditForm3 : XtraForm
{
	private string nameField = StringTable.GetString2(-1716729209);
	private string descriptionField = StringTable.GetString2(-1716541143);
	private string tableName = StringTable.GetString2(-1716710419);
	private BeepPlayer.EditMode editMode;
	private string originalName = string.Empty;
	private PostgresAccess database;
	public string ExtraInfo = string.Empty;

	private LabelControl nameLabel;
	private TextEdit nameEdit;
	private LabelControl descriptionLabel;
	private TextEdit descriptionEdit;
	private SimpleButton saveButton;
	private SimpleButton closeButton;

	public ItemEditForm3()
	{
		InitializeComponent();
		database = new PostgresAccess(SharedState.CurrentSession);
		editMode = BeepPlayer.EditMode.Tambah;
	}

	public ItemEditForm3(string name)
	{
		InitializeComponent();
		database = new PostgresAccess(SharedState.CurrentSession);
		editMode = BeepPlayer.EditMode.Edit;
		originalName = name;
	}

	/// <summary>
	/// The row is found in the list's own query (the one ItemListForm shows) by its name.
	/// </summary>
	private void ItemEditForm3_Load(object sender, EventArgs e)
	{
		nameEdit.EditValue = string.Empty;
		descriptionEdit.EditValue = string.Empty;
		if (editMode != BeepPlayer.EditMode.Edit)
		{
			return;
		}
		database.Prepare(StringTable.GetString2(-1716541158));
		DataTable table = null;
		if (database.Fill(tableName, ref table, true) > 0 || table == null)
		{
			return;
		}
		foreach (DataRow row in table.Rows)
		{
			if (Convert.ToString(row[nameField]).Equals(originalName))
			{
				nameEdit.EditValue = Convert.ToString(row[nameField]);
				descriptionEdit.EditValue = Convert.ToString(row[descriptionField]);
				return;
			}
		}
	}

	private void SaveButton_Click(object sender, EventArgs e)
	{
		string name = Convert.ToString(nameEdit.EditValue).Trim();
		if (name.Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716605854), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			nameEdit.Focus();
			return;
		}
		string error;
		if (editMode == BeepPlayer.EditMode.Edit)
		{
			database.Prepare(PostgresAccess.ConnectionPhase.Update, tableName);
			database.AddParameter(nameField, name);
			database.AddParameter(descriptionField, Convert.ToString(descriptionEdit.EditValue));
			database.AddCondition(nameField, StringTable.GetString2(-1716768230), originalName, string.Empty);
		}
		else
		{
			database.Prepare(PostgresAccess.ConnectionPhase.Insert, tableName);
			database.AddParameter(nameField, name);
			database.AddParameter(descriptionField, Convert.ToString(descriptionEdit.EditValue));
		}
		if (database.TryExecute(out error) != 0)
		{
			ErrorReporter2.ShowError(name, error);
			return;
		}
		if (editMode == BeepPlayer.EditMode.Edit)
		{
			EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, name, StringTable.GetString2(-1716541266), EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, ExtraInfo);
		}
		else
		{
			EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, name, StringTable.GetString2(-1716541258), EmptyMarker.AuditSeverity.Insert, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, ExtraInfo);
		}
		RefreshListForms();
		Close();
	}

	/// <summary>
	/// Open ItemListForm windows reload, so they show the saved row.
	/// </summary>
	private void RefreshListForms()
	{
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			ItemListForm listForm = Application.OpenForms[i] as ItemListForm;
			if (listForm != null)
			{
				listForm.LoadData();
			}
		}
	}

	private void CloseButton_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		this.nameLabel = new DevExpress.XtraEditors.LabelControl();
		this.nameEdit = new DevExpress.XtraEditors.TextEdit();
		this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
		this.descriptionEdit = new DevExpress.XtraEditors.TextEdit();
		this.saveButton = new DevExpress.XtraEditors.SimpleButton();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		this.SuspendLayout();
		this.nameLabel.Location = new System.Drawing.Point(12, 15);
		this.nameLabel.Text = "Name";
		this.nameEdit.Location = new System.Drawing.Point(100, 12);
		this.nameEdit.Size = new System.Drawing.Size(250, 20);
		this.nameEdit.TabIndex = 0;
		this.descriptionLabel.Location = new System.Drawing.Point(12, 41);
		this.descriptionLabel.Text = "Description";
		this.descriptionEdit.Location = new System.Drawing.Point(100, 38);
		this.descriptionEdit.Size = new System.Drawing.Size(250, 20);
		this.descriptionEdit.TabIndex = 1;
		this.saveButton.Location = new System.Drawing.Point(194, 70);
		this.saveButton.Size = new System.Drawing.Size(75, 24);
		this.saveButton.TabIndex = 2;
		this.saveButton.Text = "&Save";
		this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
		this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.closeButton.Location = new System.Drawing.Point(275, 70);
		this.closeButton.Size = new System.Drawing.Size(75, 24);
		this.closeButton.TabIndex = 3;
		this.closeButton.Text = "&Close";
		this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
		this.AcceptButton = this.saveButton;
		this.CancelButton = this.closeButton;
		this.ClientSize = new System.Drawing.Size(364, 106);
		this.Controls.Add(this.nameLabel);
		this.Controls.Add(this.nameEdit);
		this.Controls.Add(this.descriptionLabel);
		this.Controls.Add(this.descriptionEdit);
		this.Controls.Add(this.saveButton);
		this.Controls.Add(this.closeButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ItemEditForm3";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Load += new System.EventHandler(this.ItemEditForm3_Load);
		this.ResumeLayout(false);
	}
}
