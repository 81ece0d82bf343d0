/*
 * A DevExpress dialog for adding or editing one record, identified by a code of up to four
 * characters, with a name, a flag, a rate, a rate type and four account lookups. The constructor
 * that is used fixes the mode for the life of the form. On load the fields are reset, and in Edit
 * mode the row keyed by originalCode is read into them. Saving checks the inputs, then inserts or
 * updates through PostgresAccess. On success it writes an audit entry, reloads any open list forms
 * and shows a message. originalCode is the shared key that ties loading, the update condition and
 * later saves together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class ItemEditForm : XtraForm
{
	private PostgresAccess dataAccess;

	private LookupBinder lookupBinder;

	private DataTable table = new DataTable(StringTable.GetString2(-1716744698));

	/// <summary>
	/// Key of the stored record. It is empty in Add mode and is used as the update's match value,
	/// so editing codeEdit renames the row. It is refreshed after a load and after each successful
	/// update, so the next save targets the current row.
	/// </summary>
	private string originalCode = string.Empty;

	private LookupService lookupService;

	private PriceCalculator2 priceCalculator;

	/// <summary>
	/// Set only by the constructors. It decides whether OnFormLoad reads a record and which branch
	/// SaveRecord takes.
	/// </summary>
	private BeepPlayer.EditMode editMode;

	private IContainer components;

	private SimpleButton closeButton;

	private SimpleButton saveButton;

	private DevExpress.XtraTab.XtraTabPage generalTab;

	private TextEdit rateEdit;

	private LabelControl rateLabel;

	private TextEdit codeEdit;

	private LabelControl flagLabel;

	private TextEdit nameEdit;

	private CheckEdit flagCheck;

	private LabelControl codeLabel;

	private LabelControl nameLabel;

	private DevExpress.XtraTab.XtraTabControl tabControl;

	private DevExpress.XtraTab.XtraTabPage accountsTab;

	private LabelControl account4Label;

	private LookUpEdit account4Lookup;

	private LabelControl account3Label;

	private LookUpEdit account3Lookup;

	private LabelControl account2Label;

	private LookUpEdit account2Lookup;

	private LabelControl account1Label;

	private LookUpEdit account1Lookup;

	private RadioGroup rateTypeRadio;

	private LabelControl rateTypeLabel;

	/// <summary>
	/// Add-mode constructor. BindLookups must follow InitializeComponent because it needs the
	/// lookup controls to exist.
	/// </summary>
	public ItemEditForm()
	{
		InitializeComponent();
		dataAccess = new PostgresAccess(SharedState.CurrentSession);
		lookupBinder = new LookupBinder();
		lookupService = new LookupService(SharedState.CurrentSession);
		BindLookups();
		editMode = BeepPlayer.EditMode.Add;
		originalCode = string.Empty;
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}

	/// <summary>
	/// Edit-mode constructor. The code is only stored here; the row is read later, in OnFormLoad.
	/// </summary>
	public ItemEditForm(string code)
	{
		InitializeComponent();
		dataAccess = new PostgresAccess(SharedState.CurrentSession);
		lookupBinder = new LookupBinder();
		lookupService = new LookupService(SharedState.CurrentSession);
		BindLookups();
		editMode = BeepPlayer.EditMode.Edit;
		originalCode = code;
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}

	/// <summary>
	/// Runs ClearFields in both modes, so the tab, the focus and the number format are reset before
	/// any loaded values overwrite the fields.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		ClearFields();
		if (editMode == BeepPlayer.EditMode.Edit)
		{
			LoadRecord();
		}
	}

	/// <summary>
	/// Puts every editor back to its default value. The lookups get an empty string rather than
	/// null, which SaveRecord's EditValue.ToString checks read.
	/// </summary>
	private void ClearFields()
	{
		codeEdit.EditValue = string.Empty;
		nameEdit.EditValue = string.Empty;
		flagCheck.Checked = false;
		// The rate default is 1 because SaveRecord rejects zero and OnRateChanged replaces values
		// that are not positive.
		rateEdit.EditValue = 1m;
		account4Lookup.EditValue = string.Empty;
		account3Lookup.EditValue = string.Empty;
		account1Lookup.EditValue = string.Empty;
		account2Lookup.EditValue = string.Empty;
		// The flag is shown but cannot be toggled by the user; its value only comes from a loaded
		// row.
		flagCheck.Enabled = false;
		tabControl.SelectedTabPage = generalTab;
		codeEdit.Focus();
		BeepPlayer.FormatQuantity(rateEdit);
	}

	/// <summary>
	/// The last three lookups are bound with the same source string, and the first with a different
	/// one.
	/// </summary>
	private void BindLookups()
	{
		lookupBinder.BindLookUpWithOptions(account1Lookup, StringTable.GetString2(-1716766739), true, false);
		lookupBinder.BindLookUpWithOptions(account2Lookup, StringTable.GetString2(-1716777903), true, false);
		lookupBinder.BindLookUpWithOptions(account3Lookup, StringTable.GetString2(-1716777903), true, false);
		lookupBinder.BindLookUpWithOptions(account4Lookup, StringTable.GetString2(-1716777903), true, false);
	}

	/// <summary>
	/// Appends the current code text to two fixed strings and uses the results as the descriptions
	/// of the two radio items added in InitializeComponent. It is called on every code change, so
	/// the descriptions follow what is typed.
	/// </summary>
	private void UpdateRateDescriptions()
	{
		string description = string.Empty;
		description = StringTable.GetString2(-1716540326) + codeEdit.EditValue;
		rateTypeRadio.Properties.Items[0].Description = description;
		description = StringTable.GetString2(-1716540356) + codeEdit.EditValue;
		rateTypeRadio.Properties.Items[1].Description = description;
	}

	/// <summary>
	/// Queries by originalCode and copies only the first returned row into the editors, converting
	/// each column with the BeepPlayer helpers. No rows leaves the cleared defaults.
	/// </summary>
	private void LoadRecord()
	{
		DataTable result = new DataTable(StringTable.GetString2(-1716771368));
		dataAccess = new PostgresAccess(SharedState.CurrentSession);
		dataAccess.Prepare(StringTable.GetString2(-1716540386));
		dataAccess.AddParameter(StringTable.GetString2(-1716577495), originalCode);
		// result is handed to Fill by ref, which supplies the table.
		result = null;
		// Fill reports failure with a positive count; on failure or a null table the fields
		// keep the defaults set by ClearFields.
		if (dataAccess.Fill(StringTable.GetString2(-1716539439), ref result, true) > 0)
		{
			return;
		}
		if (result == null)
		{
			return;
		}
		if (result.Rows.Count > 0)
		{
			DataRow row = result.Rows[0];
			codeEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
			nameEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716539432)]);
			flagCheck.Checked = BeepPlayer.ToBool(row[StringTable.GetString2(-1716629008)]);
			rateEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760370)]);
			account4Lookup.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716539466)]);
			account3Lookup.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716539484)]);
			account1Lookup.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716539503)]);
			account2Lookup.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716539520)]);
			rateTypeRadio.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
			// The comparison uses the trimmed code, so a code matching Settings2.BaseCurrency
			// locks both the rate and the rate type against editing.
			if (codeEdit.Text.Trim().Equals(Settings2.BaseCurrency))
			{
				rateEdit.Enabled = false;
				rateTypeRadio.Enabled = false;
			}
			// Taken from the editor text after loading, so later updates match the code as it is
			// displayed.
			originalCode = codeEdit.Text;
		}
	}

	/// <summary>
	/// Checks run in a fixed order: code, rate, then the four accounts. The first failure shows a
	/// message, focuses the offending editor (switching to the accounts tab for lookups) and
	/// returns before any database call.
	/// </summary>
	private void SaveRecord()
	{
		int result = -1;
		string errors = string.Empty;
		if (codeEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716745886), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			codeEdit.Focus();
			return;
		}
		// Convert.ToDecimal turns a null value into 0, so an empty rate is rejected here as well.
		if (Convert.ToDecimal(rateEdit.EditValue) == decimal.Zero)
		{
			MessageBox.Show(StringTable.GetString2(-1716539522), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			rateEdit.Focus();
			return;
		}
		if (account1Lookup.EditValue.ToString().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716539567), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			tabControl.SelectedTabPage = accountsTab;
			account1Lookup.Focus();
			return;
		}
		if (account2Lookup.EditValue.ToString().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716539613), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			tabControl.SelectedTabPage = accountsTab;
			account2Lookup.Focus();
			return;
		}
		if (account3Lookup.EditValue.ToString().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716539660), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			tabControl.SelectedTabPage = accountsTab;
			account3Lookup.Focus();
			return;
		}
		if (account4Lookup.EditValue.ToString().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716539700), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			tabControl.SelectedTabPage = accountsTab;
			account4Lookup.Focus();
			return;
		}
		if (editMode == BeepPlayer.EditMode.Add)
		{
			// The insert and update branches add the same parameters in the same order and differ
			// only in the phase and the update's condition.
			dataAccess.Prepare(PostgresAccess.ConnectionPhase.Insert, StringTable.GetString2(-1716710416));
			dataAccess.AddParameter(StringTable.GetString2(-1716777607), codeEdit.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716539432), nameEdit.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716629458), flagCheck.Checked);
			dataAccess.AddParameter(StringTable.GetString2(-1716760370), rateEdit.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716539466), account4Lookup.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716539484), account3Lookup.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716539503), account1Lookup.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716539520), account2Lookup.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716755260), rateTypeRadio.EditValue);
			try
			{
				result = -1;
				result = dataAccess.Execute();
			}
			catch (DataException ex)
			{
				errors = errors + ex.Message + StringTable.GetString2(-1716765719);
			}
			// Execute signals success with 0; result stays -1 when a DataException is
			// caught, so a failed command always reaches the error branch.
			if (result == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Currency, codeEdit.EditValue.ToString(), StringTable.GetString2(-1716540269), EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion);
				RefreshListForms();
				MessageBox.Show(string.Format(StringTable.GetString2(-1716539771), codeEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// After an insert the dialog stays in Add mode, cleared and ready for another new
				// record.
				ClearFields();
				originalCode = string.Empty;
			}
			else
			{
				ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716539796), codeEdit.Text), errors);
			}
		}
		else if (editMode == BeepPlayer.EditMode.Edit)
		{
			// The update binds the possibly edited code as a value but matches on originalCode.
			// For example, changing a stored code from AB to AC rewrites the row keyed AB.
			dataAccess.Prepare(PostgresAccess.ConnectionPhase.Update, StringTable.GetString2(-1716710416));
			dataAccess.AddParameter(StringTable.GetString2(-1716777607), codeEdit.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716539432), nameEdit.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716629458), flagCheck.Checked);
			dataAccess.AddParameter(StringTable.GetString2(-1716760370), rateEdit.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716539466), account4Lookup.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716539484), account3Lookup.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716539503), account1Lookup.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716539520), account2Lookup.EditValue);
			dataAccess.AddParameter(StringTable.GetString2(-1716755260), rateTypeRadio.EditValue);
			dataAccess.AddCondition(StringTable.GetString2(-1716777607), StringTable.GetString2(-1716768230), originalCode, string.Empty);
			try
			{
				result = -1;
				result = dataAccess.Execute();
			}
			catch (DataException ex)
			{
				errors = errors + ex.Message + StringTable.GetString2(-1716765719);
			}
			if (result == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Currency, codeEdit.EditValue.ToString(), StringTable.GetString2(-1716540275), EmptyMarker.AuditSeverity.Update, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion);
				RefreshListForms();
				MessageBox.Show(string.Format(StringTable.GetString2(-1716539771), codeEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Keeps the key in step with the renamed row, so saving again updates AC rather
				// than searching for AB.
				originalCode = codeEdit.Text;
			}
			else
			{
				ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716539796), codeEdit.Text), errors);
			}
		}
	}

	/// <summary>
	/// Walks Application.OpenForms by index and reloads every form whose Name equals a fixed
	/// string. The cast assumes any form with that name is an ItemListForm3.
	/// </summary>
	private void RefreshListForms()
	{
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form form = Application.OpenForms[i];
			if (form.Name.Equals(StringTable.GetString2(-1716540251)))
			{
				((ItemListForm3)form).ReloadGridData();
			}
		}
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		Close();
	}

	private void OnSaveClick(object sender, EventArgs e)
	{
		SaveRecord();
	}

	/// <summary>
	/// Replaces any value that is not positive with 1. For example, typing 0 or -5 gives 1, and a
	/// null value also becomes 1 through Convert.ToDecimal. Setting the value here raises the event
	/// once more with 1, which passes the check.
	/// </summary>
	private void OnRateChanged(object sender, EventArgs e)
	{
		if (Convert.ToDecimal(rateEdit.EditValue) <= decimal.Zero)
		{
			rateEdit.EditValue = 1m;
		}
	}

	private void OnCodeChanged(object sender, EventArgs e)
	{
		UpdateRateDescriptions();
	}

	/// <summary>
	/// KeyPreview, set in InitializeComponent, lets the form see these keys before the focused
	/// editor does. Return sends a fixed keystroke string through SendKeys, and Ctrl+End closes the
	/// form.
	/// </summary>
	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			SendKeys.Send(StringTable.GetString2(-1716776417));
		}
		if (e.KeyCode == Keys.End && e.Control)
		{
			OnCloseClick(null, null);
		}
	}

	/// <summary>
	/// Disposes the designer container only when called from Dispose, not from the finalizer,
	/// before the base form cleans up.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout code. It limits the code to 4 characters and the name to 50, and gives each
	/// radio item the same value and description. It makes closeButton the CancelButton, so Esc
	/// also closes the form. It wires the Load, KeyDown, click and EditValueChanged handlers, and
	/// the BeginInit/EndInit and layout pairs batch the property changes.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditForm));
		closeButton = new SimpleButton();
		saveButton = new SimpleButton();
		generalTab = new DevExpress.XtraTab.XtraTabPage();
		rateTypeLabel = new LabelControl();
		rateTypeRadio = new RadioGroup();
		rateEdit = new TextEdit();
		rateLabel = new LabelControl();
		codeEdit = new TextEdit();
		flagLabel = new LabelControl();
		nameEdit = new TextEdit();
		flagCheck = new CheckEdit();
		codeLabel = new LabelControl();
		nameLabel = new LabelControl();
		tabControl = new DevExpress.XtraTab.XtraTabControl();
		accountsTab = new DevExpress.XtraTab.XtraTabPage();
		account4Label = new LabelControl();
		account4Lookup = new LookUpEdit();
		account3Label = new LabelControl();
		account3Lookup = new LookUpEdit();
		account2Label = new LabelControl();
		account2Lookup = new LookUpEdit();
		account1Label = new LabelControl();
		account1Lookup = new LookUpEdit();
		generalTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)rateTypeRadio.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)rateEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)codeEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)nameEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)flagCheck.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
		tabControl.SuspendLayout();
		accountsTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)account4Lookup.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)account3Lookup.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)account2Lookup.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)account1Lookup.Properties).BeginInit();
		SuspendLayout();
		closeButton.DialogResult = DialogResult.Cancel;
		closeButton.Image = iResLib.Properties.Resources.Tutup_16;
		closeButton.Location = new Point(302, 248);
		closeButton.Name = StringTable.GetString2(-1716754758);
		closeButton.Size = new Size(84, 24);
		closeButton.TabIndex = 2;
		closeButton.Text = StringTable.GetString2(-1716754773);
		closeButton.Click += new EventHandler(OnCloseClick);
		saveButton.Image = iResLib.Properties.Resources.save;
		saveButton.Location = new Point(212, 248);
		saveButton.Name = StringTable.GetString2(-1716764821);
		saveButton.Size = new Size(84, 24);
		saveButton.TabIndex = 1;
		saveButton.Text = StringTable.GetString2(-1716764837);
		saveButton.Click += new EventHandler(OnSaveClick);
		generalTab.Controls.Add(rateTypeLabel);
		generalTab.Controls.Add(rateTypeRadio);
		generalTab.Controls.Add(rateEdit);
		generalTab.Controls.Add(rateLabel);
		generalTab.Controls.Add(codeEdit);
		generalTab.Controls.Add(flagLabel);
		generalTab.Controls.Add(nameEdit);
		generalTab.Controls.Add(flagCheck);
		generalTab.Controls.Add(codeLabel);
		generalTab.Controls.Add(nameLabel);
		generalTab.Name = StringTable.GetString2(-1716539850);
		generalTab.Size = new Size(383, 214);
		generalTab.Text = StringTable.GetString2(-1716753098);
		rateTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		rateTypeLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		rateTypeLabel.Location = new Point(3, 140);
		rateTypeLabel.Name = StringTable.GetString2(-1716758431);
		rateTypeLabel.Size = new Size(115, 13);
		rateTypeLabel.TabIndex = 36;
		rateTypeLabel.Text = StringTable.GetString2(-1716539866);
		rateTypeRadio.EditValue = StringTable.GetString2(-1716755293);
		rateTypeRadio.Location = new Point(124, 132);
		rateTypeRadio.Name = StringTable.GetString2(-1716773851);
		rateTypeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		rateTypeRadio.Properties.Appearance.Options.UseBackColor = true;
		rateTypeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		rateTypeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
		{
			new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716776378), StringTable.GetString2(-1716776378)),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716755293), StringTable.GetString2(-1716755293))
		});
		rateTypeRadio.Size = new Size(247, 55);
		rateTypeRadio.TabIndex = 4;
		rateEdit.EditValue = new decimal(new int[4]);
		rateEdit.Location = new Point(124, 106);
		rateEdit.Name = StringTable.GetString2(-1716756674);
		rateEdit.Properties.Appearance.Options.UseTextOptions = true;
		rateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		rateEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		rateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		rateEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
		rateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		rateEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		rateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		rateEdit.Size = new Size(104, 20);
		rateEdit.TabIndex = 3;
		rateEdit.EditValueChanged += new EventHandler(OnRateChanged);
		rateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		rateLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		rateLabel.Location = new Point(18, 109);
		rateLabel.Name = StringTable.GetString2(-1716764941);
		rateLabel.Size = new Size(100, 13);
		rateLabel.TabIndex = 34;
		rateLabel.Text = StringTable.GetString2(-1716539878);
		codeEdit.Location = new Point(124, 29);
		codeEdit.Name = StringTable.GetString2(-1716746226);
		codeEdit.Properties.MaxLength = 4;
		codeEdit.Size = new Size(104, 20);
		codeEdit.TabIndex = 0;
		codeEdit.EditValueChanged += new EventHandler(OnCodeChanged);
		flagLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		flagLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		flagLabel.Location = new Point(18, 83);
		flagLabel.Name = StringTable.GetString2(-1716764885);
		flagLabel.Size = new Size(100, 13);
		flagLabel.TabIndex = 27;
		flagLabel.Text = StringTable.GetString2(-1716625917);
		nameEdit.Location = new Point(124, 55);
		nameEdit.Name = StringTable.GetString2(-1716737105);
		nameEdit.Properties.MaxLength = 50;
		nameEdit.Size = new Size(179, 20);
		nameEdit.TabIndex = 1;
		flagCheck.Location = new Point(122, 81);
		flagCheck.Name = StringTable.GetString2(-1716540938);
		flagCheck.Properties.Caption = string.Empty;
		flagCheck.Size = new Size(28, 19);
		flagCheck.TabIndex = 2;
		codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		codeLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		codeLabel.Location = new Point(18, 32);
		codeLabel.Name = StringTable.GetString2(-1716773755);
		codeLabel.Size = new Size(100, 13);
		codeLabel.TabIndex = 24;
		codeLabel.Text = StringTable.GetString2(-1716739338);
		nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		nameLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		nameLabel.Location = new Point(18, 58);
		nameLabel.Name = StringTable.GetString2(-1716773710);
		nameLabel.Size = new Size(100, 13);
		nameLabel.TabIndex = 25;
		nameLabel.Text = StringTable.GetString2(-1716756906);
		tabControl.Location = new Point(3, 3);
		tabControl.Name = StringTable.GetString2(-1716540935);
		tabControl.SelectedTabPage = generalTab;
		tabControl.Size = new Size(385, 239);
		tabControl.TabIndex = 0;
		tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
		{
			generalTab,
			accountsTab
		});
		accountsTab.Controls.Add(account4Label);
		accountsTab.Controls.Add(account4Lookup);
		accountsTab.Controls.Add(account3Label);
		accountsTab.Controls.Add(account3Lookup);
		accountsTab.Controls.Add(account2Label);
		accountsTab.Controls.Add(account2Lookup);
		accountsTab.Controls.Add(account1Label);
		accountsTab.Controls.Add(account1Lookup);
		accountsTab.Name = StringTable.GetString2(-1716612619);
		accountsTab.Size = new Size(379, 211);
		accountsTab.Text = StringTable.GetString2(-1716721946);
		account4Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		account4Label.AutoSizeMode = LabelAutoSizeMode.Vertical;
		account4Label.Location = new Point(18, 111);
		account4Label.Name = StringTable.GetString2(-1716773635);
		account4Label.Size = new Size(100, 13);
		account4Label.TabIndex = 31;
		account4Label.Text = StringTable.GetString2(-1716540949);
		account4Lookup.Location = new Point(124, 108);
		account4Lookup.Name = StringTable.GetString2(-1716540968);
		account4Lookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		account4Lookup.Properties.NullText = string.Empty;
		account4Lookup.Size = new Size(196, 20);
		account4Lookup.TabIndex = 3;
		account3Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		account3Label.AutoSizeMode = LabelAutoSizeMode.Vertical;
		account3Label.Location = new Point(18, 85);
		account3Label.Name = StringTable.GetString2(-1716773465);
		account3Label.Size = new Size(100, 13);
		account3Label.TabIndex = 29;
		account3Label.Text = StringTable.GetString2(-1716540981);
		account3Lookup.Location = new Point(124, 82);
		account3Lookup.Name = StringTable.GetString2(-1716541017);
		account3Lookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		account3Lookup.Properties.NullText = string.Empty;
		account3Lookup.Size = new Size(196, 20);
		account3Lookup.TabIndex = 2;
		account2Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		account2Label.AutoSizeMode = LabelAutoSizeMode.Vertical;
		account2Label.Location = new Point(18, 59);
		account2Label.Name = StringTable.GetString2(-1716773520);
		account2Label.Size = new Size(100, 13);
		account2Label.TabIndex = 27;
		account2Label.Text = StringTable.GetString2(-1716541015);
		account2Lookup.Location = new Point(124, 56);
		account2Lookup.Name = StringTable.GetString2(-1716541031);
		account2Lookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		account2Lookup.Properties.NullText = string.Empty;
		account2Lookup.Size = new Size(196, 20);
		account2Lookup.TabIndex = 1;
		account1Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		account1Label.AutoSizeMode = LabelAutoSizeMode.Vertical;
		account1Label.Location = new Point(18, 32);
		account1Label.Name = StringTable.GetString2(-1716773791);
		account1Label.Size = new Size(100, 13);
		account1Label.TabIndex = 25;
		account1Label.Text = StringTable.GetString2(-1716541047);
		account1Lookup.Location = new Point(124, 30);
		account1Lookup.Name = StringTable.GetString2(-1716541062);
		account1Lookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		account1Lookup.Properties.NullText = string.Empty;
		account1Lookup.Size = new Size(196, 20);
		account1Lookup.TabIndex = 0;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = closeButton;
		ClientSize = new Size(389, 281);
		Controls.Add(tabControl);
		Controls.Add(closeButton);
		Controls.Add(saveButton);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.GetString2(-1716541077);
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = StringTable.GetString2(-1716541113);
		base.Load += new EventHandler(OnFormLoad);
		base.KeyDown += new KeyEventHandler(OnFormKeyDown);
		generalTab.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)rateTypeRadio.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)rateEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)codeEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)nameEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)flagCheck.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
		tabControl.ResumeLayout(false);
		accountsTab.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)account4Lookup.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)account3Lookup.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)account2Lookup.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)account1Lookup.Properties).EndInit();
		ResumeLayout(false);
	}
}
