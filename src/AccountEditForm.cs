/*
 * Dialog for creating or editing one user account record. The parameterless constructor opens it
 * in add mode, and the string overload opens it in edit mode for that ID. On Load, PrepareControls
 * fills the combos and lookup and reads the group-change permission, then LoadAccount copies the
 * stored row into the editors. Saving validates the fields in order, then builds an insert or an
 * update through the shared PostgresAccess instance. On success it refreshes open user management
 * forms, reloads cached reference names and writes an audit entry, and the form stays open in edit
 * mode for the saved ID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class AccountEditForm : XtraForm
{
	/// <summary>
	/// Extra text passed as the last argument of the audit entry written after each successful
	/// save; callers can set it before saving.
	/// </summary>
	public string auditNote = string.Empty;

	private IContainer components;

	private LabelControl passwordLabel;

	private TextEdit passwordEdit;

	private LabelControl userIdLabel;

	private TextEdit userIdEdit;

	private LabelControl userNameLabel;

	private TextEdit userNameEdit;

	private LabelControl confirmLabel;

	private TextEdit confirmEdit;

	private SimpleButton closeButton;

	private SimpleButton saveButton;

	private LabelControl groupLabel;

	private ComboBoxEdit groupCombo;

	private LabelControl levelLabel;

	private ComboBoxEdit levelCombo;

	private GroupControl accountGroupBox;

	private LabelControl activeLabel;

	private CheckEdit activeCheck;

	private LabelControl scopeLabel;

	private RadioGroup scopeRadio;

	private LookUpEdit linkedLookup;

	private LabelControl linkedLabel;

	private PostgresAccess database;

	private LookupService lookupService;

	private Bootstrapper bootstrapper;

	/// <summary>
	/// ID of the record being edited. In edit mode it is the update condition value, so it keeps
	/// the loaded ID even if the user ID box is changed, until a save succeeds.
	/// </summary>
	private string userId = string.Empty;

	/// <summary>
	/// Decides whether SaveAccount inserts or updates. It switches to Edit after a successful save,
	/// so a second save updates the new row instead of inserting it again.
	/// </summary>
	private BeepPlayer.EditMode editMode;

	private PriceCalculator2 priceCalculator;

	/// <summary>
	/// Result of the access check made in PrepareControls; ScopeRadio_EditValueChanged uses it to
	/// keep the group combo disabled when that access is missing.
	/// </summary>
	private bool canChangeGroup;

	/// <summary>
	/// Add mode: userId starts empty and is taken from the user ID box on save.
	/// </summary>
	public AccountEditForm()
	{
		InitializeComponent();
		editMode = BeepPlayer.EditMode.Add;
		database = new PostgresAccess(SharedState.CurrentSession);
		lookupService = new LookupService(SharedState.CurrentSession);
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		bootstrapper = new Bootstrapper();
		userId = string.Empty;
	}

	/// <summary>
	/// Edit mode for the given ID, which LoadAccount queries and SaveAccount uses as the update
	/// condition.
	/// </summary>
	public AccountEditForm(string userId)
	{
		InitializeComponent();
		editMode = BeepPlayer.EditMode.Edit;
		database = new PostgresAccess(SharedState.CurrentSession);
		lookupService = new LookupService(SharedState.CurrentSession);
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		bootstrapper = new Bootstrapper();
		this.userId = userId;
	}

	/// <summary>
	/// Runs before LoadAccount so the combos and lookup already hold their items when the stored
	/// values are assigned. The linked lookup starts hidden; LevelCombo_SelectedIndexChanged shows
	/// it.
	/// </summary>
	private void PrepareControls()
	{
		linkedLabel.Visible = false;
		linkedLookup.Visible = false;
		lookupService.FillComboWithEnable(groupCombo, true);
		bootstrapper.FillGroupCombo(levelCombo);
		lookupService.LoadLookupByCode(linkedLookup, StringTable.GetString2(-1716535514));
		activeCheck.Checked = false;
		scopeRadio.EditValue = StringTable.GetString2(-1717439132);
		// Read before LoadAccount assigns the stored scope, so the scope change handler sees the
		// right permission when that assignment fires it.
		canChangeGroup = bootstrapper.HasAccess(StringTable.GetString2(-1717152679), Bootstrapper.AccessLevel.View, false);
	}

	private void Form_Load(object sender, EventArgs e)
	{
		PrepareControls();
		LoadAccount();
	}

	private void LoadAccount()
	{
		// For one fixed ID, compared after upper-casing, the ID, group and level cannot be edited.
		if (userId.ToUpper().Equals(StringTable.GetString2(-1717442045)))
		{
			userIdEdit.Enabled = false;
			groupCombo.Enabled = false;
			levelCombo.Enabled = false;
		}
		database.Prepare(StringTable.GetString2(-1717450667));
		database.AddParameter(StringTable.GetString2(-1717480602), userId);
		DataTable table = null;
		// A positive return from Fill stops loading and leaves the defaults set by
		// PrepareControls.
		if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
		{
			return;
		}
		if (table.Rows.Count > 0)
		{
			// Set up with the same block size, salt and pass phrase as in SaveAccount; the two
			// setups must stay identical for stored passwords to be read back.
			SymmetricCipher cipher = new SymmetricCipher();
			cipher.SetBlockSize(256);
			cipher.SetSaltText(StringTable.GetString2(-1716712563));
			cipher.SetPassPhrase(SharedText.ThirdText);
			DataRow row = table.Rows[0];
			userIdEdit.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716709612)]);
			userNameEdit.Text = BeepPlayer.ToText(row[StringTable.GetString2(-1716733415)]);
			// The stored password column goes through the cipher and fills both boxes, so an
			// unchanged edit passes the match check in SaveAccount.
			passwordEdit.Text = cipher.EncryptDirect(BeepPlayer.ToText(row[StringTable.GetString2(-1716709625)]), false);
			confirmEdit.Text = cipher.EncryptDirect(BeepPlayer.ToText(row[StringTable.GetString2(-1716709625)]), false);
			levelCombo.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777888)]);
			groupCombo.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716709624)]);
			activeCheck.Checked = BeepPlayer.ToBool(row[StringTable.GetString2(-1716709817)]);
			scopeRadio.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
			linkedLookup.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1717005610)]);
		}
	}

	/// <summary>
	/// Checks run in order, and the first failure shows a message, focuses that control and returns
	/// without touching the database. Example: with both the name and the password empty, only the
	/// name is reported.
	/// </summary>
	private void SaveAccount()
	{
		string errors = string.Empty;
		string action = string.Empty;
		EmptyMarker.AuditSeverity severity = EmptyMarker.AuditSeverity.Added;
		if (userIdEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717450720)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			userIdEdit.Focus();
			return;
		}
		if (userNameEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717450747)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			userNameEdit.Focus();
			return;
		}
		if (groupCombo.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717449736)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			groupCombo.Focus();
			return;
		}
		if (levelCombo.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717449785)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			levelCombo.Focus();
			return;
		}
		// The linked lookup is required only when the level equals this one value, the same value
		// that makes it visible.
		if (levelCombo.Text.Trim().Equals(StringTable.GetString2(-1717481255)) && linkedLookup.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717449821)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			levelCombo.Focus();
			return;
		}
		if (passwordEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717449853)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			passwordEdit.Focus();
			return;
		}
		if (confirmEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717449886)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			confirmEdit.Focus();
			return;
		}
		// Both values are trimmed before comparing, and the trimmed password is what gets
		// encrypted.
		if (!passwordEdit.Text.Trim().Equals(confirmEdit.Text.Trim()))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717449909)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			confirmEdit.Focus();
			return;
		}
		int errorCount = 0;
		SymmetricCipher cipher = new SymmetricCipher();
		cipher.SetBlockSize(256);
		cipher.SetSaltText(StringTable.GetString2(-1716712563));
		cipher.SetPassPhrase(SharedText.ThirdText);
		if (editMode == BeepPlayer.EditMode.Edit)
		{
			severity = EmptyMarker.AuditSeverity.Changed;
			action = StringTable.GetString2(-1717450029);
			database.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716709802));
			database.AddParameter(StringTable.GetString2(-1716709612), userIdEdit.Text.Trim());
			database.AddParameter(StringTable.GetString2(-1716709625), cipher.Encrypt(passwordEdit.Text.Trim(), false));
			database.AddParameter(StringTable.GetString2(-1716733415), userNameEdit.Text.Trim());
			database.AddParameter(StringTable.GetString2(-1716709624), groupCombo.EditValue);
			database.AddParameter(StringTable.GetString2(-1716777888), levelCombo.EditValue);
			database.AddParameter(StringTable.GetString2(-1716709817), activeCheck.Checked);
			database.AddParameter(StringTable.GetString2(-1716755260), scopeRadio.EditValue);
			// The linked value is written only for that level; for other levels the column is left
			// out of the update.
			if (levelCombo.EditValue.Equals(StringTable.GetString2(-1717481255)))
			{
				database.AddParameter(StringTable.GetString2(-1717005610), linkedLookup.EditValue);
			}
			// Matches on the userId field, not the text box, so changing the ID updates the
			// existing row.
			database.AddCondition(StringTable.GetString2(-1716709612), StringTable.GetString2(-1716768230), userId, StringTable.GetString2(-1716768566));
		}
		else if (editMode == BeepPlayer.EditMode.Add)
		{
			severity = EmptyMarker.AuditSeverity.Added;
			action = StringTable.GetString2(-1717450045);
			// Set before the insert so the same value is used as the key parameter.
			userId = userIdEdit.Text.Trim();
			database.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716709802));
			database.AddParameter(StringTable.GetString2(-1716709612), userId);
			database.AddParameter(StringTable.GetString2(-1716709625), cipher.Encrypt(passwordEdit.Text.Trim(), false));
			database.AddParameter(StringTable.GetString2(-1716733415), userNameEdit.Text.Trim());
			database.AddParameter(StringTable.GetString2(-1716777888), levelCombo.EditValue);
			database.AddParameter(StringTable.GetString2(-1716709817), activeCheck.Checked);
			database.AddParameter(StringTable.GetString2(-1716709624), groupCombo.EditValue);
			database.AddParameter(StringTable.GetString2(-1716755260), scopeRadio.EditValue);
			if (levelCombo.EditValue.Equals(StringTable.GetString2(-1717481255)))
			{
				// Only new accounts with the linked level get this extra false flag.
				database.AddParameter(StringTable.GetString2(-1717481398), false);
				database.AddParameter(StringTable.GetString2(-1717005610), linkedLookup.EditValue);
			}
		}
		try
		{
			// Only DataException is caught and turned into a message; any other exception leaves
			// this method, so errorCount reaches at most 1.
			database.Execute();
		}
		catch (DataException ex)
		{
			errors = errors + ex.Message + StringTable.GetString2(-1716765719);
			errorCount++;
		}
		if (errorCount > 0)
		{
			errors = string.Format(StringTable.GetString2(-1717450063), errors);
			MessageBox.Show(errors, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		RefreshUserManagementForms();
		ReloadReferenceNames();
		// From here on the saved ID is the key for later updates.
		userId = userIdEdit.Text.Trim();
		editMode = BeepPlayer.EditMode.Edit;
		// Severity and action reflect the branch taken: Added for an insert, Changed for an
		// update.
		EmptyMarker.WriteAudit(EmptyMarker.ReportKind.User, userId, action, severity, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, auditNote);
		MessageBox.Show(string.Format(StringTable.GetString2(-1717450086), userId), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	private void ReloadReferenceNames()
	{
		ReferenceCache.GetInstance().ReloadNames();
	}

	private void RefreshUserManagementForms()
	{
		// Open forms are matched by their Name property and asked to reload their grid so they
		// show the saved account.
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form form = Application.OpenForms[i];
			if (form.Name.Equals(StringTable.GetString2(-1717450635)))
			{
				((UserManagementForm)form).RefreshGrid();
			}
		}
	}

	private void CloseButton_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void SaveButton_Click(object sender, EventArgs e)
	{
		SaveAccount();
	}

	private void UserIdEdit_EditValueChanged(object sender, EventArgs e)
	{
		// Forces the ID to upper case as it changes, in line with the upper-cased comparison in
		// LoadAccount.
		userIdEdit.EditValue = userIdEdit.EditValue.ToString().ToUpper();
	}

	private void ScopeRadio_EditValueChanged(object sender, EventArgs e)
	{
		// The group combo is enabled only for the default scope value and only when canChangeGroup
		// is true; any other scope disables it.
		if (scopeRadio.EditValue.ToString().Equals(StringTable.GetString2(-1717439132)))
		{
			groupCombo.Enabled = true;
			if (!canChangeGroup)
			{
				groupCombo.Enabled = false;
			}
		}
		else
		{
			groupCombo.Enabled = false;
		}
	}

	private void LevelCombo_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Shows the linked row only for the one level value that SaveAccount requires it for, and
		// hides it otherwise.
		if (levelCombo.EditValue.Equals(StringTable.GetString2(-1717481255)))
		{
			linkedLabel.Visible = true;
			linkedLookup.Visible = true;
		}
		else
		{
			linkedLabel.Visible = false;
			linkedLookup.Visible = false;
		}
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
	/// Designer layout. Passwords are masked and limited to 15 characters, and the user ID to 20;
	/// both combos disable text entry so only listed items can be chosen. Event handlers are
	/// attached here after the scope radio's initial value is set, so that assignment does not run
	/// ScopeRadio_EditValueChanged.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(AccountEditForm));
		closeButton = new SimpleButton();
		saveButton = new SimpleButton();
		passwordLabel = new LabelControl();
		passwordEdit = new TextEdit();
		userIdLabel = new LabelControl();
		userIdEdit = new TextEdit();
		userNameLabel = new LabelControl();
		userNameEdit = new TextEdit();
		confirmLabel = new LabelControl();
		confirmEdit = new TextEdit();
		groupLabel = new LabelControl();
		groupCombo = new ComboBoxEdit();
		levelLabel = new LabelControl();
		levelCombo = new ComboBoxEdit();
		accountGroupBox = new GroupControl();
		linkedLookup = new LookUpEdit();
		linkedLabel = new LabelControl();
		scopeRadio = new RadioGroup();
		scopeLabel = new LabelControl();
		activeCheck = new CheckEdit();
		activeLabel = new LabelControl();
		passwordEdit.Properties.BeginInit();
		userIdEdit.Properties.BeginInit();
		userNameEdit.Properties.BeginInit();
		confirmEdit.Properties.BeginInit();
		groupCombo.Properties.BeginInit();
		levelCombo.Properties.BeginInit();
		accountGroupBox.BeginInit();
		accountGroupBox.SuspendLayout();
		linkedLookup.Properties.BeginInit();
		scopeRadio.Properties.BeginInit();
		activeCheck.Properties.BeginInit();
		SuspendLayout();
		passwordLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		passwordLabel.AutoSizeMode = LabelAutoSizeMode.None;
		passwordLabel.Location = new System.Drawing.Point(14, 279);
		passwordLabel.Name = StringTable.GetString2(-1716764885);
		passwordLabel.Size = new System.Drawing.Size(109, 13);
		passwordLabel.TabIndex = 10;
		passwordLabel.Text = StringTable.GetString2(-1717451613);
		passwordEdit.Location = new System.Drawing.Point(133, 276);
		passwordEdit.Name = StringTable.GetString2(-1717450138);
		passwordEdit.Properties.MaxLength = 15;
		passwordEdit.Properties.PasswordChar = '*';
		passwordEdit.Size = new System.Drawing.Size(132, 20);
		passwordEdit.TabIndex = 12;
		userIdLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		userIdLabel.AutoSizeMode = LabelAutoSizeMode.None;
		userIdLabel.Location = new System.Drawing.Point(16, 45);
		userIdLabel.Name = StringTable.GetString2(-1716764941);
		userIdLabel.Size = new System.Drawing.Size(109, 13);
		userIdLabel.TabIndex = 0;
		userIdLabel.Text = StringTable.GetString2(-1717450136);
		userIdEdit.Location = new System.Drawing.Point(133, 42);
		userIdEdit.Name = StringTable.GetString2(-1717450152);
		userIdEdit.Properties.MaxLength = 20;
		userIdEdit.Size = new System.Drawing.Size(132, 20);
		userIdEdit.TabIndex = 1;
		userIdEdit.EditValueChanged += UserIdEdit_EditValueChanged;
		userNameLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		userNameLabel.AutoSizeMode = LabelAutoSizeMode.None;
		userNameLabel.Location = new System.Drawing.Point(16, 69);
		userNameLabel.Name = StringTable.GetString2(-1716773791);
		userNameLabel.Size = new System.Drawing.Size(109, 13);
		userNameLabel.TabIndex = 2;
		userNameLabel.Text = StringTable.GetString2(-1717449715);
		userNameEdit.Location = new System.Drawing.Point(133, 66);
		userNameEdit.Name = StringTable.GetString2(-1717450166);
		userNameEdit.Size = new System.Drawing.Size(196, 20);
		userNameEdit.TabIndex = 3;
		confirmLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		confirmLabel.AutoSizeMode = LabelAutoSizeMode.None;
		confirmLabel.Location = new System.Drawing.Point(14, 303);
		confirmLabel.Name = StringTable.GetString2(-1716773755);
		confirmLabel.Size = new System.Drawing.Size(109, 13);
		confirmLabel.TabIndex = 13;
		confirmLabel.Text = StringTable.GetString2(-1717450180);
		confirmEdit.Location = new System.Drawing.Point(133, 300);
		confirmEdit.Name = StringTable.GetString2(-1717450199);
		confirmEdit.Properties.MaxLength = 15;
		confirmEdit.Properties.PasswordChar = '*';
		confirmEdit.Size = new System.Drawing.Size(132, 20);
		confirmEdit.TabIndex = 14;
		groupLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		groupLabel.AutoSizeMode = LabelAutoSizeMode.None;
		groupLabel.Location = new System.Drawing.Point(16, 191);
		groupLabel.Name = StringTable.GetString2(-1716773710);
		groupLabel.Size = new System.Drawing.Size(109, 13);
		groupLabel.TabIndex = 8;
		groupLabel.Text = StringTable.GetString2(-1717450214);
		groupCombo.Location = new System.Drawing.Point(133, 188);
		groupCombo.Name = StringTable.GetString2(-1716935123);
		groupCombo.Properties.Buttons.AddRange(new EditorButton[1]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		groupCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		groupCombo.Size = new System.Drawing.Size(132, 20);
		groupCombo.TabIndex = 9;
		levelLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		levelLabel.AutoSizeMode = LabelAutoSizeMode.None;
		levelLabel.Location = new System.Drawing.Point(16, 93);
		levelLabel.Name = StringTable.GetString2(-1716773520);
		levelLabel.Size = new System.Drawing.Size(109, 13);
		levelLabel.TabIndex = 4;
		levelLabel.Text = StringTable.GetString2(-1717447169);
		levelCombo.Location = new System.Drawing.Point(133, 90);
		levelCombo.Name = StringTable.GetString2(-1716550379);
		levelCombo.Properties.Buttons.AddRange(new EditorButton[1]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		levelCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		levelCombo.Size = new System.Drawing.Size(132, 20);
		levelCombo.TabIndex = 5;
		levelCombo.SelectedIndexChanged += LevelCombo_SelectedIndexChanged;
		accountGroupBox.Controls.Add(linkedLookup);
		accountGroupBox.Controls.Add(linkedLabel);
		accountGroupBox.Controls.Add(scopeRadio);
		accountGroupBox.Controls.Add(scopeLabel);
		accountGroupBox.Controls.Add(activeCheck);
		accountGroupBox.Controls.Add(activeLabel);
		accountGroupBox.Controls.Add(userIdEdit);
		accountGroupBox.Controls.Add(levelLabel);
		accountGroupBox.Controls.Add(userIdLabel);
		accountGroupBox.Controls.Add(levelCombo);
		accountGroupBox.Controls.Add(passwordEdit);
		accountGroupBox.Controls.Add(groupCombo);
		accountGroupBox.Controls.Add(passwordLabel);
		accountGroupBox.Controls.Add(groupLabel);
		accountGroupBox.Controls.Add(userNameEdit);
		accountGroupBox.Controls.Add(userNameLabel);
		accountGroupBox.Controls.Add(confirmEdit);
		accountGroupBox.Controls.Add(confirmLabel);
		accountGroupBox.Location = new System.Drawing.Point(12, 12);
		accountGroupBox.Name = StringTable.GetString2(-1716530713);
		accountGroupBox.Size = new System.Drawing.Size(371, 353);
		accountGroupBox.TabIndex = 0;
		accountGroupBox.Text = StringTable.GetString2(-1717447191);
		linkedLookup.Location = new System.Drawing.Point(133, 114);
		linkedLookup.Name = StringTable.GetString2(-1717559573);
		linkedLookup.Properties.Buttons.AddRange(new EditorButton[1]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		linkedLookup.Properties.NullText = string.Empty;
		linkedLookup.Size = new System.Drawing.Size(132, 20);
		linkedLookup.TabIndex = 18;
		linkedLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		linkedLabel.AutoSizeMode = LabelAutoSizeMode.None;
		linkedLabel.Location = new System.Drawing.Point(16, 117);
		linkedLabel.Name = StringTable.GetString2(-1716758431);
		linkedLabel.Size = new System.Drawing.Size(109, 13);
		linkedLabel.TabIndex = 17;
		linkedLabel.Text = StringTable.GetString2(-1717447229);
		scopeRadio.EditValue = StringTable.GetString2(-1717439132);
		scopeRadio.Location = new System.Drawing.Point(133, 136);
		scopeRadio.Name = StringTable.GetString2(-1717447248);
		scopeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		scopeRadio.Properties.Appearance.Options.UseBackColor = true;
		scopeRadio.Properties.BorderStyle = BorderStyles.NoBorder;
		scopeRadio.Properties.Items.AddRange(new RadioGroupItem[2]
		{
			new RadioGroupItem(StringTable.GetString2(-1717439132), StringTable.GetString2(-1717447251)),
			new RadioGroupItem(StringTable.GetString2(-1717439125), StringTable.GetString2(-1717447287))
		});
		scopeRadio.Size = new System.Drawing.Size(233, 43);
		scopeRadio.TabIndex = 7;
		scopeRadio.EditValueChanged += ScopeRadio_EditValueChanged;
		scopeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		scopeLabel.AutoSizeMode = LabelAutoSizeMode.None;
		scopeLabel.Location = new System.Drawing.Point(16, 140);
		scopeLabel.Name = StringTable.GetString2(-1716773635);
		scopeLabel.Size = new System.Drawing.Size(109, 13);
		scopeLabel.TabIndex = 6;
		scopeLabel.Text = StringTable.GetString2(-1717447338);
		activeCheck.Location = new System.Drawing.Point(131, 229);
		activeCheck.Name = StringTable.GetString2(-1717447349);
		activeCheck.Properties.Caption = StringTable.GetString2(-1717447363);
		activeCheck.Size = new System.Drawing.Size(198, 19);
		activeCheck.TabIndex = 11;
		activeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		activeLabel.AutoSizeMode = LabelAutoSizeMode.None;
		activeLabel.Location = new System.Drawing.Point(16, 231);
		activeLabel.Name = StringTable.GetString2(-1716773465);
		activeLabel.Size = new System.Drawing.Size(109, 13);
		activeLabel.TabIndex = 10;
		activeLabel.Text = StringTable.GetString2(-1717447418);
		closeButton.DialogResult = DialogResult.Cancel;
		closeButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716776445));
		closeButton.Location = new System.Drawing.Point(299, 371);
		closeButton.Name = StringTable.GetString2(-1716765406);
		closeButton.Size = new System.Drawing.Size(84, 30);
		closeButton.TabIndex = 2;
		closeButton.Text = StringTable.GetString2(-1716773378);
		closeButton.Click += CloseButton_Click;
		saveButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716773406));
		saveButton.Location = new System.Drawing.Point(210, 371);
		saveButton.Name = StringTable.GetString2(-1716764821);
		saveButton.Size = new System.Drawing.Size(84, 30);
		saveButton.TabIndex = 1;
		saveButton.Text = StringTable.GetString2(-1716764837);
		saveButton.Click += SaveButton_Click;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(396, 409);
		base.Controls.Add(accountGroupBox);
		base.Controls.Add(closeButton);
		base.Controls.Add(saveButton);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1717447429);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		Text = StringTable.GetString2(-1717447446);
		Load += Form_Load;
		passwordEdit.Properties.EndInit();
		userIdEdit.Properties.EndInit();
		userNameEdit.Properties.EndInit();
		confirmEdit.Properties.EndInit();
		groupCombo.Properties.EndInit();
		levelCombo.Properties.EndInit();
		accountGroupBox.EndInit();
		accountGroupBox.ResumeLayout(performLayout: false);
		linkedLookup.Properties.EndInit();
		scopeRadio.Properties.EndInit();
		activeCheck.Properties.EndInit();
		ResumeLayout(performLayout: false);
	}
}
