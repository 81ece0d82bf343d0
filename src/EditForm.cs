/*
 * Dialog for adding or editing one record with a code, a name and two lookup values, stored
 * through PostgresAccess. The constructor chosen fixes the mode: without a key the form adds, and
 * with a key it edits and loads that row when the form loads. SaveRecord validates the four inputs
 * and runs an insert or an update. On success it writes an audit entry, reloads matching open list
 * forms and reports the result. currentKey carries the key of the row being edited from load to
 * save and is refreshed after each successful save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class EditForm : DevExpress.XtraEditors.XtraForm
{

	private PostgresAccess dataAccess;

	private LookupBinder lookupBinder;

	private LookupService lookupService;

	private PriceCalculator2 priceCalculator;

	/// <summary>
	/// Set only by the constructor; it decides whether Load fetches a row and whether SaveRecord
	/// inserts or updates.
	/// </summary>
	private BeepPlayer.EditMode editMode;

	private IContainer components;

	private SimpleButton btnCancel;

	private SimpleButton btnSave;

	private TextEdit txtCode;

	private TextEdit txtName;

	private LabelControl lblCode;

	private LabelControl lblName;

	private LabelControl lblLookup2;

	private LookUpEdit lookUp2;

	private LabelControl lblLookup1;

	private LookUpEdit lookUp1;

	private DataTable dataTable = new DataTable(StringTable.GetString2(-1716744698));

	/// <summary>
	/// Key of the stored row this form is bound to; in Edit mode SaveRecord uses it as the update
	/// condition, so it must hold the code as it was before the user edited it.
	/// </summary>
	private string currentKey = string.Empty;

	/// <summary>
	/// Passed unchanged as the last argument of each audit entry written after a successful save.
	/// </summary>
	public string ExtraInfo = string.Empty;

	public EditForm()
	{
		InitializeComponent();
		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.editMode = BeepPlayer.EditMode.Add;
		this.currentKey = string.Empty;
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}

	public EditForm(string key)
	{
		this.InitializeComponent();
		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.editMode = BeepPlayer.EditMode.Edit;
		this.currentKey = key;
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}

	/// <summary>
	/// ClearFields runs first so the lookups are bound before LoadRecord assigns their values; in
	/// Add mode the form simply starts blank.
	/// </summary>
	private void EditForm_Load(object sender, EventArgs e)
	{
		this.ClearFields();
		if (this.editMode == BeepPlayer.EditMode.Edit)
		{
			this.LoadRecord();
		}
	}

	/// <summary>
	/// The fourth binder argument is false when the app mode is Ao or Cs and true otherwise;
	/// lookUp1_Enter repeats the same rule.
	/// </summary>
	private void ClearFields()
	{
		this.txtCode.EditValue = string.Empty;
		this.txtName.EditValue = string.Empty;
		if (Settings2.aiom == Settings2.AppMode.Ao || Settings2.aiom == Settings2.AppMode.Cs)
		{
			this.lookupBinder.BindLookUpWithOptions(this.lookUp1, string.Empty, true, false);
			this.lookupBinder.BindLookUpWithOptions(this.lookUp2, string.Empty, true, false);
			return;
		}
		this.lookupBinder.BindLookUpWithOptions(this.lookUp1, string.Empty, true, true);
		this.lookupBinder.BindLookUpWithOptions(this.lookUp2, string.Empty, true, true);
	}

	private void LoadRecord()
	{
		DataTable dataTable = new DataTable(StringTable.GetString2(-1716771368));
		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
		this.dataAccess.Prepare(StringTable.GetString2(-1716608310));
		this.dataAccess.AddParameter(StringTable.GetString2(-1716608383), this.currentKey);
		dataTable = null;
		// A positive result from Fill ends the load here, leaving the fields as the Load handler
		// cleared them; otherwise they are cleared again before the row is copied in.
		if (this.dataAccess.Fill(StringTable.GetString2(-1716745814), ref dataTable, true) > 0)
		{
			return;
		}
		this.ClearFields();
		if (dataTable == null)
		{
			return;
		}
		// Only the first returned row is used; with no rows the editors stay blank.
		if (dataTable.Rows.Count > 0)
		{
			DataRow dataRow = dataTable.Rows[0];
			this.txtCode.EditValue = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708529)]);
			this.txtName.EditValue = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716608950)]);
			this.lookUp1.EditValue = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716608399)]);
			this.lookUp2.EditValue = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716608412)]);
			// currentKey is taken from the loaded code, so a later update targets this row.
			this.currentKey = this.txtCode.Text;
		}
	}

	private void SaveRecord()
	{
		int num = -1;
		string text = string.Empty;
		// Checks run in field order and stop at the first blank one; Trim makes whitespace-only
		// input count as blank, and the offending editor receives focus.
		if (this.txtCode.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716745886), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.txtCode.Focus();
			return;
		}
		if (this.txtName.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716745915), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.txtName.Focus();
			return;
		}
		if (this.lookUp1.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716608425), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.lookUp1.Focus();
			return;
		}
		if (this.lookUp2.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716608473), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.lookUp2.Focus();
			return;
		}
		if (this.editMode == BeepPlayer.EditMode.Add)
		{
			this.dataAccess.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716708514));
			this.dataAccess.AddParameter(StringTable.GetString2(-1716708529), this.txtCode.EditValue);
			this.dataAccess.AddParameter(StringTable.GetString2(-1716608950), this.txtName.EditValue);
			this.dataAccess.AddParameter(StringTable.GetString2(-1716608399), this.lookUp1.EditValue);
			this.dataAccess.AddParameter(StringTable.GetString2(-1716608412), this.lookUp2.EditValue);
			try
			{
				// num starts at -1 so a DataException leaves it non-zero, sending the save to the
				// failure branch with the exception message collected in text; other exception
				// types are not caught here.
				num = -1;
				num = this.dataAccess.Execute();
			}
			catch (DataException ex)
			{
				text = text + ex.Message + StringTable.GetString2(-1716765719);
			}
			// A return of 0 from Execute is treated as success.
			if (num == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Gac, this.txtCode.EditValue.ToString(), StringTable.GetString2(-1716608137), EmptyMarker.AuditSeverity.Add, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.ExtraInfo);
				this.RefreshListForms();
				MessageBox.Show(string.Format(StringTable.GetString2(-1716605450), this.txtCode.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// After an insert the form is emptied and the key cleared, so the next save adds
				// another record.
				this.ClearFields();
				this.currentKey = string.Empty;
			}
			else
			{
				ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716605486), this.txtCode.Text), text);
			}
		}
		else if (this.editMode == BeepPlayer.EditMode.Edit)
		{
			this.dataAccess.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716708514));
			this.dataAccess.AddParameter(StringTable.GetString2(-1716708529), this.txtCode.EditValue);
			this.dataAccess.AddParameter(StringTable.GetString2(-1716608950), this.txtName.EditValue);
			this.dataAccess.AddParameter(StringTable.GetString2(-1716608399), this.lookUp1.EditValue);
			this.dataAccess.AddParameter(StringTable.GetString2(-1716608412), this.lookUp2.EditValue);
			// The condition matches on currentKey rather than the edited code, so changing the
			// code field rewrites the existing row's code.
			this.dataAccess.AddCondition(StringTable.GetString2(-1716708529), StringTable.GetString2(-1716768230), this.currentKey, string.Empty);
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
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Gac, this.txtCode.EditValue.ToString(), StringTable.GetString2(-1716608160), EmptyMarker.AuditSeverity.Edit, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.ExtraInfo);
				this.RefreshListForms();
				MessageBox.Show(string.Format(StringTable.GetString2(-1716605450), this.txtCode.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The new code becomes the key, so further saves from this dialog update the same
				// row under its new code.
				this.currentKey = this.txtCode.Text;
			}
			else
			{
				ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716605486), this.txtCode.Text), text);
			}
		}
		this.txtCode.Focus();
	}

	/// <summary>
	/// Every open form whose Name equals the stored string is cast to RecordListForm4 and reloaded,
	/// so open lists show the saved change.
	/// </summary>
	private void RefreshListForms()
	{
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form form = Application.OpenForms[i];
			if (form.Name.Equals(StringTable.GetString2(-1716608025)))
			{
				((RecordListForm4)form).LoadData();
			}
		}
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		this.SaveRecord();
	}

	/// <summary>
	/// KeyPreview lets the form see keys before the focused editor. Enter sends a key sequence
	/// through SendKeys, Ctrl+End closes the form and F11 saves; End without Ctrl does nothing.
	/// </summary>
	private void EditForm_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			SendKeys.Send(StringTable.GetString2(-1716776417));
		}
		if (e.KeyCode == Keys.End)
		{
			if (e.Control)
			{
				this.btnCancel_Click(null, null);
			}
		}
		else if (e.KeyCode == Keys.F11)
		{
			this.btnSave_Click(null, null);
		}
	}

	private void EditForm_Shown(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
	}

	private void EditForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	/// <summary>
	/// Each time lookUp1 gains focus, both lookups are rebound using the same app-mode rule as
	/// ClearFields.
	/// </summary>
	private void lookUp1_Enter(object sender, EventArgs e)
	{
		if (Settings2.aiom == Settings2.AppMode.Ao || Settings2.aiom == Settings2.AppMode.Cs)
		{
			this.lookupBinder.BindLookUpWithOptions(this.lookUp1, string.Empty, true, false);
			this.lookupBinder.BindLookUpWithOptions(this.lookUp2, string.Empty, true, false);
			return;
		}
		this.lookupBinder.BindLookUpWithOptions(this.lookUp1, string.Empty, true, true);
		this.lookupBinder.BindLookUpWithOptions(this.lookUp2, string.Empty, true, true);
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
	/// Code and name accept at most 29 and 99 characters. Tab order runs code, name, lookUp1,
	/// lookUp2, save, cancel. btnCancel is also the form's CancelButton, so Escape closes the
	/// dialog.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(EditForm));
		this.lblName = new LabelControl();
		this.lblCode = new LabelControl();
		this.txtName = new TextEdit();
		this.txtCode = new TextEdit();
		this.lblLookup2 = new LabelControl();
		this.lookUp2 = new LookUpEdit();
		this.lblLookup1 = new LabelControl();
		this.lookUp1 = new LookUpEdit();
		this.btnCancel = new SimpleButton();
		this.btnSave = new SimpleButton();
		((ISupportInitialize)this.txtName.Properties).BeginInit();
		((ISupportInitialize)this.txtCode.Properties).BeginInit();
		((ISupportInitialize)this.lookUp2.Properties).BeginInit();
		((ISupportInitialize)this.lookUp1.Properties).BeginInit();
		base.SuspendLayout();
		this.lblName.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblName.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblName.Location = new Point(10, 49);
		this.lblName.Name = StringTable.GetString2(-1716773710);
		this.lblName.Size = new Size(100, 13);
		this.lblName.TabIndex = 2;
		this.lblName.Text = StringTable.GetString2(-1716605519);
		this.lblCode.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblCode.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblCode.Location = new Point(10, 25);
		this.lblCode.Name = StringTable.GetString2(-1716773755);
		this.lblCode.Size = new Size(100, 13);
		this.lblCode.TabIndex = 0;
		this.lblCode.Text = StringTable.GetString2(-1716739338);
		this.txtName.Location = new Point(116, 48);
		this.txtName.Name = StringTable.GetString2(-1716737105);
		this.txtName.Properties.MaxLength = 99;
		this.txtName.Size = new Size(179, 20);
		this.txtName.TabIndex = 3;
		this.txtCode.Location = new Point(116, 22);
		this.txtCode.Name = StringTable.GetString2(-1716746226);
		this.txtCode.Properties.MaxLength = 29;
		this.txtCode.Size = new Size(104, 20);
		this.txtCode.TabIndex = 1;
		this.lblLookup2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblLookup2.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblLookup2.Location = new Point(10, 103);
		this.lblLookup2.Name = StringTable.GetString2(-1716773635);
		this.lblLookup2.Size = new Size(100, 13);
		this.lblLookup2.TabIndex = 6;
		this.lblLookup2.Text = StringTable.GetString2(-1716605521);
		this.lookUp2.Location = new Point(116, 100);
		this.lookUp2.Name = StringTable.GetString2(-1716605564);
		this.lookUp2.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.lookUp2.Properties.NullText = string.Empty;
		this.lookUp2.Size = new Size(179, 20);
		this.lookUp2.TabIndex = 7;
		this.lblLookup1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblLookup1.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblLookup1.Location = new Point(10, 77);
		this.lblLookup1.Name = StringTable.GetString2(-1716773465);
		this.lblLookup1.Size = new Size(100, 13);
		this.lblLookup1.TabIndex = 4;
		this.lblLookup1.Text = StringTable.GetString2(-1716605559);
		this.lookUp1.Location = new Point(116, 74);
		this.lookUp1.Name = StringTable.GetString2(-1716605585);
		this.lookUp1.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.lookUp1.Properties.NullText = string.Empty;
		this.lookUp1.Size = new Size(179, 20);
		this.lookUp1.TabIndex = 5;
		this.lookUp1.Enter += new EventHandler(lookUp1_Enter);
		this.btnCancel.DialogResult = DialogResult.Cancel;
		this.btnCancel.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
		this.btnCancel.Location = new Point(236, 143);
		this.btnCancel.Name = StringTable.GetString2(-1716754758);
		this.btnCancel.Size = new Size(84, 24);
		this.btnCancel.TabIndex = 9;
		this.btnCancel.Text = StringTable.GetString2(-1716754773);
		this.btnCancel.Click += new EventHandler(btnCancel_Click);
		this.btnSave.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716773406));
		this.btnSave.Location = new Point(146, 143);
		this.btnSave.Name = StringTable.GetString2(-1716764821);
		this.btnSave.Size = new Size(84, 24);
		this.btnSave.TabIndex = 8;
		this.btnSave.Text = StringTable.GetString2(-1716764837);
		this.btnSave.Click += new EventHandler(btnSave_Click);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = this.btnCancel;
		base.ClientSize = new Size(332, 177);
		base.Controls.Add(this.lblLookup2);
		base.Controls.Add(this.lookUp2);
		base.Controls.Add(this.lblLookup1);
		base.Controls.Add(this.lookUp1);
		base.Controls.Add(this.txtCode);
		base.Controls.Add(this.txtName);
		base.Controls.Add(this.btnCancel);
		base.Controls.Add(this.btnSave);
		base.Controls.Add(this.lblCode);
		base.Controls.Add(this.lblName);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1716605612);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716605628);
		base.FormClosing += this.EditForm_FormClosing;
		base.Load += this.EditForm_Load;
		base.Shown += this.EditForm_Shown;
		base.KeyDown += this.EditForm_KeyDown;
		((ISupportInitialize)this.txtName.Properties).EndInit();
		((ISupportInitialize)this.txtCode.Properties).EndInit();
		((ISupportInitialize)this.lookUp2.Properties).EndInit();
		((ISupportInitialize)this.lookUp1.Properties).EndInit();
		base.ResumeLayout(false);
	}
}
