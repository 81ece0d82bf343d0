/*
 * Edits one master-data record of a fixed kind: the form starts blank for a new record or loads an
 * existing one by its code, then writes the controls back to the database through PostgresAccess
 * as an insert or an update. The constructor sets editMode and, when editing, currentCode;
 * LoadRecord and ResetForm fill the controls, and SaveRecord reads them back after an access check
 * and required-field checks. currentCode is the state that ties the methods together: it is the
 * code as loaded or last saved, and both the update's row match and the reset button depend on it.
 * The type, option and status combos are chained through SelectedIndexChanged handlers that
 * rebuild lists and switch the amount and status editors on or off. After a save, open list forms
 * found by name have their grids refreshed.
 */
using System;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// Create the form only through one of its two constructors. They build the data access, lookup,
/// security and code-generator objects that every handler below uses.
/// </summary>
public sealed class RecordEditForm6 : DevExpress.XtraEditors.XtraForm
{	private PostgresAccess dataAccess;		private LookupService lookupService;		private bool isDialogMode;
	/// <summary>
	/// Built with recordKind, so generated codes come from the generator for this kind.
	/// GenerateNewCode asks it for a code only in Add mode.
	/// </summary>
	DocumentNumberGenerator codeGenerator;	
	/// <summary>
	/// security's HasAccess runs before every save, and its out token is kept in permissionToken
	/// for the WriteAudit calls.
	/// </summary>
	Bootstrapper security;		private PriceCalculator2 priceCalculator;
	/// <summary>
	/// Concatenated into the SQL text in LoadRecord and CodeExists, and passed to Prepare for the
	/// insert and the update. All four must address the same table.
	/// </summary>
	private string tableName = StringTable.GetString2(-1716714607);
	/// <summary>
	/// editMode is fixed by the constructor, and only the Yes answer after an insert sets it again,
	/// to Add. storedAmount is the amount as loaded, and the status handler uses it as its base
	/// value. currentCode is empty for a new record until its first successful insert. recordKind
	/// scopes the duplicate check, the insert and the update's match.
	/// </summary>
	private BeepPlayer.EditMode editMode;		private decimal storedAmount;private string currentCode = string.Empty;		private string recordKind = StringTable.GetString2(-1716758612);
	/// <summary>
	/// Overwritten through the out parameter of each HasAccess call in SaveRecord. It is then
	/// passed unchanged to WriteAudit.
	/// </summary>
	public string permissionToken = string.Empty;
	/// <summary>
	/// Dispose releases this container only when it is not null.
	/// </summary>
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// Docked to the bottom. It holds the save and reset buttons plus rightPanel, which is docked
	/// right so the close button stays at the right edge.
	/// </summary>
	private DevExpress.XtraEditors.PanelControl buttonPanel;
	private System.Windows.Forms.Panel rightPanel;
	private DevExpress.XtraEditors.SimpleButton closeButton;
	private DevExpress.XtraEditors.SimpleButton saveButton;
	/// <summary>
	/// Required by SaveRecord after trimming; input is capped at 150 characters.
	/// </summary>
	private DevExpress.XtraEditors.TextEdit nameEdit;
	private DevExpress.XtraEditors.MemoEdit addressEdit;
	/// <summary>
	/// The info edits are numbered neither in column order nor in layout order. Each edit is bound
	/// to the same column key in LoadRecord, in the insert and in the update, so a column change
	/// must be made in all three places.
	/// </summary>
	private DevExpress.XtraEditors.TextEdit infoEdit5;
	private DevExpress.XtraEditors.TextEdit infoEdit4;
	private DevExpress.XtraEditors.TextEdit infoEdit3;
	private DevExpress.XtraEditors.TextEdit infoEdit2;
	private DevExpress.XtraEditors.TextEdit infoEdit1;
	private DevExpress.XtraEditors.TextEdit infoEdit11;
	private DevExpress.XtraEditors.TextEdit infoEdit10;
	private DevExpress.XtraEditors.TextEdit infoEdit9;
	private DevExpress.XtraEditors.TextEdit infoEdit7;
	private DevExpress.XtraEditors.TextEdit infoEdit8;
	private DevExpress.XtraEditors.TextEdit infoEdit6;
	private DevExpress.XtraEditors.MemoEdit notesEdit;
	/// <summary>
	/// Capped at 50 characters. ResetForm fills it with a fixed default text. In Add mode
	/// SaveRecord generates a code when the trimmed, upper-cased text equals a fixed string, and it
	/// requires non-empty text otherwise.
	/// </summary>
	private DevExpress.XtraEditors.TextEdit codeEdit;
	/// <summary>
	/// Also triggered by F12 through OnFormKeyDown.
	/// </summary>
	private DevExpress.XtraEditors.SimpleButton resetButton;
	private DevExpress.XtraEditors.LabelControl codeLabel;
	private DevExpress.XtraEditors.LabelControl nameLabel;
	private DevExpress.XtraEditors.LabelControl addressLabel;
	private DevExpress.XtraEditors.LabelControl infoLabel1;
	private DevExpress.XtraEditors.LabelControl infoLabel2;
	private DevExpress.XtraEditors.LabelControl infoLabel3;
	private DevExpress.XtraEditors.LabelControl infoLabel4;
	private DevExpress.XtraEditors.LabelControl infoLabel5;
	private DevExpress.XtraEditors.LabelControl infoLabel6;
	private DevExpress.XtraEditors.LabelControl infoLabel8;
	private DevExpress.XtraEditors.LabelControl infoLabel7;
	private DevExpress.XtraEditors.LabelControl infoLabel9;
	private DevExpress.XtraEditors.LabelControl infoLabel10;
	private DevExpress.XtraEditors.LabelControl infoLabel11;
	private DevExpress.XtraEditors.LabelControl notesLabel;
	private DevExpress.XtraEditors.LabelControl groupLabel;
	/// <summary>
	/// Filled by FillByteMapCombo and not editable as free text. OnFormLoad hides it when
	/// Settings2.ailt is false, yet SaveRecord still requires its text to be non-empty. Its text is
	/// saved untrimmed.
	/// </summary>
	private DevExpress.XtraEditors.ComboBoxEdit groupCombo;
	private DevExpress.XtraEditors.LabelControl infoLabel12;
	private DevExpress.XtraEditors.TextEdit infoEdit12;
	private DevExpress.XtraEditors.LabelControl daysHintLabel;
	/// <summary>
	/// Limited to 300 and three characters. SaveRecord writes its Value, not its text.
	/// </summary>
	private DevExpress.XtraEditors.SpinEdit daysSpin;
	private DevExpress.XtraEditors.LabelControl daysLabel;
	/// <summary>
	/// Formatted by FormatQuantity in ResetForm. Each change of selection rebuilds optionCombo
	/// through RefreshOptionItems.
	/// </summary>
	private DevExpress.XtraEditors.ComboBoxEdit typeCombo;
	private DevExpress.XtraEditors.LabelControl typeLabel;
	private DevExpress.XtraEditors.LabelControl typeHintLabel;
	private DevExpress.XtraEditors.LabelControl amountUnitLabel;
	private DevExpress.XtraEditors.LabelControl amountLabel;
	/// <summary>
	/// Starts at 0 and disabled after ResetForm. Only OptionCombo_SelectedIndexChanged or the
	/// status handler enables it again, and its change handler turns negative entries positive.
	/// </summary>
	private DevExpress.XtraEditors.TextEdit amountEdit;
	/// <summary>
	/// Its selected value decides whether statusCombo and amountEdit can be used. The status
	/// handler computes an amount only for one particular option value.
	/// </summary>
	private DevExpress.XtraEditors.ComboBoxEdit optionCombo;
	private DevExpress.XtraEditors.LabelControl optionLabel;
	private DevExpress.XtraEditors.LabelControl statusLabel;
	/// <summary>
	/// Filled by FillOptionalCombo. MapStatusCode turns its text into the stored code, and an empty
	/// mapped code is saved as DBNull.
	/// </summary>
	private DevExpress.XtraEditors.ComboBoxEdit statusCombo;
	
	/// <summary>
	/// The order matters. Controls must exist before SetFormTitle and the combo fills, and
	/// lookupService must exist before ResetForm, which uses it again. The edit overload below
	/// follows the same steps but ends with LoadRecord, which calls ResetForm itself and then fills
	/// the fields.
	/// </summary>
	public RecordEditForm6()
	{		this.InitializeComponent();		this.SetFormTitle(1, string.Empty);		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);		this.editMode = BeepPlayer.EditMode.Add;		this.lookupService = new LookupService(SharedState.CurrentSession);		this.currentCode = string.Empty;		this.lookupService.FillByteMapCombo(groupCombo);
		// priceCalculator is created in both constructors.
		this.security = new Bootstrapper();		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		// recordKind is already set by its field initializer when the generator is built.
		// ResetForm runs last because it needs lookupService.
		codeGenerator = new DocumentNumberGenerator(SharedState.CurrentSession, recordKind);		this.ResetForm();
	}	public RecordEditForm6(string code)	{		this.InitializeComponent();		this.SetFormTitle(2, code);		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);		this.editMode = BeepPlayer.EditMode.Edit;		this.currentCode = code;		this.lookupService = new LookupService(SharedState.CurrentSession);		this.lookupService.FillByteMapCombo(groupCombo);		this.security = new Bootstrapper();		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);		codeGenerator = new DocumentNumberGenerator(SharedState.CurrentSession, recordKind);		this.LoadRecord(this.currentCode);	}
	/// <summary>
	/// Mode 1 gives the new-record title, and mode 2 appends the code to the edit title. Any other
	/// value leaves Text and Name as InitializeComponent set them.
	/// </summary>
	private void SetFormTitle(int mode, string code)	{		switch (mode)
		{			case 1:
				 { 					this.Text = StringTable.GetString2(-1716526069);					this.Name = StringTable.GetString2(-1716525083);break; } 			case 2:
				 { 					this.Text = StringTable.GetString2(-1716525104) + code;					this.Name = StringTable.GetString2(-1716525111);					break; }		}	}
	/// <summary>
	/// Shows the form modally and marks dialog mode, which changes what happens after an insert. It
	/// returns currentCode after the window closes. That is the trimmed code of a new record
	/// inserted in this session, the loaded code when editing, or an empty string if nothing was
	/// inserted in Add mode.
	/// </summary>
	public string ShowAsDialog()	{		this.isDialogMode = true;		this.ShowDialog();		return this.currentCode;	}
	/// <summary>
	/// Settings2.ailt decides whether the group controls are shown. RefreshOptionItems below calls
	/// ToString on typeCombo.EditValue, so typeCombo must hold a value whenever its selection
	/// changes.
	/// </summary>
	void OnFormLoad(object obj, EventArgs e)	{		if (!Settings2.ailt)		{			groupCombo.Visible = false;			groupLabel.Visible = false;		}				BeepPlayer.ApplyStyle(buttonPanel);		BeepPlayer.ApplyStyle(saveButton);		BeepPlayer.ApplyStyle(resetButton);		BeepPlayer.ApplyStyle(closeButton);
	}	private void RefreshOptionItems()	{		optionCombo.Properties.Items.Clear();		if (typeCombo.EditValue.ToString().Equals(StringTable.GetString2(-1716536163)) || typeCombo.EditValue.ToString().Equals(StringTable.GetString2(-1716536177)) || typeCombo.EditValue.ToString().Equals(StringTable.GetString2(-1716536207)))		{
			// When the type equals one of three fixed values, the list gets three items and the
			// first one is selected explicitly. For any other type, four items are added,
			// including one not offered in the first case, and no item is selected here.
			BeepPlayer.AddComboItem(optionCombo, StringTable.GetString2(-1716536177), StringTable.GetString2(-1716772351), true);			BeepPlayer.AddComboItem(optionCombo, StringTable.GetString2(-1716525149), StringTable.GetString2(-1716766739), false);			BeepPlayer.AddComboItem(optionCombo, StringTable.GetString2(-1716536238), StringTable.GetString2(-1716766763), false);			BeepPlayer.SelectComboItem(optionCombo, StringTable.GetString2(-1716772351));		}		else		{			BeepPlayer.AddComboItem(optionCombo, StringTable.GetString2(-1716536177), StringTable.GetString2(-1716772351), true);			BeepPlayer.AddComboItem(optionCombo, StringTable.GetString2(-1716752118), StringTable.GetString2(-1716777903), false);			BeepPlayer.AddComboItem(optionCombo, StringTable.GetString2(-1716525149), StringTable.GetString2(-1716766739), false);			BeepPlayer.AddComboItem(optionCombo, StringTable.GetString2(-1716536238), StringTable.GetString2(-1716766763), false);		}	}
	/// <summary>
	/// Public and reused by the constructor, LoadRecord, the reset button and both branches after
	/// an insert.
	/// </summary>
	public void ResetForm()	{
		// This also empties currentCode. LoadRecord restores it from codeEdit only when a row is
		// found, so after an empty read it stays empty.
		codeEdit.Text = StringTable.GetString2(-1716758839);		nameEdit.Text = System.String.Empty;		addressEdit.Text = System.String.Empty;		infoEdit1.Text = System.String.Empty;		infoEdit2.Text = System.String.Empty;		infoEdit3.Text = System.String.Empty;		infoEdit4.Text = System.String.Empty;		infoEdit5.Text = System.String.Empty;		infoEdit6.Text = System.String.Empty;		infoEdit8.Text = System.String.Empty;		infoEdit7.Text = System.String.Empty;		infoEdit9.Text = System.String.Empty;		infoEdit10.Text = System.String.Empty;		infoEdit11.Text = System.String.Empty;		notesEdit.Text = System.String.Empty;		this.currentCode = System.String.Empty;		this.infoEdit12.Text = System.String.Empty;
		// Refilled on every reset, so group names added elsewhere appear without reopening the
		// form.
		this.lookupService.FillByteMapCombo(groupCombo);
		// The amount is set to 0 and disabled, so a fresh record saves 0 unless an option enables
		// the editor. The status list is then refilled.
		BeepPlayer.FormatQuantity(typeCombo);		BeepPlayer.AddComboItem(optionCombo, StringTable.GetString2(-1716536177), StringTable.GetString2(-1716772351), true);		BeepPlayer.AddComboItem(optionCombo, StringTable.GetString2(-1716525149), StringTable.GetString2(-1716766739), false);		BeepPlayer.AddComboItem(optionCombo, StringTable.GetString2(-1716536238), StringTable.GetString2(-1716766763), false);		BeepPlayer.SelectComboItem(optionCombo, StringTable.GetString2(-1716772351));		amountEdit.EditValue = 0m;		BeepPlayer.ApplyStyle(amountEdit);		amountEdit.Enabled = false;		lookupService.FillOptionalCombo(statusCombo);
		// The cursor starts in the code field, where the default text can be typed over.
		codeEdit.Focus();	}
	/// <summary>
	/// In Edit mode this does nothing, so a loaded code is never replaced by a generated one.
	/// </summary>
	private void GenerateNewCode()	{		if (this.editMode == BeepPlayer.EditMode.Add)		{
			// The generated code goes into the editor itself, so the duplicate check, the insert
			// and currentCode all see it.
			this.codeEdit.EditValue = codeGenerator.GenerateCode();		}	}
	/// <summary>
	/// Also called from OnFormKeyDown for F11 with null arguments, which SaveRecord does not read.
	/// </summary>
	private void SaveButton_Click(object sender, System.EventArgs e)
	{		this.SaveRecord();	}	private void LoadRecord(string code)
	{
		// LoadRecord opens a new connection object and resets the form before the query runs, so a
		// failed or empty read leaves blank fields. A positive return from Fill is treated as
		// failure, and nothing is loaded. SaveRecord checks rights first (Add or Edit level), then
		// requires a code, a name and a group. A code equal to the placeholder is replaced with a
		// generated one before the duplicate check. Only a CodeExists result of 1 blocks the
		// insert, or an update that changes the code.
		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);		this.dataAccess.Prepare(StringTable.GetString2(-1716767843) + tableName + StringTable.GetString2(-1716535625));		this.dataAccess.AddParameter(StringTable.GetString2(-1716777611), code);		this.ResetForm();		DataTable record = null;		if (this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref record, true) > 0)		{			return;		}		if (record.Rows.Count > 0)		{			this.codeEdit.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716776763)]);			this.nameEdit.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716776758)]);			this.addressEdit.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716607669)]);			this.infoEdit1.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716607682)]);			this.infoEdit2.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716535665)]);			this.infoEdit3.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716540631)]);			this.infoEdit4.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716535696)]);			this.infoEdit5.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716755352)]);			this.infoEdit6.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716755366)]);			this.infoEdit8.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716607656)]);			this.infoEdit7.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716543000)]);			this.infoEdit9.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716535710)]);			this.infoEdit10.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716535722)]);			this.infoEdit11.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716608023)]);			this.notesEdit.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716756119)]);			this.groupCombo.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716777607)]);			this.infoEdit12.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716535737)]);			this.daysSpin.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716535763)]);			this.typeCombo.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716536915)]);			BeepPlayer.SelectComboItem(optionCombo, BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716536930)]));			this.statusCombo.EditValue = DataValidationHelpers.MapStatusLabel(BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606390)]));			this.amountEdit.EditValue = BeepPlayer.ToDecimal(record.Rows[0][StringTable.GetString2(-1716536947)]);			this.storedAmount = BeepPlayer.ToDecimal(record.Rows[0][StringTable.GetString2(-1716536947)]);			this.currentCode = this.codeEdit.Text;		}		record = null;	}	private void SaveRecord()	{		if (this.editMode == BeepPlayer.EditMode.Add)		{			if (!this.security.HasAccess(StringTable.GetString2(-1716525153), Bootstrapper.AccessLevel.Add, true, out this.permissionToken))			{				return;			}		}		else		{			if (!this.security.HasAccess(StringTable.GetString2(-1716525153), Bootstrapper.AccessLevel.Edit, true, out this.permissionToken))			{				return;			}		}		if (this.codeEdit.Text.Trim().Equals(string.Empty))
		{			MessageBox.Show(StringTable.GetString2(-1716525169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);			this.codeEdit.Focus();			return;		}		if (this.nameEdit.Text.Trim().Equals(string.Empty))		{			MessageBox.Show(StringTable.GetString2(-1716525215), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);			this.nameEdit.Focus();			return;		}				if (groupCombo.Text.Trim().Equals(string.Empty))		{			MessageBox.Show(StringTable.GetString2(-1716547566), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);			this.groupCombo.Focus();			return;		}		if (this.editMode == BeepPlayer.EditMode.Add)		{			if (this.codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))			{				this.GenerateNewCode();			}						if (this.CodeExists(this.codeEdit.Text.Trim(), this.recordKind) == 1)			{			MessageBox.Show(string.Format(StringTable.GetString2(-1716525245), this.codeEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The duplicate check above runs on the final code, including a generated one,
				// before the insert is prepared. The insert writes the same column keys as the
				// update. It also writes recordKind as its own column so the new row belongs to
				// this kind. Every text value is trimmed except the group text.
				return;			}			this.dataAccess.Prepare(PostgresAccess.ConnectionPhase.DataRow, this.tableName);			this.dataAccess.AddParameter(StringTable.GetString2(-1716776763), this.codeEdit.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716776633), this.recordKind);			this.dataAccess.AddParameter(StringTable.GetString2(-1716776758), this.nameEdit.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716607669), this.addressEdit.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716607682), this.infoEdit1.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716535665), this.infoEdit2.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716535696), this.infoEdit4.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716540631), this.infoEdit3.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716755352), this.infoEdit5.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716755366), this.infoEdit6.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716607656), this.infoEdit8.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716543000), this.infoEdit7.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716535710), this.infoEdit9.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716535722), this.infoEdit10.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716608023), this.infoEdit11.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716756119), this.notesEdit.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716777607), this.groupCombo.Text);			this.dataAccess.AddParameter(StringTable.GetString2(-1716535737), this.infoEdit12.Text.Trim());			this.dataAccess.AddParameter(StringTable.GetString2(-1716535763), this.daysSpin.Value);						this.dataAccess.AddParameter(StringTable.GetString2(-1716536915), this.typeCombo.EditValue);
			// In dialog mode the window closes right after a successful insert, so no audit entry
			// is written and no list is refreshed there. Otherwise the audit entry comes before
			// the Yes/No prompt, and both answers refresh the lists. The update path matches rows
			// on the code as loaded (currentCode) and the kind. This allows the code itself to be
			// changed, to one that no other record of the kind holds. The audit entry is written only
			// when Execute returns 0. currentCode then takes the new code, so a later reset reloads
			// the right row.
			this.dataAccess.AddParameter(StringTable.GetString2(-1716536930), BeepPlayer.GetSelectedValue(this.optionCombo));			this.dataAccess.AddParameter(StringTable.GetString2(-1716536947), this.amountEdit.EditValue);			string newStatusCode = DataValidationHelpers.MapStatusCode(this.statusCombo.Text);			if (!string.IsNullOrEmpty(newStatusCode))			{				this.dataAccess.AddParameter(StringTable.GetString2(-1716606390), newStatusCode);			}			else			{				this.dataAccess.AddParameter(StringTable.GetString2(-1716606390), DBNull.Value);			}			try			{				this.dataAccess.Execute();				this.currentCode = this.codeEdit.Text.Trim();			}			catch (DataException exception)			{				ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716525299), this.codeEdit.Text), exception.Message);				return;			}			if (this.isDialogMode)			{				this.Close();				return;			}			EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, this.codeEdit.Text.Trim(), StringTable.GetString2(-1716526069), EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.permissionToken);			if (MessageBox.Show(StringTable.GetString2(-1716536365), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)			{				this.editMode = BeepPlayer.EditMode.Add;				this.ResetForm();				this.RefreshListForms();			}			else			{				this.ResetForm();				this.RefreshListForms();				this.Close();			}			return;		}		if (!this.codeEdit.Text.Trim().Equals(this.currentCode) && this.CodeExists(this.codeEdit.Text.Trim(), this.recordKind) == 1)		{			MessageBox.Show(string.Format(StringTable.GetString2(-1716525245), this.codeEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);			return;		}		this.dataAccess.Prepare(PostgresAccess.ConnectionPhase.ModifiedRow, this.tableName);		this.dataAccess.AddParameter(StringTable.GetString2(-1716776763), this.codeEdit.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716776633), this.recordKind);		this.dataAccess.AddParameter(StringTable.GetString2(-1716776758), this.nameEdit.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716607669), this.addressEdit.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716607682), this.infoEdit1.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716535665), this.infoEdit2.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716535696), this.infoEdit4.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716540631), this.infoEdit3.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716755352), this.infoEdit5.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716755366), this.infoEdit6.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716607656), this.infoEdit8.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716543000), this.infoEdit7.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716535710), this.infoEdit9.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716535722), this.infoEdit10.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716608023), this.infoEdit11.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716756119), this.notesEdit.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716777607), this.groupCombo.Text);		this.dataAccess.AddParameter(StringTable.GetString2(-1716535737), this.infoEdit12.Text.Trim());		this.dataAccess.AddParameter(StringTable.GetString2(-1716535763), this.daysSpin.Value);				this.dataAccess.AddParameter(StringTable.GetString2(-1716536915), this.typeCombo.EditValue);		this.dataAccess.AddParameter(StringTable.GetString2(-1716536930), BeepPlayer.GetSelectedValue(this.optionCombo));		this.dataAccess.AddParameter(StringTable.GetString2(-1716536947), this.amountEdit.EditValue);		string editStatusCode = DataValidationHelpers.MapStatusCode(this.statusCombo.Text);		if (!string.IsNullOrEmpty(editStatusCode))		{			this.dataAccess.AddParameter(StringTable.GetString2(-1716606390), editStatusCode);		}		else		{			this.dataAccess.AddParameter(StringTable.GetString2(-1716606390), DBNull.Value);		}		this.dataAccess.AddCondition(StringTable.GetString2(-1716776763), StringTable.GetString2(-1716768230), this.currentCode, StringTable.GetString2(-1716711917));	    this.dataAccess.AddCondition(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716768230), this.recordKind, StringTable.GetString2(-1716768566));	    try		{			if (this.dataAccess.Execute() == 0)			{				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, this.codeEdit.Text.Trim(), StringTable.GetString2(-1716525336), EmptyMarker.AuditSeverity.Update, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.permissionToken);			}		}		catch (DataException exception2)		{			ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716525299), this.codeEdit.Text), exception2.Message);			return;		}		this.currentCode = this.codeEdit.Text.Trim();		MessageBox.Show(StringTable.GetString2(-1716536448), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);		this.RefreshListForms();	}
	/// <summary>
	/// RefreshListForms walks Application.OpenForms by index and casts each form whose Name matches
	/// a fixed string to PageSelectorForm to refresh its grid. CodeExists prepares its query on the
	/// shared dataAccess object, which is why SaveRecord calls it before preparing the insert or
	/// update, never in between.
	/// </summary>
	private void RefreshListForms()	{		for (int i = 0; i < Application.OpenForms.Count; i++)		{			Form openForm = Application.OpenForms[i];			if (openForm.Name.Equals(StringTable.GetString2(-1716525372)))			{				((PageSelectorForm)(object)openForm).RefreshGrid();			}		}	}	public int CodeExists(string code, string kind)	{		string sql = StringTable.GetString2(-1716536485) + tableName + StringTable.GetString2(-1716536515);		dataAccess.Prepare(sql);		dataAccess.AddParameter(StringTable.GetString2(-1716777611), code);
		// The result is -1 when Fill reports failure, 1 when any row matches the code and kind,
		// and 0 otherwise. For example, asking for a code already held by another record of this
		// kind gives 1. The same code under a different kind gives 0. The table is filled through
		// the ref argument.
		dataAccess.AddParameter(StringTable.GetString2(-1716536575), kind);		int result = -1;		DataTable table = new System.Data.DataTable();		table.TableName = this.tableName;		table = null;		if (this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)		{			return result;		}		if (table.Rows.Count > 0)		{			result = 1;		}		else		{			result = 0;		}		return result;	}
	/// <summary>
	/// Also reached through Ctrl+End in OnFormKeyDown. End without Ctrl does nothing, because the
	/// F11 and F12 checks sit in its else branch.
	/// </summary>
	private void CloseButton_Click(object sender, EventArgs e)	{
		// In Add mode a reset keeps the typed code and clears everything else. In Edit mode it
		// reloads currentCode from the database, discarding unsaved changes. The option handler
		// clears and disables status and amount for three fixed values and enables both otherwise.
		// The amount handler stores the absolute value, so -5 becomes 5. The status handler acts
		// only for one option value: an empty mapped status restores storedAmount and unlocks the
		// editor, while any other status locks it at GetAmountForCode(status, storedAmount). Every
		// other option sets the amount to 0.
		this.Close();	}	private void ResetButton_Click(object sender, EventArgs e)	{		if (this.editMode == BeepPlayer.EditMode.Add)		{			string typedCode = this.codeEdit.Text;			this.ResetForm();			this.codeEdit.EditValue = typedCode;		}		else		{			this.LoadRecord(this.currentCode);		}	}	private void OnFormShown(object sender, EventArgs e)	{		BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);	}	private void OnFormClosing(object sender, FormClosingEventArgs e)	{		BeepPlayer.SetStatusText(string.Empty);	}	private void OnFormKeyDown(object sender, KeyEventArgs e)	{		if (e.KeyCode == Keys.Return)		{			SendKeys.Send(StringTable.GetString2(-1716776417));		}		if (e.KeyCode == Keys.End)		{			if (e.Control)			{				this.CloseButton_Click(null, null);			}		}		else if (e.KeyCode == Keys.F11)		{			this.SaveButton_Click(null, null);		}		else if (e.KeyCode == Keys.F12)		{			this.ResetButton_Click(null, null);		}	}	private void OptionCombo_SelectedIndexChanged(object sender, EventArgs e)	{		string option = BeepPlayer.GetSelectedValue(this.optionCombo);		if (option.Equals(StringTable.GetString2(-1716772351)) || option.Equals(StringTable.GetString2(-1716777903)) || option.Equals(StringTable.GetString2(-1716766763)))		{			statusCombo.Text = string.Empty;			statusCombo.Enabled = false;			amountEdit.Enabled = false;		}		else		{			statusCombo.Enabled = true;			amountEdit.Enabled = true;		}	}	private void AmountEdit_EditValueChanged(object sender, EventArgs e)	{		decimal amount = System.Convert.ToDecimal(amountEdit.EditValue);		this.amountEdit.EditValue = Math.Abs(amount);	}	private void TypeCombo_SelectedIndexChanged(object sender, EventArgs e)	{		this.RefreshOptionItems();	}	private void StatusCombo_SelectedIndexChanged(object sender, EventArgs e)	{		if (BeepPlayer.GetSelectedValue(optionCombo).Equals(StringTable.GetString2(-1716766739)))		{			string statusCode = DataValidationHelpers.MapStatusCode(this.statusCombo.Text);			amountEdit.EditValue = DataValidationHelpers.GetAmountForCode(statusCode, storedAmount);			if (string.IsNullOrEmpty(statusCode))			{				this.amountEdit.Enabled = true;				this.amountEdit.EditValue = this.storedAmount;			}			else			{				this.amountEdit.Enabled = false;				this.amountEdit.EditValue = DataValidationHelpers.GetAmountForCode(statusCode, this.storedAmount);			}		}		else		{			this.amountEdit.EditValue = 0;		}	}	protected override void Dispose(bool disposing)
	{
		// Runs only for an explicit dispose and only when the container was created.
		if (disposing && components != null)
		{
			// Disposes every component registered in the container before the base form releases
			// its controls.
			components.Dispose();
		}		base.Dispose(disposing);
	}	private void InitializeComponent()
	{		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm6));		this.notesEdit = new DevExpress.XtraEditors.MemoEdit();		this.infoEdit11 = new DevExpress.XtraEditors.TextEdit();		this.infoEdit10 = new DevExpress.XtraEditors.TextEdit();		this.infoEdit9 = new DevExpress.XtraEditors.TextEdit();		this.infoEdit7 = new DevExpress.XtraEditors.TextEdit();		this.infoEdit8 = new DevExpress.XtraEditors.TextEdit();		this.infoEdit6 = new DevExpress.XtraEditors.TextEdit();		this.infoEdit5 = new DevExpress.XtraEditors.TextEdit();		this.infoEdit4 = new DevExpress.XtraEditors.TextEdit();		this.infoEdit3 = new DevExpress.XtraEditors.TextEdit();		this.infoEdit2 = new DevExpress.XtraEditors.TextEdit();		this.infoEdit1 = new DevExpress.XtraEditors.TextEdit();		this.addressEdit = new DevExpress.XtraEditors.MemoEdit();		this.nameEdit = new DevExpress.XtraEditors.TextEdit();		this.codeEdit = new DevExpress.XtraEditors.TextEdit();		this.buttonPanel = new DevExpress.XtraEditors.PanelControl();		this.resetButton = new DevExpress.XtraEditors.SimpleButton();		this.rightPanel = new System.Windows.Forms.Panel();		this.closeButton = new DevExpress.XtraEditors.SimpleButton();		this.saveButton = new DevExpress.XtraEditors.SimpleButton();		this.codeLabel = new DevExpress.XtraEditors.LabelControl();		this.nameLabel = new DevExpress.XtraEditors.LabelControl();		this.addressLabel = new DevExpress.XtraEditors.LabelControl();		this.infoLabel1 = new DevExpress.XtraEditors.LabelControl();		this.infoLabel2 = new DevExpress.XtraEditors.LabelControl();		this.infoLabel3 = new DevExpress.XtraEditors.LabelControl();		this.infoLabel4 = new DevExpress.XtraEditors.LabelControl();		this.infoLabel5 = new DevExpress.XtraEditors.LabelControl();		this.infoLabel6 = new DevExpress.XtraEditors.LabelControl();		this.infoLabel8 = new DevExpress.XtraEditors.LabelControl();		this.infoLabel7 = new DevExpress.XtraEditors.LabelControl();		this.infoLabel9 = new DevExpress.XtraEditors.LabelControl();		this.infoLabel10 = new DevExpress.XtraEditors.LabelControl();		this.infoLabel11 = new DevExpress.XtraEditors.LabelControl();		this.notesLabel = new DevExpress.XtraEditors.LabelControl();		this.groupLabel = new DevExpress.XtraEditors.LabelControl();		this.groupCombo = new DevExpress.XtraEditors.ComboBoxEdit();		this.infoLabel12 = new DevExpress.XtraEditors.LabelControl();		this.infoEdit12 = new DevExpress.XtraEditors.TextEdit();		this.daysHintLabel = new DevExpress.XtraEditors.LabelControl();		this.daysSpin = new DevExpress.XtraEditors.SpinEdit();		this.daysLabel = new DevExpress.XtraEditors.LabelControl();		this.typeCombo = new DevExpress.XtraEditors.ComboBoxEdit();		this.typeLabel = new DevExpress.XtraEditors.LabelControl();		this.typeHintLabel = new DevExpress.XtraEditors.LabelControl();		this.amountUnitLabel = new DevExpress.XtraEditors.LabelControl();		this.amountLabel = new DevExpress.XtraEditors.LabelControl();		this.amountEdit = new DevExpress.XtraEditors.TextEdit();		this.optionCombo = new DevExpress.XtraEditors.ComboBoxEdit();		this.optionLabel = new DevExpress.XtraEditors.LabelControl();		this.statusLabel = new DevExpress.XtraEditors.LabelControl();		this.statusCombo = new DevExpress.XtraEditors.ComboBoxEdit();		((System.ComponentModel.ISupportInitialize)(this.notesEdit.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit11.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit10.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit9.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit7.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit8.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit6.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit5.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit4.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit3.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit2.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit1.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();		this.buttonPanel.SuspendLayout();		this.rightPanel.SuspendLayout();		((System.ComponentModel.ISupportInitialize)(this.groupCombo.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit12.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.daysSpin.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.optionCombo.Properties)).BeginInit();		((System.ComponentModel.ISupportInitialize)(this.statusCombo.Properties)).BeginInit();		this.SuspendLayout();
		// 
		// notesEdit
		// 
		this.notesEdit.Location = new System.Drawing.Point(273, 255);		this.notesEdit.Name = StringTable.GetString2(-1716756694);		this.notesEdit.Size = new System.Drawing.Size(222, 73);		this.notesEdit.TabIndex = 33;
		// 
		// infoEdit11
		// 
		this.infoEdit11.Location = new System.Drawing.Point(95, 308);		this.infoEdit11.Name = StringTable.GetString2(-1716536803);		this.infoEdit11.Size = new System.Drawing.Size(163, 20);		this.infoEdit11.TabIndex = 29;
		// 
		// infoEdit10
		// 
		this.infoEdit10.Location = new System.Drawing.Point(95, 282);		this.infoEdit10.Name = StringTable.GetString2(-1716549677);		this.infoEdit10.Size = new System.Drawing.Size(163, 20);		this.infoEdit10.TabIndex = 27;
		// 
		// infoEdit9
		// 
		this.infoEdit9.Location = new System.Drawing.Point(95, 256);		this.infoEdit9.Name = StringTable.GetString2(-1716549710);		this.infoEdit9.Size = new System.Drawing.Size(163, 20);		this.infoEdit9.TabIndex = 25;
		// 
		// infoEdit7
		// 
		this.infoEdit7.Location = new System.Drawing.Point(95, 191);		this.infoEdit7.Name = StringTable.GetString2(-1716540206);		this.infoEdit7.Size = new System.Drawing.Size(163, 20);		this.infoEdit7.TabIndex = 21;
		// 
		// infoEdit8
		// 
		this.infoEdit8.Location = new System.Drawing.Point(95, 217);		this.infoEdit8.Name = StringTable.GetString2(-1716549739);		this.infoEdit8.Size = new System.Drawing.Size(163, 20);		this.infoEdit8.TabIndex = 23;
		// 
		// infoEdit6
		// 
		this.infoEdit6.Location = new System.Drawing.Point(332, 165);		this.infoEdit6.Name = StringTable.GetString2(-1716626149);		this.infoEdit6.Size = new System.Drawing.Size(163, 20);		this.infoEdit6.TabIndex = 19;
		// 
		// infoEdit5
		// 
		this.infoEdit5.Location = new System.Drawing.Point(95, 165);		this.infoEdit5.Name = StringTable.GetString2(-1716549752);		this.infoEdit5.Size = new System.Drawing.Size(163, 20);		this.infoEdit5.TabIndex = 17;
		// 
		// infoEdit4
		// 
		this.infoEdit4.Location = new System.Drawing.Point(332, 139);		this.infoEdit4.Name = StringTable.GetString2(-1716549753);		this.infoEdit4.Size = new System.Drawing.Size(163, 20);		this.infoEdit4.TabIndex = 15;
		// 
		// infoEdit3
		// 
		this.infoEdit3.Location = new System.Drawing.Point(95, 139);		this.infoEdit3.Name = StringTable.GetString2(-1716538388);		this.infoEdit3.Size = new System.Drawing.Size(163, 20);		this.infoEdit3.TabIndex = 13;
		// 
		// infoEdit2
		// 
		this.infoEdit2.Location = new System.Drawing.Point(332, 113);		this.infoEdit2.Name = StringTable.GetString2(-1716549723);		this.infoEdit2.Size = new System.Drawing.Size(163, 20);		this.infoEdit2.TabIndex = 11;
		// 
		// infoEdit1
		// 
		this.infoEdit1.Location = new System.Drawing.Point(95, 113);		this.infoEdit1.Name = StringTable.GetString2(-1716539283);		this.infoEdit1.Size = new System.Drawing.Size(163, 20);		this.infoEdit1.TabIndex = 9;
		// 
		// addressEdit
		// 
		this.addressEdit.Location = new System.Drawing.Point(95, 64);		this.addressEdit.Name = StringTable.GetString2(-1716549696);		this.addressEdit.Size = new System.Drawing.Size(400, 43);		this.addressEdit.TabIndex = 7;
		// 
		// nameEdit
		// 
		this.nameEdit.Location = new System.Drawing.Point(95, 38);		this.nameEdit.Name = StringTable.GetString2(-1716737105);		this.nameEdit.Properties.MaxLength = 150;		this.nameEdit.Size = new System.Drawing.Size(400, 20);		this.nameEdit.TabIndex = 5;
		// 
		// codeEdit
		// 
		this.codeEdit.Location = new System.Drawing.Point(95, 12);		this.codeEdit.Name = StringTable.GetString2(-1716746226);		this.codeEdit.Properties.MaxLength = 50;		this.codeEdit.Size = new System.Drawing.Size(163, 20);		this.codeEdit.TabIndex = 1;
		// 
		// buttonPanel
		// 
		this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;		this.buttonPanel.Controls.Add(this.resetButton);		this.buttonPanel.Controls.Add(this.rightPanel);		this.buttonPanel.Controls.Add(this.saveButton);		this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;		this.buttonPanel.Location = new System.Drawing.Point(0, 385);		this.buttonPanel.Name = StringTable.GetString2(-1716754861);		this.buttonPanel.Size = new System.Drawing.Size(833, 36);		this.buttonPanel.TabIndex = 34;
		// 
		// resetButton
		// 
		this.resetButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));		this.resetButton.Location = new System.Drawing.Point(100, 6);		this.resetButton.Name = StringTable.GetString2(-1716765406);		this.resetButton.Size = new System.Drawing.Size(84, 24);		this.resetButton.TabIndex = 1;		this.resetButton.Text = StringTable.GetString2(-1716773378);		this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
		// 
		// rightPanel
		// 
		this.rightPanel.Controls.Add(this.closeButton);		this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;		this.rightPanel.Location = new System.Drawing.Point(726, 0);		this.rightPanel.Name = StringTable.GetString2(-1716762223);		this.rightPanel.Size = new System.Drawing.Size(107, 36);		this.rightPanel.TabIndex = 2;
		// 
		// closeButton
		// 
		this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));		this.closeButton.Location = new System.Drawing.Point(17, 6);		this.closeButton.Name = StringTable.GetString2(-1716754758);		this.closeButton.Size = new System.Drawing.Size(84, 24);		this.closeButton.TabIndex = 0;		this.closeButton.Text = StringTable.GetString2(-1716754773);		this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
		// 
		// saveButton
		// 
		this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));		this.saveButton.Location = new System.Drawing.Point(12, 6);		this.saveButton.Name = StringTable.GetString2(-1716764821);		this.saveButton.Size = new System.Drawing.Size(84, 24);		this.saveButton.TabIndex = 0;		this.saveButton.Text = StringTable.GetString2(-1716764837);		this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
		// 
		// codeLabel
		// 
		this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.codeLabel.Location = new System.Drawing.Point(8, 16);		this.codeLabel.Name = StringTable.GetString2(-1716773791);		this.codeLabel.Size = new System.Drawing.Size(81, 13);		this.codeLabel.TabIndex = 0;		this.codeLabel.Text = StringTable.GetString2(-1716739338);
		// 
		// nameLabel
		// 
		this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.nameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.nameLabel.Location = new System.Drawing.Point(8, 41);		this.nameLabel.Name = StringTable.GetString2(-1716764885);		this.nameLabel.Size = new System.Drawing.Size(81, 13);		this.nameLabel.TabIndex = 4;		this.nameLabel.Text = StringTable.GetString2(-1716773714);
		// 
		// addressLabel
		// 
		this.addressLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.addressLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.addressLabel.Location = new System.Drawing.Point(8, 66);		this.addressLabel.Name = StringTable.GetString2(-1716764941);		this.addressLabel.Size = new System.Drawing.Size(81, 13);		this.addressLabel.TabIndex = 6;		this.addressLabel.Text = StringTable.GetString2(-1716626107);
		// 
		// infoLabel1
		// 
		this.infoLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel1.Location = new System.Drawing.Point(8, 116);		this.infoLabel1.Name = StringTable.GetString2(-1716773755);		this.infoLabel1.Size = new System.Drawing.Size(81, 13);		this.infoLabel1.TabIndex = 8;		this.infoLabel1.Text = StringTable.GetString2(-1716549664);
		// 
		// infoLabel2
		// 
		this.infoLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel2.Location = new System.Drawing.Point(264, 116);		this.infoLabel2.Name = StringTable.GetString2(-1716773710);		this.infoLabel2.Size = new System.Drawing.Size(62, 13);		this.infoLabel2.TabIndex = 10;		this.infoLabel2.Text = StringTable.GetString2(-1716549647);
		// 
		// infoLabel3
		// 
		this.infoLabel3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel3.Location = new System.Drawing.Point(8, 142);		this.infoLabel3.Name = StringTable.GetString2(-1716773520);		this.infoLabel3.Size = new System.Drawing.Size(81, 13);		this.infoLabel3.TabIndex = 12;		this.infoLabel3.Text = StringTable.GetString2(-1716538402);
		// 
		// infoLabel4
		// 
		this.infoLabel4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel4.Location = new System.Drawing.Point(264, 142);		this.infoLabel4.Name = StringTable.GetString2(-1716773465);		this.infoLabel4.Size = new System.Drawing.Size(62, 13);		this.infoLabel4.TabIndex = 14;		this.infoLabel4.Text = StringTable.GetString2(-1716550654);
		// 
		// infoLabel5
		// 
		this.infoLabel5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel5.Location = new System.Drawing.Point(8, 168);		this.infoLabel5.Name = StringTable.GetString2(-1716773635);		this.infoLabel5.Size = new System.Drawing.Size(81, 13);		this.infoLabel5.TabIndex = 16;		this.infoLabel5.Text = StringTable.GetString2(-1716626133);
		// 
		// infoLabel6
		// 
		this.infoLabel6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel6.Location = new System.Drawing.Point(264, 168);		this.infoLabel6.Name = StringTable.GetString2(-1716758431);		this.infoLabel6.Size = new System.Drawing.Size(62, 13);		this.infoLabel6.TabIndex = 18;		this.infoLabel6.Text = StringTable.GetString2(-1716626176);
		// 
		// infoLabel8
		// 
		this.infoLabel8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel8.Location = new System.Drawing.Point(8, 220);		this.infoLabel8.Name = StringTable.GetString2(-1716683970);		this.infoLabel8.Size = new System.Drawing.Size(81, 13);		this.infoLabel8.TabIndex = 22;		this.infoLabel8.Text = StringTable.GetString2(-1716550639);
		// 
		// infoLabel7
		// 
		this.infoLabel7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel7.Location = new System.Drawing.Point(8, 194);		this.infoLabel7.Name = StringTable.GetString2(-1716734348);		this.infoLabel7.Size = new System.Drawing.Size(81, 13);		this.infoLabel7.TabIndex = 20;		this.infoLabel7.Text = StringTable.GetString2(-1716540219);
		// 
		// infoLabel9
		// 
		this.infoLabel9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel9.Location = new System.Drawing.Point(8, 259);		this.infoLabel9.Name = StringTable.GetString2(-1716683810);		this.infoLabel9.Size = new System.Drawing.Size(81, 13);		this.infoLabel9.TabIndex = 24;		this.infoLabel9.Text = StringTable.GetString2(-1716550623);
		// 
		// infoLabel10
		// 
		this.infoLabel10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel10.Location = new System.Drawing.Point(8, 285);		this.infoLabel10.Name = StringTable.GetString2(-1716683879);		this.infoLabel10.Size = new System.Drawing.Size(81, 13);		this.infoLabel10.TabIndex = 26;		this.infoLabel10.Text = StringTable.GetString2(-1716550606);
		// 
		// infoLabel11
		// 
		this.infoLabel11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel11.Location = new System.Drawing.Point(8, 311);		this.infoLabel11.Name = StringTable.GetString2(-1716758486);		this.infoLabel11.Size = new System.Drawing.Size(81, 13);		this.infoLabel11.TabIndex = 28;		this.infoLabel11.Text = StringTable.GetString2(-1716536790);
		// 
		// notesLabel
		// 
		this.notesLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.notesLabel.Location = new System.Drawing.Point(273, 236);		this.notesLabel.Name = StringTable.GetString2(-1716758520);		this.notesLabel.Size = new System.Drawing.Size(81, 13);		this.notesLabel.TabIndex = 32;		this.notesLabel.Text = StringTable.GetString2(-1716756906);
		// 
		// groupLabel
		// 
		this.groupLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.groupLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.groupLabel.Location = new System.Drawing.Point(287, 16);		this.groupLabel.Name = StringTable.GetString2(-1716773543);		this.groupLabel.Size = new System.Drawing.Size(76, 13);		this.groupLabel.TabIndex = 2;		this.groupLabel.Text = StringTable.GetString2(-1716773554);
		// 
		// groupCombo
		// 
		this.groupCombo.Location = new System.Drawing.Point(369, 12);		this.groupCombo.Name = StringTable.GetString2(-1716773572);		this.groupCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {															new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});		this.groupCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;		this.groupCombo.Properties.ValidateOnEnterKey = true;		this.groupCombo.Size = new System.Drawing.Size(126, 20);		this.groupCombo.TabIndex = 3;
		// 
		// infoLabel12
		// 
		this.infoLabel12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.infoLabel12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.infoLabel12.Location = new System.Drawing.Point(8, 337);		this.infoLabel12.Name = StringTable.GetString2(-1716614164);		this.infoLabel12.Size = new System.Drawing.Size(81, 13);		this.infoLabel12.TabIndex = 30;		this.infoLabel12.Text = StringTable.GetString2(-1716551574);
		// 
		// infoEdit12
		// 
		this.infoEdit12.Location = new System.Drawing.Point(95, 334);		this.infoEdit12.Name = StringTable.GetString2(-1716551587);		this.infoEdit12.Size = new System.Drawing.Size(163, 20);		this.infoEdit12.TabIndex = 31;
		// 
		// daysHintLabel
		// 
		this.daysHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.daysHintLabel.Location = new System.Drawing.Point(627, 38);		this.daysHintLabel.Name = StringTable.GetString2(-1716615741);		this.daysHintLabel.Size = new System.Drawing.Size(159, 13);		this.daysHintLabel.TabIndex = 45;		this.daysHintLabel.Text = StringTable.GetString2(-1716550251);
		// 
		// daysSpin
		// 
		this.daysSpin.EditValue = new decimal(new int[] {															0,															0,															0,															0});		this.daysSpin.Location = new System.Drawing.Point(627, 13);		this.daysSpin.Name = StringTable.GetString2(-1716550285);		this.daysSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {															new DevExpress.XtraEditors.Controls.EditorButton()});		this.daysSpin.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);		this.daysSpin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;		this.daysSpin.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);		this.daysSpin.Properties.MaxLength = 3;		this.daysSpin.Properties.MaxValue = new decimal(new int[] {															300,															0,															0,															0});		this.daysSpin.Size = new System.Drawing.Size(55, 20);		this.daysSpin.TabIndex = 44;
		// 
		// daysLabel
		// 
		this.daysLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.daysLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.daysLabel.Location = new System.Drawing.Point(504, 16);		this.daysLabel.Name = StringTable.GetString2(-1716614781);		this.daysLabel.Size = new System.Drawing.Size(117, 13);		this.daysLabel.TabIndex = 43;		this.daysLabel.Text = StringTable.GetString2(-1716550303);
		// 
		// typeCombo
		// 
		this.typeCombo.Location = new System.Drawing.Point(627, 99);		this.typeCombo.Name = StringTable.GetString2(-1716549860);		this.typeCombo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));		this.typeCombo.Properties.Appearance.Options.UseFont = true;		this.typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {															new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});		this.typeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;		this.typeCombo.Size = new System.Drawing.Size(118, 20);		this.typeCombo.TabIndex = 81;		this.typeCombo.SelectedIndexChanged += new System.EventHandler(this.TypeCombo_SelectedIndexChanged);
		// 
		// typeLabel
		// 
		this.typeLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));		this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.typeLabel.Location = new System.Drawing.Point(504, 101);		this.typeLabel.Name = StringTable.GetString2(-1716549887);		this.typeLabel.Size = new System.Drawing.Size(117, 16);		this.typeLabel.TabIndex = 82;		this.typeLabel.Text = StringTable.GetString2(-1716549892);
		// 
		// typeHintLabel
		// 
		this.typeHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.typeHintLabel.Location = new System.Drawing.Point(627, 125);		this.typeHintLabel.Name = StringTable.GetString2(-1716754545);		this.typeHintLabel.Size = new System.Drawing.Size(194, 13);		this.typeHintLabel.TabIndex = 83;		this.typeHintLabel.Text = StringTable.GetString2(-1716549836);
		// 
		// amountUnitLabel
		// 
		this.amountUnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.amountUnitLabel.Location = new System.Drawing.Point(688, 217);		this.amountUnitLabel.Name = StringTable.GetString2(-1716614159);		this.amountUnitLabel.Size = new System.Drawing.Size(37, 13);		this.amountUnitLabel.TabIndex = 96;		this.amountUnitLabel.Text = StringTable.GetString2(-1716738338);
		// 
		// amountLabel
		// 
		this.amountLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));		this.amountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.amountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.amountLabel.Location = new System.Drawing.Point(504, 214);		this.amountLabel.Name = StringTable.GetString2(-1716613565);		this.amountLabel.Size = new System.Drawing.Size(117, 16);		this.amountLabel.TabIndex = 95;		this.amountLabel.Text = StringTable.GetString2(-1716540086);
		// 
		// amountEdit
		// 
		this.amountEdit.EditValue = new decimal(new int[] {															0,															0,															0,															0});		this.amountEdit.Location = new System.Drawing.Point(627, 213);		this.amountEdit.Name = StringTable.GetString2(-1716540122);		this.amountEdit.Properties.Appearance.Options.UseTextOptions = true;		this.amountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.amountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);		this.amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;		this.amountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);		this.amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;		this.amountEdit.Size = new System.Drawing.Size(55, 20);		this.amountEdit.TabIndex = 94;		this.amountEdit.EditValueChanged += new System.EventHandler(this.AmountEdit_EditValueChanged);
		// 
		// optionCombo
		// 
		this.optionCombo.Location = new System.Drawing.Point(627, 161);		this.optionCombo.Name = StringTable.GetString2(-1716549767);		this.optionCombo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));		this.optionCombo.Properties.Appearance.Options.UseFont = true;		this.optionCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {															new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});		this.optionCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;		this.optionCombo.Size = new System.Drawing.Size(118, 20);		this.optionCombo.TabIndex = 92;		this.optionCombo.SelectedIndexChanged += new System.EventHandler(this.OptionCombo_SelectedIndexChanged);
		// 
		// optionLabel
		// 
		this.optionLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));		this.optionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.optionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.optionLabel.Location = new System.Drawing.Point(504, 163);		this.optionLabel.Name = StringTable.GetString2(-1716615934);		this.optionLabel.Size = new System.Drawing.Size(117, 16);		this.optionLabel.TabIndex = 93;		this.optionLabel.Text = StringTable.GetString2(-1716549805);
		// 
		// statusLabel
		// 
		this.statusLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));		this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;		this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;		this.statusLabel.Location = new System.Drawing.Point(504, 189);		this.statusLabel.Name = StringTable.GetString2(-1716613345);		this.statusLabel.Size = new System.Drawing.Size(117, 16);		this.statusLabel.TabIndex = 97;		this.statusLabel.Text = StringTable.GetString2(-1716612122);
		// 
		// statusCombo
		// 
		this.statusCombo.Location = new System.Drawing.Point(627, 187);		this.statusCombo.Name = StringTable.GetString2(-1716613090);		this.statusCombo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));		this.statusCombo.Properties.Appearance.Options.UseFont = true;		this.statusCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {															new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});		this.statusCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;		this.statusCombo.Size = new System.Drawing.Size(118, 20);		this.statusCombo.TabIndex = 98;		this.statusCombo.SelectedIndexChanged += new System.EventHandler(this.StatusCombo_SelectedIndexChanged);
		// 
		// RecordEditForm6
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;		this.ClientSize = new System.Drawing.Size(833, 421);		this.Controls.Add(this.statusCombo);		this.Controls.Add(this.statusLabel);		this.Controls.Add(this.amountUnitLabel);		this.Controls.Add(this.amountLabel);		this.Controls.Add(this.amountEdit);		this.Controls.Add(this.optionCombo);		this.Controls.Add(this.optionLabel);		this.Controls.Add(this.typeHintLabel);		this.Controls.Add(this.typeCombo);		this.Controls.Add(this.typeLabel);		this.Controls.Add(this.daysHintLabel);		this.Controls.Add(this.daysSpin);		this.Controls.Add(this.infoLabel12);		this.Controls.Add(this.infoEdit12);		this.Controls.Add(this.groupLabel);		this.Controls.Add(this.groupCombo);		this.Controls.Add(this.notesLabel);		this.Controls.Add(this.infoLabel11);		this.Controls.Add(this.infoLabel10);		this.Controls.Add(this.infoLabel9);		this.Controls.Add(this.infoLabel7);		this.Controls.Add(this.infoLabel8);		this.Controls.Add(this.infoLabel6);		this.Controls.Add(this.infoLabel5);		this.Controls.Add(this.infoLabel4);		this.Controls.Add(this.infoLabel3);		this.Controls.Add(this.infoLabel2);		this.Controls.Add(this.infoLabel1);		this.Controls.Add(this.addressLabel);		this.Controls.Add(this.nameLabel);		this.Controls.Add(this.codeLabel);		this.Controls.Add(this.buttonPanel);		this.Controls.Add(this.notesEdit);		this.Controls.Add(this.codeEdit);		this.Controls.Add(this.infoEdit11);		this.Controls.Add(this.nameEdit);		this.Controls.Add(this.infoEdit10);		this.Controls.Add(this.addressEdit);		this.Controls.Add(this.infoEdit9);		this.Controls.Add(this.infoEdit1);		this.Controls.Add(this.infoEdit7);		this.Controls.Add(this.infoEdit2);		this.Controls.Add(this.infoEdit8);		this.Controls.Add(this.infoEdit3);		this.Controls.Add(this.infoEdit6);		this.Controls.Add(this.infoEdit4);		this.Controls.Add(this.infoEdit5);		this.Controls.Add(this.daysLabel);		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));		this.KeyPreview = true;		this.Name = StringTable.GetString2(-1716525378);		this.ShowInTaskbar = false;		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;		this.Text = StringTable.GetString2(-1716525149);		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);		this.Load += new System.EventHandler(this.OnFormLoad);		this.Shown += new System.EventHandler(this.OnFormShown);		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);		((System.ComponentModel.ISupportInitialize)(this.notesEdit.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit11.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit10.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit9.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit7.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit8.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit6.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit5.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit4.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit3.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit2.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit1.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();		this.buttonPanel.ResumeLayout(false);		this.rightPanel.ResumeLayout(false);		((System.ComponentModel.ISupportInitialize)(this.groupCombo.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.infoEdit12.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.daysSpin.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.typeCombo.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.optionCombo.Properties)).EndInit();		((System.ComponentModel.ISupportInitialize)(this.statusCombo.Properties)).EndInit();		this.ResumeLayout(false);	}
}
