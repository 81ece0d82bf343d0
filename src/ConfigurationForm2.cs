/*
 * Settings dialog for a serial display device and for choosing a second monitor, built on
 * DevExpress editors. On load it fills the editors from the static Settings2 values and from the
 * list of attached screens. Save checks the fields, queues each value as a batch entry in the
 * SQLite settings store and copies it back into Settings2. It then flushes the batch and applies
 * the port settings to the local database. The test and template buttons send the current, unsaved
 * selections to the device, and a radio group switches between two tab pages whose headers are
 * hidden.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ConfigurationForm2 : XtraForm
{
	private PriceCalculator2 priceCalculator;
	private IContainer components;
	private SimpleButton saveButton;
	private SimpleButton closeButton;
	private LabelControl portLabel;
	private ComboBoxEdit portComboBox;
	private LabelControl baudRateLabel;
	private ComboBoxEdit baudRateComboBox;
	private SimpleButton testButton;
	private LabelControl line1Label;
	private SimpleButton browseButton;
	private LabelControl activeLabel;
	private CheckEdit activeCheckEdit;
	private TextEdit line1TextEdit;
	private TextEdit line2TextEdit;
	private LabelControl line2Label;
	private LabelControl messageLabel;
	private SimpleButton templateButton;
	private LabelControl modelLabel;
	private ComboBoxEdit modelComboBox;
	private RadioGroup displayTypeRadioGroup;
	private DevExpress.XtraTab.XtraTabControl displayTabControl;
	private DevExpress.XtraTab.XtraTabPage poleDisplayTabPage;
	private DevExpress.XtraTab.XtraTabPage monitorTabPage;
	private LabelControl primaryScreenLabel;
	private SimpleButton testScreenButton;
	private ComboBoxEdit screenComboBox;
	private LabelControl screenLabel;
	private LabelControl screenHintLabel;
	private LabelControl screenHintCaptionLabel;
	private LabelControl primaryHintLabel;
	private LabelControl primaryHintCaptionLabel;
	private TextEdit primaryScreenTextEdit;
	private ComboBoxEdit parityComboBox;
	private LabelControl parityLabel;
	/// <summary>
	/// Opened in the constructor and closed only in ConfigurationForm2_FormClosing, so one
	/// connection spans the form's lifetime. SaveSettings uses it through ResetBatch, AddBatchEntry
	/// and FlushBatch.
	/// </summary>
	private SqliteDatabase2 settingsDatabase = new SqliteDatabase2();
	private LocalDatabase localDatabase = new LocalDatabase();
	/// <summary>
	/// Empty unless the creator of the form assigns it. It is passed both to the audit record in
	/// SaveSettings and to the export dialog opened by the browse button.
	/// </summary>
	public string OutputPath = string.Empty;
	public ConfigurationForm2()
	{
		this.InitializeComponent();
		this.settingsDatabase.OpenConnection();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}
	/// <summary>
	/// Runs from the Load handler, after InitializeComponent has wired the change handlers, so the
	/// assignments below can trigger them.
	/// </summary>
	private void LoadSettings()
	{
		this.modelComboBox.Properties.Items.Clear();
		this.modelComboBox.Properties.Items.Add(StringTable.GetString2(-1716686149));
		this.modelComboBox.Properties.Items.Add(StringTable.GetString2(-1716683116));
		// The model is assigned before the baud rate. If this raises SelectedIndexChanged, the
		// handler clears and refills the baud-rate list, and the stored baud rate assigned
		// afterwards is not wiped.
		this.modelComboBox.EditValue = Settings2.CodeSlot5;
		this.parityComboBox.Properties.Items.Clear();
		this.parityComboBox.Properties.Items.Add(StringTable.GetString2(-1716686123));
		this.parityComboBox.Properties.Items.Add(StringTable.GetString2(-1716686118));
		this.parityComboBox.EditValue = Settings2.ValueSlot5;
		this.portComboBox.EditValue = Settings2.ValueSlot3;
		this.baudRateComboBox.EditValue = Settings2.ValueSlot4;
		this.line1TextEdit.EditValue = Settings2.ValueSlot6;
		this.line2TextEdit.EditValue = Settings2.ValueSlot7;
		this.activeCheckEdit.Checked = Settings2.IsPreviewMode;
		// This may switch the visible tab through DisplayTypeRadioGroup_SelectedIndexChanged.
		// Hidden headers mean the radio group is the only way to change pages.
		this.displayTypeRadioGroup.EditValue = Settings2.ValueSlot1;
		this.screenComboBox.EditValue = Settings2.ValueSlot2;
		this.localDatabase.FillComboBox(this.portComboBox);
		this.displayTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
		Screen[] screens = Screen.AllScreens;
		this.screenComboBox.Properties.Items.Clear();
		// A leading blank entry lets no screen be chosen, which ShowOnScreen rejects when testing.
		this.screenComboBox.Properties.Items.Add(string.Empty);
		string primaryDevice = string.Empty;
		Screen[] screenList = screens;
		for (int i = 0; i < screenList.Length; i++)
		{
			Screen screen = screenList[i];
			string deviceName = screen.DeviceName;
			this.screenComboBox.Properties.Items.Add(deviceName);
			// If no screen reports Primary, primaryDevice stays empty. The read-only box then
			// shows nothing, and SaveSettings compares against that empty text.
			if (screen.Primary)
			{
				primaryDevice = deviceName;
			}
		}
		this.primaryScreenTextEdit.EditValue = primaryDevice;
	}
	/// <summary>
	/// Each check stops at the first empty field, focuses it and brings its tab forward. Nothing is
	/// written until every check passes.
	/// </summary>
	private void SaveSettings()
	{
		if (this.portComboBox.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716683121), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.portComboBox.Focus();
			this.displayTabControl.SelectedTabPage = this.poleDisplayTabPage;
			return;
		}
		if (this.modelComboBox.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716683166), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.modelComboBox.Focus();
			this.displayTabControl.SelectedTabPage = this.poleDisplayTabPage;
			return;
		}
		if (this.baudRateComboBox.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716683195), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.baudRateComboBox.Focus();
			this.displayTabControl.SelectedTabPage = this.poleDisplayTabPage;
			return;
		}
		if (this.parityComboBox.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716683203), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.parityComboBox.Focus();
			this.displayTabControl.SelectedTabPage = this.poleDisplayTabPage;
			return;
		}
		// Rejects choosing the primary monitor as the second screen. For example, if screen "A" is
		// primary and also selected, saving stops on the monitor tab.
		if (this.screenComboBox.Text.Trim().Equals(this.primaryScreenTextEdit.Text))
		{
			MessageBox.Show(StringTable.GetString2(-1716683245), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			this.screenComboBox.Focus();
			this.displayTabControl.SelectedTabPage = this.monitorTabPage;
			return;
		}
		// Clears any queued entries so that this save writes only the nine values added below.
		this.settingsDatabase.ResetBatch();
		this.settingsDatabase.AddBatchEntry(StringTable.GetString2(-1716690189), this.portComboBox.Text);
		this.settingsDatabase.AddBatchEntry(StringTable.GetString2(-1716690221), this.baudRateComboBox.Text);
		this.settingsDatabase.AddBatchEntry(StringTable.GetString2(-1716690251), this.parityComboBox.Text);
		this.settingsDatabase.AddBatchEntry(StringTable.GetString2(-1716690283), this.line1TextEdit.Text);
		this.settingsDatabase.AddBatchEntry(StringTable.GetString2(-1716690314), this.line2TextEdit.Text);
		this.settingsDatabase.AddBatchEntry(StringTable.GetString2(-1716690345), this.modelComboBox.Text);
		this.settingsDatabase.AddBatchEntry(StringTable.GetString2(-1716690115), this.displayTypeRadioGroup.EditValue.ToString());
		this.settingsDatabase.AddBatchEntry(StringTable.GetString2(-1716690159), this.screenComboBox.Text);
		if (this.activeCheckEdit.Checked)
		{
			this.settingsDatabase.AddBatchEntry(StringTable.GetString2(-1716690084), StringTable.GetString2(-1716777903));
			Settings2.IsPreviewMode = true;
		}
		else
		{
			this.settingsDatabase.AddBatchEntry(StringTable.GetString2(-1716690084), StringTable.GetString2(-1716772351));
			Settings2.IsPreviewMode = false;
		}
		// Settings2 is updated before FlushBatch runs. The in-memory values therefore change
		// whatever the flush returns.
		Settings2.ValueSlot3 = this.portComboBox.Text;
		Settings2.ValueSlot4 = this.baudRateComboBox.Text;
		Settings2.ValueSlot5 = this.parityComboBox.Text;
		Settings2.ValueSlot6 = this.line1TextEdit.Text;
		Settings2.ValueSlot7 = this.line2TextEdit.Text;
		Settings2.CodeSlot5 = this.modelComboBox.Text;
		Settings2.ValueSlot1 = this.displayTypeRadioGroup.EditValue.ToString();
		Settings2.ValueSlot2 = this.screenComboBox.Text;
		int result = this.settingsDatabase.FlushBatch();
		// Applied to the local database on every save that passes validation, independent of the
		// flush result.
		this.localDatabase.LoadPortSettings(this.portComboBox.Text, this.baudRateComboBox.Text, this.modelComboBox.Text, SerialSettings.ParseParity(this.parityComboBox.Text));
		// A zero result takes the audit path and shows an information-icon message. Any other
		// value shows a Hand-icon message and writes no audit record.
		if (result == 0)
		{
			EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Settings, string.Empty, StringTable.GetString2(-1716684331), EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.OutputPath);
			MessageBox.Show(StringTable.GetString2(-1716752048), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		MessageBox.Show(StringTable.GetString2(-1716752065), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
	}
	private void CloseButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}
	/// <summary>
	/// Closes both connections opened for this form. Any close, including the Close button, passes
	/// through here.
	/// </summary>
	private void ConfigurationForm2_FormClosing(object sender, FormClosingEventArgs e)
	{
		this.settingsDatabase.CloseConnection();
		this.localDatabase.CloseConnection();
	}
	private void SaveButton_Click(object sender, EventArgs e)
	{
		this.SaveSettings();
	}
	private void ConfigurationForm2_Load(object sender, EventArgs e)
	{
		this.LoadSettings();
		BeepPlayer.ApplyStyle(this.saveButton);
		BeepPlayer.ApplyStyle(this.closeButton);
	}
	private void TestButton_Click(object sender, EventArgs e)
	{
		// Uses the values currently in the editors, not the saved ones, so a port can be tried
		// before saving.
		this.localDatabase.LoadPortSettings(this.portComboBox.Text, this.baudRateComboBox.Text, this.modelComboBox.Text, SerialSettings.ParseParity(this.parityComboBox.Text));
		SerialSettings.SendLeftAligned(StringTable.GetString2(-1716700155), StringTable.GetString2(-1716684361));
		SerialSettings.SendAsync(StringTable.GetString2(-1716738430), StringTable.GetString2(-1716684379));
	}
	private void TemplateButton_Click(object sender, EventArgs e)
	{
		this.localDatabase.LoadPortSettings(this.portComboBox.Text, this.baudRateComboBox.Text, this.modelComboBox.Text, SerialSettings.ParseParity(this.parityComboBox.Text));
		SerialSettings.SendTemplate();
	}
	private void BrowseButton_Click(object sender, EventArgs e)
	{
            // Modal, so the port list below is refilled only after the dialog closes, picking up
            // whatever the local database then holds.
            new ExportSettingsForm
            {
                LogFilePath = this.OutputPath
            }.ShowDialog();
		this.localDatabase.FillComboBox(this.portComboBox);
	}
	private void ModelComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Cleared first, so a rate from the previous model's list never stays selected.
		this.baudRateComboBox.EditValue = string.Empty;
		// Compared with the first model entry added in LoadSettings. That model gets one rate
		// list, and every other text gets the alternate list.
		if (this.modelComboBox.Text.Trim().Equals(StringTable.GetString2(-1716686149)))
		{
			BeepPlayer.LoadBaudRates(this.baudRateComboBox);
			return;
		}
		BeepPlayer.LoadAlternateBaudRates(this.baudRateComboBox);
	}
	private void DisplayTypeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Convert.ToString turns a null EditValue into an empty string. That matches nothing, so
		// it selects the monitor tab.
		if (Convert.ToString(this.displayTypeRadioGroup.EditValue).Equals(StringTable.GetString2(-1716686156)))
		{
			this.displayTabControl.SelectedTabPage = this.poleDisplayTabPage;
			return;
		}
		this.displayTabControl.SelectedTabPage = this.monitorTabPage;
	}
	private void TestScreenButton_Click(object sender, EventArgs e)
	{
		this.ShowOnScreen(this.screenComboBox.Text);
	}
	/// <summary>
	/// Opens a borderless, maximized window on the named screen so the user can see which physical
	/// monitor it is.
	/// </summary>
	private void ShowOnScreen(string deviceName)
	{
		if (deviceName.Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716684399), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			this.screenComboBox.Focus();
			return;
		}
		MessageDialog2 screenForm;
		// The screen list is read again here, so the index is found in the current set of screens
		// rather than in the list built by LoadSettings.
		Screen[] allScreens = Screen.AllScreens;
		screenForm = new MessageDialog2();
		int index = 0;
		int selectedIndex = 0;
		Screen[] screenList = allScreens;
		for (int i = 0; i < screenList.Length; i++)
		{
			Screen screen = screenList[i];
			if (screen.DeviceName.Equals(deviceName))
			{
				// If no device name matches, selectedIndex stays 0 and the window opens on the
				// first screen in the list.
				selectedIndex = index;
				break;
			}
			index++;
		}
		screenForm.FormBorderStyle = FormBorderStyle.None;
		screenForm.Left = allScreens[selectedIndex].Bounds.Left;
		screenForm.Top = allScreens[selectedIndex].Bounds.Top;
		// Manual start position makes Left and Top take effect. Maximizing afterwards fills the
		// screen that contains that point.
		screenForm.StartPosition = FormStartPosition.Manual;
		screenForm.WindowState = FormWindowState.Maximized;
		screenForm.Show();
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
	/// Designer layout. It also wires the Click, SelectedIndexChanged, Load and FormClosing
	/// handlers used above. The close button's Cancel DialogResult lets Escape close the dialog.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationForm2));
		this.portLabel = new DevExpress.XtraEditors.LabelControl();
		this.portComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
		this.baudRateLabel = new DevExpress.XtraEditors.LabelControl();
		this.baudRateComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
		this.testButton = new DevExpress.XtraEditors.SimpleButton();
		this.line1Label = new DevExpress.XtraEditors.LabelControl();
		this.browseButton = new DevExpress.XtraEditors.SimpleButton();
		this.activeLabel = new DevExpress.XtraEditors.LabelControl();
		this.activeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
		this.line1TextEdit = new DevExpress.XtraEditors.TextEdit();
		this.line2TextEdit = new DevExpress.XtraEditors.TextEdit();
		this.line2Label = new DevExpress.XtraEditors.LabelControl();
		this.messageLabel = new DevExpress.XtraEditors.LabelControl();
		this.templateButton = new DevExpress.XtraEditors.SimpleButton();
		this.saveButton = new DevExpress.XtraEditors.SimpleButton();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		this.modelLabel = new DevExpress.XtraEditors.LabelControl();
		this.modelComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
		this.displayTypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
		this.displayTabControl = new DevExpress.XtraTab.XtraTabControl();
		this.poleDisplayTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.monitorTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.primaryScreenTextEdit = new DevExpress.XtraEditors.TextEdit();
		this.screenHintLabel = new DevExpress.XtraEditors.LabelControl();
		this.screenHintCaptionLabel = new DevExpress.XtraEditors.LabelControl();
		this.primaryHintLabel = new DevExpress.XtraEditors.LabelControl();
		this.primaryHintCaptionLabel = new DevExpress.XtraEditors.LabelControl();
		this.testScreenButton = new DevExpress.XtraEditors.SimpleButton();
		this.screenComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
		this.screenLabel = new DevExpress.XtraEditors.LabelControl();
		this.primaryScreenLabel = new DevExpress.XtraEditors.LabelControl();
		this.parityComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
		this.parityLabel = new DevExpress.XtraEditors.LabelControl();
		((System.ComponentModel.ISupportInitialize)(this.portComboBox.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.baudRateComboBox.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.line1TextEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.line2TextEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.modelComboBox.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.displayTypeRadioGroup.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.displayTabControl)).BeginInit();
		this.displayTabControl.SuspendLayout();
		this.poleDisplayTabPage.SuspendLayout();
		this.monitorTabPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.primaryScreenTextEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.screenComboBox.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.parityComboBox.Properties)).BeginInit();
		base.SuspendLayout();
		this.portLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.portLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.portLabel.Location = new System.Drawing.Point(22, 25);
		this.portLabel.Name = StringTable.GetString2(-1716764885);
		this.portLabel.Size = new System.Drawing.Size(98, 13);
		this.portLabel.TabIndex = 2;
		this.portLabel.Text = StringTable.GetString2(-1716682991);
		this.portComboBox.Location = new System.Drawing.Point(126, 22);
		this.portComboBox.Name = StringTable.GetString2(-1716684404);
		this.portComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.portComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.portComboBox.Size = new System.Drawing.Size(144, 20);
		this.portComboBox.TabIndex = 3;
		this.baudRateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.baudRateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.baudRateLabel.Location = new System.Drawing.Point(22, 78);
		this.baudRateLabel.Name = StringTable.GetString2(-1716773710);
		this.baudRateLabel.Size = new System.Drawing.Size(98, 13);
		this.baudRateLabel.TabIndex = 7;
		this.baudRateLabel.Text = StringTable.GetString2(-1716684422);
		this.baudRateComboBox.Location = new System.Drawing.Point(126, 75);
		this.baudRateComboBox.Name = StringTable.GetString2(-1716684435);
		this.baudRateComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.baudRateComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.baudRateComboBox.Size = new System.Drawing.Size(144, 20);
		this.baudRateComboBox.TabIndex = 8;
		this.testButton.Location = new System.Drawing.Point(276, 47);
		this.testButton.Name = StringTable.GetString2(-1716684449);
		this.testButton.Size = new System.Drawing.Size(62, 24);
		this.testButton.TabIndex = 9;
		this.testButton.Text = StringTable.GetString2(-1716684465);
		this.testButton.Click += new System.EventHandler(this.TestButton_Click);
		this.line1Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.line1Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.line1Label.Location = new System.Drawing.Point(22, 163);
		this.line1Label.Name = StringTable.GetString2(-1716773465);
		this.line1Label.Size = new System.Drawing.Size(98, 13);
		this.line1Label.TabIndex = 12;
		this.line1Label.Text = StringTable.GetString2(-1716684492);
		this.browseButton.Location = new System.Drawing.Point(276, 19);
		this.browseButton.Name = StringTable.GetString2(-1716684497);
		this.browseButton.Size = new System.Drawing.Size(62, 24);
		this.browseButton.TabIndex = 4;
		this.browseButton.Text = StringTable.GetString2(-1716684514);
		this.browseButton.Click += new System.EventHandler(this.BrowseButton_Click);
		this.activeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.activeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.activeLabel.Location = new System.Drawing.Point(9, 24);
		this.activeLabel.Name = StringTable.GetString2(-1716764941);
		this.activeLabel.Size = new System.Drawing.Size(98, 13);
		this.activeLabel.TabIndex = 0;
		this.activeLabel.Text = StringTable.GetString2(-1716684544);
		this.activeCheckEdit.Location = new System.Drawing.Point(113, 22);
		this.activeCheckEdit.Name = StringTable.GetString2(-1716684572);
		this.activeCheckEdit.Properties.Caption = string.Empty;
		this.activeCheckEdit.Size = new System.Drawing.Size(75, 19);
		this.activeCheckEdit.TabIndex = 1;
		this.line1TextEdit.Location = new System.Drawing.Point(126, 160);
		this.line1TextEdit.Name = StringTable.GetString2(-1716684586);
		this.line1TextEdit.Size = new System.Drawing.Size(144, 20);
		this.line1TextEdit.TabIndex = 13;
		this.line2TextEdit.Location = new System.Drawing.Point(126, 186);
		this.line2TextEdit.Name = StringTable.GetString2(-1716684583);
		this.line2TextEdit.Size = new System.Drawing.Size(144, 20);
		this.line2TextEdit.TabIndex = 15;
		this.line2Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.line2Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.line2Label.Location = new System.Drawing.Point(22, 189);
		this.line2Label.Name = StringTable.GetString2(-1716773791);
		this.line2Label.Size = new System.Drawing.Size(98, 13);
		this.line2Label.TabIndex = 14;
		this.line2Label.Text = StringTable.GetString2(-1716684596);
		this.messageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.messageLabel.Location = new System.Drawing.Point(22, 144);
		this.messageLabel.Name = StringTable.GetString2(-1716773755);
		this.messageLabel.Size = new System.Drawing.Size(169, 13);
		this.messageLabel.TabIndex = 11;
		this.messageLabel.Text = StringTable.GetString2(-1716684633);
		this.templateButton.Location = new System.Drawing.Point(276, 75);
		this.templateButton.Name = StringTable.GetString2(-1716684643);
		this.templateButton.Size = new System.Drawing.Size(62, 24);
		this.templateButton.TabIndex = 10;
		this.templateButton.Text = StringTable.GetString2(-1716684658);
		this.templateButton.Click += new System.EventHandler(this.TemplateButton_Click);
		this.saveButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716773406));
		this.saveButton.Location = new System.Drawing.Point(238, 335);
		this.saveButton.Name = StringTable.GetString2(-1716764821);
		this.saveButton.Size = new System.Drawing.Size(84, 30);
		this.saveButton.TabIndex = 4;
		this.saveButton.Text = StringTable.GetString2(-1716764837);
		this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
		this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.closeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
		this.closeButton.Location = new System.Drawing.Point(328, 335);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new System.Drawing.Size(84, 30);
		this.closeButton.TabIndex = 5;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
		this.modelLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.modelLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.modelLabel.Location = new System.Drawing.Point(22, 51);
		this.modelLabel.Name = StringTable.GetString2(-1716773520);
		this.modelLabel.Size = new System.Drawing.Size(98, 13);
		this.modelLabel.TabIndex = 5;
		this.modelLabel.Text = StringTable.GetString2(-1716684686);
		this.modelComboBox.Location = new System.Drawing.Point(126, 48);
		this.modelComboBox.Name = StringTable.GetString2(-1716684704);
		this.modelComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.modelComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.modelComboBox.Size = new System.Drawing.Size(144, 20);
		this.modelComboBox.TabIndex = 6;
		this.modelComboBox.SelectedIndexChanged += new System.EventHandler(this.ModelComboBox_SelectedIndexChanged);
		this.displayTypeRadioGroup.EditValue = StringTable.GetString2(-1716686156);
		this.displayTypeRadioGroup.Location = new System.Drawing.Point(166, 8);
		this.displayTypeRadioGroup.Name = StringTable.GetString2(-1716684707);
		this.displayTypeRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.displayTypeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
		this.displayTypeRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.displayTypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
		{
			new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716686156), StringTable.GetString2(-1716686305)),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716686164), StringTable.GetString2(-1716684722))
		});
		this.displayTypeRadioGroup.Size = new System.Drawing.Size(215, 53);
		this.displayTypeRadioGroup.TabIndex = 2;
		this.displayTypeRadioGroup.SelectedIndexChanged += new System.EventHandler(this.DisplayTypeRadioGroup_SelectedIndexChanged);
		this.displayTabControl.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
		this.displayTabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
		this.displayTabControl.Location = new System.Drawing.Point(12, 67);
		this.displayTabControl.Name = StringTable.GetString2(-1716684744);
		this.displayTabControl.SelectedTabPage = this.poleDisplayTabPage;
		this.displayTabControl.Size = new System.Drawing.Size(400, 262);
		this.displayTabControl.TabIndex = 3;
		this.displayTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
		{
			this.poleDisplayTabPage,
			this.monitorTabPage
		});
		this.poleDisplayTabPage.Controls.Add(this.parityComboBox);
		this.poleDisplayTabPage.Controls.Add(this.parityLabel);
		this.poleDisplayTabPage.Controls.Add(this.portComboBox);
		this.poleDisplayTabPage.Controls.Add(this.portLabel);
		this.poleDisplayTabPage.Controls.Add(this.modelLabel);
		this.poleDisplayTabPage.Controls.Add(this.baudRateComboBox);
		this.poleDisplayTabPage.Controls.Add(this.modelComboBox);
		this.poleDisplayTabPage.Controls.Add(this.baudRateLabel);
		this.poleDisplayTabPage.Controls.Add(this.templateButton);
		this.poleDisplayTabPage.Controls.Add(this.testButton);
		this.poleDisplayTabPage.Controls.Add(this.messageLabel);
		this.poleDisplayTabPage.Controls.Add(this.line1Label);
		this.poleDisplayTabPage.Controls.Add(this.line2TextEdit);
		this.poleDisplayTabPage.Controls.Add(this.browseButton);
		this.poleDisplayTabPage.Controls.Add(this.line2Label);
		this.poleDisplayTabPage.Controls.Add(this.line1TextEdit);
		this.poleDisplayTabPage.Name = StringTable.GetString2(-1716684778);
		this.poleDisplayTabPage.Size = new System.Drawing.Size(394, 234);
		this.poleDisplayTabPage.Text = StringTable.GetString2(-1716684775);
		this.monitorTabPage.Controls.Add(this.primaryScreenTextEdit);
		this.monitorTabPage.Controls.Add(this.screenHintLabel);
		this.monitorTabPage.Controls.Add(this.screenHintCaptionLabel);
		this.monitorTabPage.Controls.Add(this.primaryHintLabel);
		this.monitorTabPage.Controls.Add(this.primaryHintCaptionLabel);
		this.monitorTabPage.Controls.Add(this.testScreenButton);
		this.monitorTabPage.Controls.Add(this.screenComboBox);
		this.monitorTabPage.Controls.Add(this.screenLabel);
		this.monitorTabPage.Controls.Add(this.primaryScreenLabel);
		this.monitorTabPage.Name = StringTable.GetString2(-1716683782);
		this.monitorTabPage.Size = new System.Drawing.Size(394, 212);
		this.monitorTabPage.Text = StringTable.GetString2(-1716684722);
		this.primaryScreenTextEdit.Location = new System.Drawing.Point(139, 22);
		this.primaryScreenTextEdit.Name = StringTable.GetString2(-1716683795);
		this.primaryScreenTextEdit.Properties.ReadOnly = true;
		this.primaryScreenTextEdit.Size = new System.Drawing.Size(144, 20);
		this.primaryScreenTextEdit.TabIndex = 18;
		this.primaryScreenTextEdit.TabStop = false;
		this.screenHintLabel.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.screenHintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.screenHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.screenHintLabel.Location = new System.Drawing.Point(139, 132);
		this.screenHintLabel.Name = StringTable.GetString2(-1716683810);
		this.screenHintLabel.Size = new System.Drawing.Size(229, 13);
		this.screenHintLabel.TabIndex = 17;
		this.screenHintLabel.Text = StringTable.GetString2(-1716683831);
		this.screenHintCaptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.screenHintCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.screenHintCaptionLabel.Location = new System.Drawing.Point(20, 132);
		this.screenHintCaptionLabel.Name = StringTable.GetString2(-1716683879);
		this.screenHintCaptionLabel.Size = new System.Drawing.Size(113, 13);
		this.screenHintCaptionLabel.TabIndex = 16;
		this.screenHintCaptionLabel.Text = StringTable.GetString2(-1716683916);
		this.primaryHintLabel.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.primaryHintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.primaryHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.primaryHintLabel.Location = new System.Drawing.Point(139, 113);
		this.primaryHintLabel.Name = StringTable.GetString2(-1716734348);
		this.primaryHintLabel.Size = new System.Drawing.Size(229, 13);
		this.primaryHintLabel.TabIndex = 15;
		this.primaryHintLabel.Text = StringTable.GetString2(-1716683926);
		this.primaryHintCaptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.primaryHintCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.primaryHintCaptionLabel.Location = new System.Drawing.Point(20, 113);
		this.primaryHintCaptionLabel.Name = StringTable.GetString2(-1716683970);
		this.primaryHintCaptionLabel.Size = new System.Drawing.Size(113, 13);
		this.primaryHintCaptionLabel.TabIndex = 14;
		this.primaryHintCaptionLabel.Text = StringTable.GetString2(-1716683991);
		this.testScreenButton.Location = new System.Drawing.Point(292, 62);
		this.testScreenButton.Name = StringTable.GetString2(-1716684031);
		this.testScreenButton.Size = new System.Drawing.Size(62, 24);
		this.testScreenButton.TabIndex = 13;
		this.testScreenButton.Text = StringTable.GetString2(-1716684465);
		this.testScreenButton.Click += new System.EventHandler(this.TestScreenButton_Click);
		this.screenComboBox.Location = new System.Drawing.Point(139, 64);
		this.screenComboBox.Name = StringTable.GetString2(-1716684036);
		this.screenComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.screenComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.screenComboBox.Size = new System.Drawing.Size(144, 20);
		this.screenComboBox.TabIndex = 12;
		this.screenLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.screenLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.screenLabel.Location = new System.Drawing.Point(20, 67);
		this.screenLabel.Name = StringTable.GetString2(-1716758431);
		this.screenLabel.Size = new System.Drawing.Size(113, 13);
		this.screenLabel.TabIndex = 11;
		this.screenLabel.Text = StringTable.GetString2(-1716683916);
		this.primaryScreenLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.primaryScreenLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.primaryScreenLabel.Location = new System.Drawing.Point(20, 25);
		this.primaryScreenLabel.Name = StringTable.GetString2(-1716773635);
		this.primaryScreenLabel.Size = new System.Drawing.Size(113, 13);
		this.primaryScreenLabel.TabIndex = 4;
		this.primaryScreenLabel.Text = StringTable.GetString2(-1716683991);
		this.parityComboBox.Location = new System.Drawing.Point(126, 102);
		this.parityComboBox.Name = StringTable.GetString2(-1716684053);
		this.parityComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.parityComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.parityComboBox.Size = new System.Drawing.Size(144, 20);
		this.parityComboBox.TabIndex = 17;
		this.parityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.parityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.parityLabel.Location = new System.Drawing.Point(22, 105);
		this.parityLabel.Name = StringTable.GetString2(-1716758486);
		this.parityLabel.Size = new System.Drawing.Size(98, 13);
		this.parityLabel.TabIndex = 16;
		this.parityLabel.Text = StringTable.GetString2(-1716684069);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(423, 379);
		base.Controls.Add(this.saveButton);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.displayTabControl);
		base.Controls.Add(this.displayTypeRadioGroup);
		base.Controls.Add(this.activeCheckEdit);
		base.Controls.Add(this.activeLabel);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1716684084);
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716686305);
		base.FormClosing += new FormClosingEventHandler(this.ConfigurationForm2_FormClosing);
		base.Load += new EventHandler(this.ConfigurationForm2_Load);
		((System.ComponentModel.ISupportInitialize)(this.portComboBox.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.baudRateComboBox.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.line1TextEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.line2TextEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.modelComboBox.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.displayTypeRadioGroup.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.displayTabControl)).EndInit();
		this.displayTabControl.ResumeLayout(false);
		this.poleDisplayTabPage.ResumeLayout(false);
		this.monitorTabPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.primaryScreenTextEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.screenComboBox.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.parityComboBox.Properties)).EndInit();
		base.ResumeLayout(false);
	}
}
