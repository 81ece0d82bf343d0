/*
 * Provides a dialog for entering a new record or editing an existing one, each made of a code and
 * a name. The constructor chosen fixes the mode: without an argument it inserts, and with a code
 * it loads that row on Load and later updates it. originalCode ties loading and saving together,
 * serving as the lookup key and the update condition, and is reset after each successful load or
 * edit. A successful save writes an audit entry, reloads matching open editor forms and reports
 * the result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class RecordDialog : XtraForm
{
	private IContainer components;

	private DataTable recordTable = new DataTable(StringTable.GetString2(-1716744698));

	private PostgresAccess database;

	private LookupBinder lookupBinder;

	private LookupService lookupService;

	private PriceCalculator2 priceCalculator;

	private string originalCode = string.Empty;

	private Bootstrapper bootstrapper;

	private BeepPlayer.EditMode editMode;

	/// <summary>
	/// Set by the caller before saving; passed as the last argument of each audit entry.
	/// </summary>
	public string SourceMenu = string.Empty;

	private LabelControl codeLabel;

	private LabelControl nameLabel;

	private TextEdit codeEdit;

	private TextEdit nameEdit;

	private LookUpEdit lookUpEdit;

	private SimpleButton closeButton;

	private SimpleButton saveButton;

	/// <summary>
	/// Opens in New mode; a successful save inserts the record and then clears the fields so
	/// another one can be entered.
	/// </summary>
	public RecordDialog()
	{
		InitializeComponent();
		database = new PostgresAccess(SharedState.CurrentSession);
		lookupBinder = new LookupBinder();
		lookupService = new LookupService(SharedState.CurrentSession);
		bootstrapper = new Bootstrapper();
		editMode = BeepPlayer.EditMode.New;
		originalCode = string.Empty;
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}

	/// <summary>
	/// Opens in Edit mode; code selects the row to load and is the key matched by the update.
	/// </summary>
	public RecordDialog(string code)
	{
		InitializeComponent();
		database = new PostgresAccess(SharedState.CurrentSession);
		lookupBinder = new LookupBinder();
		lookupService = new LookupService(SharedState.CurrentSession);
		bootstrapper = new Bootstrapper();
		editMode = BeepPlayer.EditMode.Edit;
		originalCode = code;
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}

	private void OnSaveClick(object sender, EventArgs e)
	{
		SaveRecord();
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		base.Close();
	}

	/// <summary>
	/// Fields are cleared first, so New mode starts blank and Edit mode stays blank if loading
	/// finds nothing.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		ClearFields();
		if (editMode == BeepPlayer.EditMode.Edit)
		{
			LoadRecord();
		}
	}

	private void ClearFields()
	{
		codeEdit.EditValue = string.Empty;
		nameEdit.EditValue = string.Empty;
	}

	/// <summary>
	/// Fills the editors from the first row matching originalCode. table is set to null and passed
	/// by ref so Fill supplies it. A positive return from Fill, a null table or zero rows each end
	/// the method with the fields left empty.
	/// </summary>
	private void LoadRecord()
	{
		DataTable table = new DataTable(StringTable.GetString2(-1716771368));
		database = new PostgresAccess(SharedState.CurrentSession);
		database.Prepare(StringTable.GetString2(-1716561068));
		database.AddParameter(StringTable.GetString2(-1716584910), originalCode);
		table = null;
		if (database.Fill(StringTable.GetString2(-1716745814), ref table, true) > 0)
		{
			return;
		}
		ClearFields();
		if (table == null)
		{
			return;
		}
		if (table.Rows.Count <= 0)
		{
			return;
		}
		DataRow row = table.Rows[0];
		codeEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716764765)]);
		nameEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716561859)]);
		// Takes the key from the editor so later updates match the loaded value.
		originalCode = codeEdit.Text;
	}

	private void SaveRecord()
	{
		int result = -1;
		string errors = string.Empty;
		// Trim makes a whitespace-only entry count as empty, and focus moves to the field that
		// failed so the user can correct it.
		if (codeEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716745886), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			codeEdit.Focus();
			return;
		}
		if (nameEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716561107), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			nameEdit.Focus();
			return;
		}
		string code = codeEdit.Text.Trim();
		string name = nameEdit.Text.Trim();
		if (editMode == BeepPlayer.EditMode.New)
		{
			database.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716710439));
			database.AddParameter(StringTable.GetString2(-1716764765), code);
			database.AddParameter(StringTable.GetString2(-1716561859), name);
			// result starts at -1 so a thrown DataException falls into the failure branch; only 0
			// from Execute is treated as success.
			try
			{
				result = -1;
				result = database.Execute();
			}
			catch (DataException ex)
			{
				errors = errors + ex.Message + StringTable.GetString2(-1716765719);
			}
			if (result == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, codeEdit.EditValue.ToString(), StringTable.GetString2(-1716560933), EmptyMarker.AuditSeverity.Insert, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SourceMenu);
				RefreshEditorForms();
				MessageBox.Show(string.Format(StringTable.GetString2(-1716561142), code), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The mode stays New, so the cleared form is ready for the next insert.
				ClearFields();
			}
			else
			{
				ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716561195), code), errors);
			}
		}
		else if (editMode == BeepPlayer.EditMode.Edit)
		{
			database.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716710439));
			database.AddParameter(StringTable.GetString2(-1716764765), code);
			database.AddParameter(StringTable.GetString2(-1716561859), name);
			// Matching on originalCode rather than code lets an edit change the code itself; for
			// example, renaming A1 to A2 updates the row still stored as A1.
			database.AddCondition(StringTable.GetString2(-1716764765), StringTable.GetString2(-1716768230), originalCode, string.Empty);
			try
			{
				result = -1;
				result = database.Execute();
			}
			catch (DataException ex)
			{
				errors = errors + ex.Message + StringTable.GetString2(-1716765719);
			}
			if (result == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, codeEdit.EditValue.ToString(), StringTable.GetString2(-1716560973), EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SourceMenu);
				RefreshEditorForms();
				MessageBox.Show(string.Format(StringTable.GetString2(-1716561142), code), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Later saves from the same dialog must match the new code, since the row now
				// holds it.
				originalCode = code;
			}
			else
			{
				ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716561195), code), errors);
			}
		}
		codeEdit.Focus();
	}

	/// <summary>
	/// Calls LoadData on every open form whose Name matches, so those forms reflect the save.
	/// </summary>
	private void RefreshEditorForms()
	{
		for (int index = 0; index < Application.OpenForms.Count; index++)
		{
			Form form = Application.OpenForms[index];
			if (form.Name.Equals(StringTable.GetString2(-1716561053)))
			{
				((RecordEditorForm4)form).LoadData();
			}
		}
	}

	/// <summary>
	/// KeyPreview is on, so these keys reach the form before the focused editor. Return sends a key
	/// sequence, Ctrl+End closes the dialog, and F11 saves through the same handlers as the
	/// buttons.
	/// </summary>
	private void OnKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			SendKeys.Send(StringTable.GetString2(-1716776417));
		}
		if (e.KeyCode == Keys.End)
		{
			if (e.Control)
			{
				OnCloseClick(null, null);
			}
		}
		else if (e.KeyCode == Keys.F11)
		{
			OnSaveClick(null, null);
		}
	}

	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	/// <summary>
	/// The status text set here while the dialog is shown is cleared again in OnFormClosing.
	/// </summary>
	private void OnFormShown(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the designer layout; MaxLength limits the code to 49 and the name to 99 characters
	/// before SaveRecord reads them.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RecordDialog));
		this.codeLabel = new DevExpress.XtraEditors.LabelControl();
		this.nameLabel = new DevExpress.XtraEditors.LabelControl();
		this.codeEdit = new DevExpress.XtraEditors.TextEdit();
		this.nameEdit = new DevExpress.XtraEditors.TextEdit();
		this.lookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		this.saveButton = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)this.codeEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nameEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.lookUpEdit.Properties).BeginInit();
		base.SuspendLayout();
		this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.codeLabel.Location = new System.Drawing.Point(4, 22);
		this.codeLabel.Name = StringTable.GetString2(-1716773755);
		this.codeLabel.Size = new System.Drawing.Size(100, 13);
		this.codeLabel.TabIndex = 5;
		this.codeLabel.Text = StringTable.GetString2(-1716739338);
		this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.nameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.nameLabel.Location = new System.Drawing.Point(4, 46);
		this.nameLabel.Name = StringTable.GetString2(-1716773710);
		this.nameLabel.Size = new System.Drawing.Size(100, 13);
		this.nameLabel.TabIndex = 6;
		this.nameLabel.Text = StringTable.GetString2(-1716756906);
		this.codeEdit.Location = new System.Drawing.Point(110, 19);
		this.codeEdit.Name = StringTable.GetString2(-1716746226);
		this.codeEdit.Properties.MaxLength = 49;
		this.codeEdit.Size = new System.Drawing.Size(104, 20);
		this.codeEdit.TabIndex = 12;
		this.nameEdit.Location = new System.Drawing.Point(110, 45);
		this.nameEdit.Name = StringTable.GetString2(-1716737105);
		this.nameEdit.Properties.MaxLength = 99;
		this.nameEdit.Size = new System.Drawing.Size(179, 20);
		this.nameEdit.TabIndex = 13;
		this.lookUpEdit.Location = new System.Drawing.Point(0, 0);
		this.lookUpEdit.Name = StringTable.GetString2(-1716605585);
		this.lookUpEdit.Size = new System.Drawing.Size(100, 20);
		this.lookUpEdit.TabIndex = 0;
		this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.closeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
		this.closeButton.Location = new System.Drawing.Point(236, 84);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new System.Drawing.Size(84, 24);
		this.closeButton.TabIndex = 17;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new System.EventHandler(OnCloseClick);
		this.saveButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716773406));
		this.saveButton.Location = new System.Drawing.Point(146, 84);
		this.saveButton.Name = StringTable.GetString2(-1716764821);
		this.saveButton.Size = new System.Drawing.Size(84, 24);
		this.saveButton.TabIndex = 16;
		this.saveButton.Text = StringTable.GetString2(-1716764837);
		this.saveButton.Click += new System.EventHandler(OnSaveClick);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(332, 120);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.saveButton);
		base.Controls.Add(this.nameEdit);
		base.Controls.Add(this.codeEdit);
		base.Controls.Add(this.codeLabel);
		base.Controls.Add(this.nameLabel);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1716561229);
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716561246);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(OnFormClosing);
		this.Load += new System.EventHandler(OnFormLoad);
		this.Shown += new System.EventHandler(OnFormShown);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);
		((System.ComponentModel.ISupportInitialize)this.codeEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.nameEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.lookUpEdit.Properties).EndInit();
		base.ResumeLayout(false);
	}
}
