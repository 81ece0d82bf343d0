/*
 * A small dialog that creates or edits one record made of a code and a description. The
 * constructor picks the mode: the parameterless one starts a new entry, and the one taking a key
 * opens an existing record, which the Load handler reads into the two text editors. Saving checks
 * that both fields are filled, then runs an insert or an update through the session's data helper.
 * When the command returns zero, the form writes an audit entry, tells matching open picker forms
 * to reload, and confirms; any other result shows the collected error text. Keyboard shortcuts
 * lead to the same save and close handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed class RecordEditorForm : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Created in each constructor; LoadRecord swaps in a fresh instance, and SaveRecord prepares
	/// its command on whichever instance is current.
	/// </summary>
	private PostgresAccess dataAccess;
	/// <summary>
	/// Set only by the constructors; decides whether Load reads a record and whether Save inserts
	/// or updates.
	/// </summary>
	private BeepPlayer.EditMode editMode;
	private PriceCalculator2 priceCalculator;
	private DataTable recordTable = new DataTable(StringTable.GetString2(-1716744698));
	/// <summary>
	/// Empty when adding. After a successful update it takes the edited code, so the next save
	/// matches the row by its new code.
	/// </summary>
	private string recordKey = string.Empty;
	/// <summary>
	/// Passed as the final argument of every audit write.
	/// </summary>
	public string currentUser = string.Empty;
	private void OnFormLoad(object sender, EventArgs e)
	{
		// Clearing first means add mode opens blank and edit mode starts from blank before the
		// read.
		this.ClearInputs();
		if (this.editMode == BeepPlayer.EditMode.IS_EDIT)
		{
			this.LoadRecord();
		}
	}
	private void ClearInputs()
	{
		this.codeTextEdit.EditValue = string.Empty;
		this.descriptionTextEdit.EditValue = string.Empty;
	}
	private void LoadRecord()
	{
		DataTable dataTable = new DataTable(StringTable.GetString2(-1716771368));
		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
		this.dataAccess.Prepare(StringTable.GetString2(-1716524973));
		this.dataAccess.AddParameter(StringTable.GetString2(-1716598674), this.recordKey);
		// Reset to null so the check after Fill tells whether Fill handed a table back through the
		// ref argument.
		dataTable = null;
		// The fields are filled only when Fill returns zero or less and hands back a table
		// with at least one row. Only the first row is read.
		if (this.dataAccess.Fill(StringTable.GetString2(-1716598702), ref dataTable, true) <= 0)
		{
			// Clearing before the row check leaves both editors empty when no row comes back.
			this.ClearInputs();
			if (dataTable != null)
			{
				if (dataTable.Rows.Count > 0)
				{
					DataRow dataRow = dataTable.Rows[0];
					this.codeTextEdit.EditValue = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708578)]);
					this.descriptionTextEdit.EditValue = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716548490)]);
				}
			}
		}
	}
	private void SaveRecord()
	{
		// -1 means "not executed"; a caught DataException leaves it at -1, so only a real zero
		// result from Execute counts as success.
		int num = -1;
		string text = string.Empty;
		// Trim makes whitespace-only input count as empty. The code is checked before the
		// description, so only the first empty field is reported and focused.
		if (this.codeTextEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716745886), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.codeTextEdit.Focus();
			return;
		}
		if (this.descriptionTextEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716525012), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.descriptionTextEdit.Focus();
			return;
		}
		if (this.editMode == BeepPlayer.EditMode.NOT_EDIT)
		{
			this.dataAccess.Prepare(PostgresAccess.ConnectionPhase.COMMAND_INSERT, StringTable.GetString2(-1716708637));
			this.dataAccess.AddParameter(StringTable.GetString2(-1716708578), this.codeTextEdit.EditValue);
			this.dataAccess.AddParameter(StringTable.GetString2(-1716548490), this.descriptionTextEdit.EditValue);
			try
			{
				num = -1;
				num = this.dataAccess.Execute();
			}
			catch (DataException ex)
			{
				// The message plus a fixed suffix builds up in text, which the error branch passes
				// to ErrorReporter2.
				text = text + ex.Message + StringTable.GetString2(-1716765719);
			}
			if (num == 0)
			{
				// For an insert, the trimmed new code identifies the record in the audit entry.
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MASTER_EMPLOYEE_POSITION, this.codeTextEdit.Text.Trim(), StringTable.GetString2(-1716525044), EmptyMarker.AuditSeverity.INSERT, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.currentUser);
				this.RefreshOpenForms();
				MessageBox.Show(string.Format(StringTable.GetString2(-1716524057), this.codeTextEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.ClearInputs();
				// Blank fields and an empty key leave the dialog ready for the next new entry.
				this.recordKey = string.Empty;
			}
			else
			{
				ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716524096), this.codeTextEdit.Text), text);
			}
		}
		else if (this.editMode == BeepPlayer.EditMode.IS_EDIT)
		{
			this.dataAccess.Prepare(PostgresAccess.ConnectionPhase.COMMAND_UPDATE, StringTable.GetString2(-1716708637));
			this.dataAccess.AddParameter(StringTable.GetString2(-1716708578), this.codeTextEdit.EditValue);
			this.dataAccess.AddParameter(StringTable.GetString2(-1716548490), this.descriptionTextEdit.EditValue);
			// The condition matches the code column against recordKey, the key held before this
			// save, so changing the code in the editor renames that row.
			this.dataAccess.AddCondition(StringTable.GetString2(-1716708578), StringTable.GetString2(-1716768230), this.recordKey, string.Empty);
			try
			{
				num = -1;
				num = this.dataAccess.Execute();
			}
			catch (DataException ex2)
			{
				text = text + ex2.Message + StringTable.GetString2(-1716765719);
			}
			if (num == 0)
			{
				// Logs the key from before the edit; recordKey is overwritten only after this.
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MASTER_EMPLOYEE_POSITION, this.recordKey, StringTable.GetString2(-1716524116), EmptyMarker.AuditSeverity.UPDATE, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.currentUser);
				this.RefreshOpenForms();
				MessageBox.Show(string.Format(StringTable.GetString2(-1716524057), this.codeTextEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.recordKey = this.codeTextEdit.Text;
			}
			else
			{
				ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716524096), this.codeTextEdit.Text), text);
			}
		}
		this.codeTextEdit.Focus();
	}
	private void RefreshOpenForms()
	{
		// Every open form whose Name equals a fixed string is cast to RecordPickerForm4 and told
		// to refresh; a form with that name but another type would fail the cast.
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form form = Application.OpenForms[i];
			if (form.Name.Equals(StringTable.GetString2(-1716524135)))
			{
				((RecordPickerForm4)form).RefreshData();
			}
		}
	}
	private void OnCloseClick(object sender, EventArgs e)
	{
		base.Close();
	}
	private void OnSaveClick(object sender, EventArgs e)
	{
		this.SaveRecord();
	}
	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			// There is no return here, so the checks below still run for the same key.
			SendKeys.Send(StringTable.GetString2(-1716776417));
		}
		// Ctrl+End closes, End alone does nothing, F11 saves and F12 closes.
		if (e.KeyCode == Keys.End)
		{
			if (e.Control)
			{
				this.OnCloseClick(null, null);
				return;
			}
		}
		else
		{
			if (e.KeyCode == Keys.F11)
			{
				this.OnSaveClick(null, null);
				return;
			}
			if (e.KeyCode == Keys.F12)
			{
				this.OnCloseClick(null, null);
			}
		}
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Add mode: empty key, no record read on load.
	/// </summary>
	public RecordEditorForm()
	{
		this.InitializeComponent();
		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
		this.editMode = BeepPlayer.EditMode.NOT_EDIT;
		this.recordKey = string.Empty;
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}
	/// <summary>
	/// Edit mode: the key chooses the row to load and the row the update targets.
	/// </summary>
	public RecordEditorForm(string key)
	{
		this.InitializeComponent();
		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
		this.editMode = BeepPlayer.EditMode.IS_EDIT;
		this.recordKey = key;
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm));
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		this.saveButton = new DevExpress.XtraEditors.SimpleButton();
		this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
		this.codeLabel = new DevExpress.XtraEditors.LabelControl();
		this.descriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
		this.codeTextEdit = new DevExpress.XtraEditors.TextEdit();
		((System.ComponentModel.ISupportInitialize)this.descriptionTextEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.codeTextEdit.Properties).BeginInit();
		base.SuspendLayout();
		this.closeButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754737));
		this.closeButton.Location = new System.Drawing.Point(236, 86);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new System.Drawing.Size(84, 24);
		this.closeButton.TabIndex = 6;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new EventHandler(this.OnCloseClick);
		this.saveButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716773406));
		this.saveButton.Location = new System.Drawing.Point(146, 86);
		this.saveButton.Name = StringTable.GetString2(-1716764821);
		this.saveButton.Size = new System.Drawing.Size(84, 24);
		this.saveButton.TabIndex = 5;
		this.saveButton.Text = StringTable.GetString2(-1716764837);
		this.saveButton.Click += new EventHandler(this.OnSaveClick);
		this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.descriptionLabel.Location = new System.Drawing.Point(10, 49);
		this.descriptionLabel.Name = StringTable.GetString2(-1716773710);
		this.descriptionLabel.Size = new System.Drawing.Size(100, 13);
		this.descriptionLabel.TabIndex = 8;
		this.descriptionLabel.Text = StringTable.GetString2(-1716524172);
		this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.codeLabel.Location = new System.Drawing.Point(10, 25);
		this.codeLabel.Name = StringTable.GetString2(-1716773755);
		this.codeLabel.Size = new System.Drawing.Size(100, 13);
		this.codeLabel.TabIndex = 7;
		this.codeLabel.Text = StringTable.GetString2(-1716739338);
		this.descriptionTextEdit.Location = new System.Drawing.Point(116, 48);
		this.descriptionTextEdit.Name = StringTable.GetString2(-1716737105);
		this.descriptionTextEdit.Properties.MaxLength = 249;
		this.descriptionTextEdit.Size = new System.Drawing.Size(179, 20);
		this.descriptionTextEdit.TabIndex = 1;
		this.codeTextEdit.Location = new System.Drawing.Point(116, 22);
		this.codeTextEdit.Name = StringTable.GetString2(-1716746226);
		this.codeTextEdit.Properties.MaxLength = 49;
		this.codeTextEdit.Size = new System.Drawing.Size(104, 20);
		this.codeTextEdit.TabIndex = 0;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(332, 122);
		base.Controls.Add(this.codeTextEdit);
		base.Controls.Add(this.descriptionTextEdit);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.saveButton);
		base.Controls.Add(this.codeLabel);
		base.Controls.Add(this.descriptionLabel);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1716524177);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716524208);
		this.Load += new EventHandler(this.OnFormLoad);
		this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
		((System.ComponentModel.ISupportInitialize)this.descriptionTextEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.codeTextEdit.Properties).EndInit();
		base.ResumeLayout(false);
	}
	private System.ComponentModel.IContainer components;
	private DevExpress.XtraEditors.SimpleButton closeButton;
	private DevExpress.XtraEditors.SimpleButton saveButton;
	private DevExpress.XtraEditors.TextEdit codeTextEdit;
	private DevExpress.XtraEditors.TextEdit descriptionTextEdit;
	private DevExpress.XtraEditors.LabelControl codeLabel;
	private DevExpress.XtraEditors.LabelControl descriptionLabel;
}
