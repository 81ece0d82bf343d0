/*
 * A settings dialog that shows and edits a group of server values held by SettingsStore, plus a
 * logo image. On Load, LoadServerSettings fills the fields from SettingsStore, and in the _5st_SPE
 * mode it switches the form to a view-only layout that shows a unique code and an export button.
 * Save writes the same ten setting keys and then the logo to tbServerLog through the shared
 * PostgresAccess instance. After both writes succeed it adds an audit entry and restarts the
 * SettingsStore worker.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class RecordEditorForm5 : XtraForm
{
	/// <summary>
	/// Used only by btnExport_Click for its access check.
	/// </summary>
	private Bootstrapper bootstrapper;
	/// <summary>
	/// Bound to the session current at construction; both updates in SaveServerSettings prepare and
	/// execute on this one instance in turn.
	/// </summary>
	private PostgresAccess database;
	private LookupRepository lookupRepository;
	private PriceCalculator2 priceCalculator;
	private global::System.ComponentModel.IContainer components;
	private SimpleButton btnSave;
	private SimpleButton btnClose;
	private LabelControl lblCompany;
	private TextEdit txtCompany;
	private TextEdit txtDescription;
	private LabelControl lblDescription;
	private TextEdit txtAddress;
	private TextEdit txtWebsite;
	private LabelControl lblWebsite;
	private TextEdit txtSoftwareName;
	private LabelControl lblSoftwareName;
	private TextEdit txtHost;
	private LabelControl lblHost;
	private TextEdit txtPort;
	private LabelControl lblPort;
	private LabelControl lblLogo;
	private SimpleButton btnBrowseLogo;
	private OpenFileDialog openFileDialog;
	private SimpleButton btnClearLogo;
	private DevExpress.XtraEditors.PictureEdit picLogo;
	private TextEdit txtUniqueCode;
	private LabelControl lblUniqueCode;
	private SimpleButton btnExport;
	private LabelControl lblAttention;
	private TextEdit txtDatabase;
	private LabelControl lblDatabase;
	private TextEdit txtPgUser;
	private LabelControl lblPgUser;
	private TextEdit txtAgentPort;
	private LabelControl lblAgentPort;
	private LabelControl lblCaution;
	/// <summary>
	/// Passed as the last argument of the audit entry written on save; it stays empty unless a
	/// caller sets it before saving.
	/// </summary>
	public string Remarks = string.Empty;
	public RecordEditorForm5()
	{
		this.InitializeComponent();
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.lookupRepository = new LookupRepository();
		this.bootstrapper = new Bootstrapper();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}
	/// <summary>
	/// Runs once from the Load handler, so a mode change made later does not re-lay-out an open
	/// form.
	/// </summary>
	private void LoadServerSettings()
	{
		// In this mode the form is view-only: most editors are disabled, Save and both logo
		// buttons are hidden, and the unique code row and export button are shown.
		if (Settings2.CurrentMode == Settings2.AppMode._5st_SPE)
		{
			this.txtCompany.Enabled = false;
			this.txtDescription.Enabled = false;
			this.txtAddress.Enabled = false;
			this.txtWebsite.Enabled = false;
			this.txtSoftwareName.Enabled = false;
			this.txtHost.Enabled = false;
			this.txtPort.Enabled = false;
			this.picLogo.Properties.ReadOnly = true;
			this.txtUniqueCode.Enabled = false;
			this.txtAgentPort.Enabled = false;
			this.txtCompany.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescription.BackColor = System.Drawing.SystemColors.Window;
			this.txtAddress.BackColor = System.Drawing.SystemColors.Window;
			this.txtWebsite.BackColor = System.Drawing.SystemColors.Window;
			this.txtSoftwareName.BackColor = System.Drawing.SystemColors.Window;
			this.txtHost.BackColor = System.Drawing.SystemColors.Window;
			this.txtPort.BackColor = System.Drawing.SystemColors.Window;
			this.picLogo.BackColor = System.Drawing.SystemColors.Window;
			this.txtUniqueCode.BackColor = System.Drawing.SystemColors.Window;
			this.txtAgentPort.BackColor = System.Drawing.SystemColors.Window;
			this.txtCompany.ForeColor = System.Drawing.Color.Black;
			this.txtDescription.ForeColor = System.Drawing.Color.Black;
			this.txtAddress.ForeColor = System.Drawing.Color.Black;
			this.txtWebsite.ForeColor = System.Drawing.Color.Black;
			this.txtSoftwareName.ForeColor = System.Drawing.Color.Black;
			this.txtHost.ForeColor = System.Drawing.Color.Black;
			this.txtPort.ForeColor = System.Drawing.Color.Black;
			// txtDatabase and txtPgUser only get their text colour here and are not disabled, but
			// with btnSave hidden no edit to them reaches SaveServerSettings from this form.
			this.txtDatabase.ForeColor = System.Drawing.Color.Black;
			this.txtPgUser.ForeColor = System.Drawing.Color.Black;
			this.txtUniqueCode.ForeColor = System.Drawing.Color.Black;
			this.txtAgentPort.ForeColor = System.Drawing.Color.Black;
			this.btnBrowseLogo.Visible = false;
			this.btnClearLogo.Visible = false;
			this.btnSave.Visible = false;
			this.lblUniqueCode.Visible = true;
			this.txtUniqueCode.Visible = true;
			this.btnExport.Visible = true;
			this.txtCompany.EditValue = SettingsStore.GetSetting("s5_company");
			this.txtDescription.EditValue = SettingsStore.GetSetting("s5_description");
			this.txtAddress.EditValue = SettingsStore.GetSetting("s5_address");
			this.txtWebsite.EditValue = SettingsStore.GetSetting("s5_website");
			this.txtSoftwareName.EditValue = SettingsStore.GetSetting("s5_softname");
			this.txtHost.EditValue = SettingsStore.GetSetting("s5_host");
			this.txtPort.EditValue = SettingsStore.GetSetting("s5_port");
			this.txtDatabase.EditValue = SettingsStore.GetSetting("s5_database");
			this.txtPgUser.EditValue = SettingsStore.GetSetting("s5_pgsql_user");
			this.picLogo.Image = SettingsStore.HeaderImage;
			this.txtAgentPort.EditValue = SettingsStore.GetSetting("s5_agent_port");
			// The unique code comes from a query, not from SettingsStore, and is never written
			// back on save.
			this.txtUniqueCode.EditValue = DataQueries.LoadFirstRowValueAlt2();
			return;
		}
		// The other modes load the same ten keys and logo that SaveServerSettings writes back, so
		// an unedited save stores the loaded values again.
		this.txtCompany.EditValue = SettingsStore.GetSetting("s5_company");
		this.txtDescription.EditValue = SettingsStore.GetSetting("s5_description");
		this.txtAddress.EditValue = SettingsStore.GetSetting("s5_address");
		this.txtWebsite.EditValue = SettingsStore.GetSetting("s5_website");
		this.txtSoftwareName.EditValue = SettingsStore.GetSetting("s5_softname");
		this.txtHost.EditValue = SettingsStore.GetSetting("s5_host");
		this.txtPort.EditValue = SettingsStore.GetSetting("s5_port");
		this.txtDatabase.EditValue = SettingsStore.GetSetting("s5_database");
		this.txtPgUser.EditValue = SettingsStore.GetSetting("s5_pgsql_user");
		this.picLogo.Image = SettingsStore.HeaderImage;
		this.txtAgentPort.EditValue = SettingsStore.GetSetting("s5_agent_port");
		// These three start hidden in the designer; they are hidden again here because the same
		// form instance may have been shown in the other mode.
		this.lblUniqueCode.Visible = false;
		this.txtUniqueCode.Visible = false;
		this.btnExport.Visible = false;
	}
	/// <summary>
	/// Writes the edited values back in two separate updates: all text fields first, then the logo.
	/// If the first update throws, the logo is not written, no audit entry is made and the worker
	/// is not restarted. The AddParameter calls sit outside the try, so any exception they raise
	/// reaches the caller instead of the error dialog.
	/// </summary>
	private void SaveServerSettings()
	{
		// The parameter names match the SettingsStore keys read in LoadServerSettings, one for
		// each editor.
		this.database.Prepare(PostgresAccess.ConnectionPhase.Update, "tbServerLog");
		this.database.AddParameter("wh", "id_p");
		this.database.AddParameter("s5_company", this.txtCompany.EditValue);
		this.database.AddParameter("s5_description", this.txtDescription.EditValue);
		this.database.AddParameter("s5_address", this.txtAddress.EditValue);
		this.database.AddParameter("s5_website", this.txtWebsite.EditValue);
		this.database.AddParameter("s5_softname", this.txtSoftwareName.EditValue);
		this.database.AddParameter("s5_host", this.txtHost.EditValue);
		this.database.AddParameter("s5_port", this.txtPort.EditValue);
		this.database.AddParameter("s5_database", this.txtDatabase.EditValue);
		this.database.AddParameter("s5_pgsql_user", this.txtPgUser.EditValue);
		this.database.AddParameter("s5_agent_port", this.txtAgentPort.EditValue);
		try
		{
			this.database.Execute();
			this.database.Prepare(PostgresAccess.ConnectionPhase.Update, "tbServerLog");
			this.database.AddParameter("`", "id_p");
			// The image in picLogo at save time is stored, so Clear followed by Save stores
			// whatever ImageToBytes returns for a null image.
			this.database.AddParameter("logo", BeepPlayer.ImageToBytes(this.picLogo.Image));
			this.database.Execute();
			// The audit is written only after both updates succeed.
			EmptyMarker.WriteAudit(EmptyMarker.ReportKind._207_VELDANIA_Server_Table, string.Empty, "5stLive", EmptyMarker.AuditSeverity.Command, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, this.Remarks);
			System.Windows.Forms.MessageBox.Show("save successfully", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			// MessageBox.Show is modal, so the worker restarts only after the user dismisses the
			// confirmation.
			this.RestartSettingsWorker();
		}
		catch (System.Exception ex)
		{
			// Only the exception message is shown; any part already executed is not rolled back
			// here.
			ErrorReporter2.ShowError("error", ex.Message);
		}
	}
	/// <summary>
	/// Stop comes before start so that two workers are never left running.
	/// </summary>
	private void RestartSettingsWorker()
	{
		SettingsStore store = SettingsStore.GetInstance();
		store.StopWorker();
		store.StartWorker();
	}
	private void btnBrowseLogo_Click(object sender, System.EventArgs e)
	{
		// Clearing FileName first makes a cancelled dialog leave an empty name, which the check
		// below skips, because the ShowDialog result itself is ignored.
		this.openFileDialog.FileName = string.Empty;
		this.openFileDialog.Title = "Select a logo";
		this.openFileDialog.Multiselect = false;
		this.openFileDialog.Filter = "png file (*.png)|*.png";
		this.openFileDialog.ShowDialog();
		if (!this.openFileDialog.FileName.Trim().Equals(string.Empty))
		{
			ImageScaler scaler = new ImageScaler();
			string text = string.Empty;
			// The text ResizeFile returns through its out parameter is discarded, and any
			// exception it throws reaches the caller.
			this.picLogo.Image = scaler.ResizeFile(this.openFileDialog.FileName, 300, out text);
		}
	}
	private void btnClearLogo_Click(object sender, System.EventArgs e)
	{
		// Only the control is cleared; nothing is stored until Save.
		this.picLogo.Image = null;
	}
	private void RecordEditorForm5_Load(object sender, System.EventArgs e)
	{
		this.LoadServerSettings();
	}
	private void btnSave_Click(object sender, System.EventArgs e)
	{
		this.SaveServerSettings();
	}
	private void btnExport_Click(object sender, System.EventArgs e)
	{
		// If the check fails the method returns without opening the export dialog.
		if (!this.bootstrapper.HasAccess("6", Bootstrapper.AccessLevel.Master, true))
		{
			return;
		}
		ExportForm5 exportForm = new ExportForm5();
		// Shown modally, so this form waits until the export form closes.
		exportForm.ShowDialog();
	}
	protected override void Dispose(bool disposing)
	{
		// components is never assigned in the shown code, so this branch only runs if the designer
		// container is created.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// This is designer layout code. It creates the controls and sets their positions and tab
	/// order. It wires the Click handlers for save, clear, browse and export and the form Load
	/// event. btnClose has no handler and only sets the form's DialogResult to Cancel when clicked.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm5));
		this.lblCompany = new LabelControl();
		this.txtCompany = new TextEdit();
		this.txtDescription = new TextEdit();
		this.lblDescription = new LabelControl();
		this.txtAddress = new TextEdit();
		this.txtWebsite = new TextEdit();
		this.lblWebsite = new LabelControl();
		this.txtSoftwareName = new TextEdit();
		this.lblSoftwareName = new LabelControl();
		this.txtHost = new TextEdit();
		this.lblHost = new LabelControl();
		this.txtPort = new TextEdit();
		this.lblPort = new LabelControl();
		this.lblLogo = new LabelControl();
		this.openFileDialog = new OpenFileDialog();
		this.picLogo = new DevExpress.XtraEditors.PictureEdit();
		this.btnClearLogo = new SimpleButton();
		this.btnBrowseLogo = new SimpleButton();
		this.btnSave = new SimpleButton();
		this.btnClose = new SimpleButton();
		this.txtUniqueCode = new TextEdit();
		this.lblUniqueCode = new LabelControl();
		this.btnExport = new SimpleButton();
		this.lblAttention = new LabelControl();
		this.txtDatabase = new TextEdit();
		this.lblDatabase = new LabelControl();
		this.txtPgUser = new TextEdit();
		this.lblPgUser = new LabelControl();
		this.txtAgentPort = new TextEdit();
		this.lblAgentPort = new LabelControl();
		this.lblCaution = new LabelControl();
		this.txtCompany.Properties.BeginInit();
		this.txtDescription.Properties.BeginInit();
		this.txtAddress.Properties.BeginInit();
		this.txtWebsite.Properties.BeginInit();
		this.txtSoftwareName.Properties.BeginInit();
		this.txtHost.Properties.BeginInit();
		this.txtPort.Properties.BeginInit();
		this.picLogo.Properties.BeginInit();
		this.txtUniqueCode.Properties.BeginInit();
		this.txtDatabase.Properties.BeginInit();
		this.txtPgUser.Properties.BeginInit();
		this.txtAgentPort.Properties.BeginInit();
		this.SuspendLayout();
		this.lblCompany.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblCompany.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblCompany.Location = new System.Drawing.Point(12, 27);
		this.lblCompany.Name = "rvln";
		this.lblCompany.Size = new System.Drawing.Size(102, 13);
		this.lblCompany.TabIndex = 0;
		this.lblCompany.Text = "5stServerofficial";
		this.txtCompany.Location = new System.Drawing.Point(120, 24);
		this.txtCompany.Name = "rw}s";
		this.txtCompany.Size = new System.Drawing.Size(219, 20);
		this.txtCompany.TabIndex = 1;
		this.txtDescription.Location = new System.Drawing.Point(120, 50);
		this.txtDescription.Name = "5stServery";
		this.txtDescription.Size = new System.Drawing.Size(346, 20);
		this.txtDescription.TabIndex = 3;
		this.lblDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblDescription.Location = new System.Drawing.Point(12, 53);
		this.lblDescription.Name = "rpqh";
		this.lblDescription.Size = new System.Drawing.Size(102, 13);
		this.lblDescription.TabIndex = 2;
		this.lblDescription.Text = "Description";
		this.txtAddress.Location = new System.Drawing.Point(120, 76);
		this.txtAddress.Name = "rw{x0";
		this.txtAddress.Size = new System.Drawing.Size(346, 20);
		this.txtAddress.TabIndex = 4;
		this.txtWebsite.Location = new System.Drawing.Point(120, 102);
		this.txtWebsite.Name = "rw{w1";
		this.txtWebsite.Size = new System.Drawing.Size(219, 20);
		this.txtWebsite.TabIndex = 6;
		this.lblWebsite.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblWebsite.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblWebsite.Location = new System.Drawing.Point(12, 105);
		this.lblWebsite.Name = "rvyf";
		this.lblWebsite.Size = new System.Drawing.Size(102, 13);
		this.lblWebsite.TabIndex = 5;
		this.lblWebsite.Text = "5stServerweb";
		this.txtSoftwareName.Location = new System.Drawing.Point(120, 128);
		this.txtSoftwareName.Name = "rw|v";
		this.txtSoftwareName.Size = new System.Drawing.Size(219, 20);
		this.txtSoftwareName.TabIndex = 8;
		this.lblSoftwareName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblSoftwareName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblSoftwareName.Location = new System.Drawing.Point(12, 131);
		this.lblSoftwareName.Name = "rvyk";
		this.lblSoftwareName.Size = new System.Drawing.Size(102, 13);
		this.lblSoftwareName.TabIndex = 7;
		this.lblSoftwareName.Text = "S5 Software Name";
		this.txtHost.Location = new System.Drawing.Point(120, 154);
		this.txtHost.Name = "rw|y";
		this.txtHost.Size = new System.Drawing.Size(219, 20);
		this.txtHost.TabIndex = 10;
		this.lblHost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblHost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblHost.Location = new System.Drawing.Point(12, 157);
		this.lblHost.Name = "rvyn";
		this.lblHost.Size = new System.Drawing.Size(102, 13);
		this.lblHost.TabIndex = 9;
		this.lblHost.Text = "Agent Post Gresql Host";
		this.txtPort.Location = new System.Drawing.Point(120, 206);
		this.txtPort.Name = "rw|t";
		this.txtPort.Size = new System.Drawing.Size(219, 20);
		this.txtPort.TabIndex = 14;
		this.lblPort.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblPort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblPort.Location = new System.Drawing.Point(12, 209);
		this.lblPort.Name = "rvxe";
		this.lblPort.Size = new System.Drawing.Size(102, 13);
		this.lblPort.TabIndex = 13;
		this.lblPort.Text = "Post Gresql Port";
		this.lblLogo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblLogo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblLogo.Location = new System.Drawing.Point(12, 314);
		this.lblLogo.Name = "rvwf";
		this.lblLogo.Size = new System.Drawing.Size(102, 13);
		this.lblLogo.TabIndex = 22;
		this.lblLogo.Text = "Logo";
		this.picLogo.Location = new System.Drawing.Point(120, 311);
		this.picLogo.Name = "rx~4";
		this.picLogo.Properties.NullText = "rx~a";
		this.picLogo.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
		this.picLogo.Properties.ShowMenu = false;
		this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
		this.picLogo.Size = new System.Drawing.Size(124, 100);
		this.picLogo.TabIndex = 23;
		this.btnClearLogo.Image = (System.Drawing.Image)resources.GetObject("8ThXf]ZZIOW8VIQXPJYZWIOW9<FYf<NW8FYf<NqYIQX");
		this.btnClearLogo.Location = new System.Drawing.Point(250, 314);
		this.btnClearLogo.Name = "rx~f";
		this.btnClearLogo.Size = new System.Drawing.Size(89, 24);
		this.btnClearLogo.TabIndex = 24;
		this.btnClearLogo.Text = "Import";
		this.btnClearLogo.Click += new System.EventHandler(this.btnClearLogo_Click);
		this.btnBrowseLogo.Image = (System.Drawing.Image)resources.GetObject("8EfR\\d[K:]]JfX_9<FYf<NW8FYf<NqYIQX@;HVYI>;HVYInd^XWR<AgRIgns");
		this.btnBrowseLogo.Location = new System.Drawing.Point(250, 342);
		this.btnBrowseLogo.Name = "rx~e";
		this.btnBrowseLogo.Size = new System.Drawing.Size(89, 24);
		this.btnBrowseLogo.TabIndex = 25;
		this.btnBrowseLogo.Text = "Export";
		this.btnBrowseLogo.Click += new System.EventHandler(this.btnBrowseLogo_Click);
		this.btnSave.Image = (System.Drawing.Image)resources.GetObject("8ThXf]ZZIOW8VIQXPJYZWIOW9<FYf<NW8FYf<NjKIQX");
		this.btnSave.Location = new System.Drawing.Point(296, 471);
		this.btnSave.Name = "rpqb";
		this.btnSave.Size = new System.Drawing.Size(84, 30);
		this.btnSave.TabIndex = 27;
		this.btnSave.Text = "Save";
		this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
		this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnClose.Image = (System.Drawing.Image)resources.GetObject("8M28PYIW;UVKVWXZIOW8VIQXPJYZWIOW9<FYf<NW8FYf<NkIIQX");
		this.btnClose.Location = new System.Drawing.Point(386, 471);
		this.btnClose.Name = "rpqk";
		this.btnClose.Size = new System.Drawing.Size(84, 30);
		this.btnClose.TabIndex = 28;
		this.btnClose.Text = "Close";
		this.txtUniqueCode.Location = new System.Drawing.Point(120, 284);
		this.txtUniqueCode.Name = "rxl9";
		this.txtUniqueCode.Size = new System.Drawing.Size(219, 20);
		this.txtUniqueCode.TabIndex = 20;
		this.txtUniqueCode.Visible = false;
		this.lblUniqueCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblUniqueCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblUniqueCode.Location = new System.Drawing.Point(12, 287);
		this.lblUniqueCode.Name = "rvwk";
		this.lblUniqueCode.Size = new System.Drawing.Size(102, 13);
		this.lblUniqueCode.TabIndex = 19;
		this.lblUniqueCode.Text = "Unique Code";
		this.lblUniqueCode.Visible = false;
		this.btnExport.Image = (System.Drawing.Image)resources.GetObject("8JM8TJNHI8=PMF");
		this.btnExport.Location = new System.Drawing.Point(345, 281);
		this.btnExport.Name = "rx9|";
		this.btnExport.Size = new System.Drawing.Size(27, 23);
		this.btnExport.TabIndex = 21;
		this.btnExport.TabStop = false;
		this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
		this.lblAttention.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.lblAttention.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.lblAttention.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblAttention.Location = new System.Drawing.Point(12, 417);
		this.lblAttention.Name = "rpgy";
		this.lblAttention.Size = new System.Drawing.Size(458, 22);
		this.lblAttention.TabIndex = 26;
		this.lblAttention.Text = "Attention: The system needs time to processing the data when you click on this button. Be patiently waiting. Please DO NOT close this app";
		this.txtDatabase.Location = new System.Drawing.Point(120, 232);
		this.txtDatabase.Name = "rwwf";
		this.txtDatabase.Size = new System.Drawing.Size(219, 20);
		this.txtDatabase.TabIndex = 16;
		this.lblDatabase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblDatabase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblDatabase.Location = new System.Drawing.Point(12, 235);
		this.lblDatabase.Name = "rsl1";
		this.lblDatabase.Size = new System.Drawing.Size(102, 13);
		this.lblDatabase.TabIndex = 15;
		this.lblDatabase.Text = "S5 Database Name";
		this.txtPgUser.Location = new System.Drawing.Point(120, 258);
		this.txtPgUser.Name = "rwwb";
		this.txtPgUser.Size = new System.Drawing.Size(219, 20);
		this.txtPgUser.TabIndex = 18;
		this.lblPgUser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblPgUser.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblPgUser.Location = new System.Drawing.Point(12, 261);
		this.lblPgUser.Name = "rvvd";
		this.lblPgUser.Size = new System.Drawing.Size(102, 13);
		this.lblPgUser.TabIndex = 17;
		this.lblPgUser.Text = "S5 Postgrsql Login";
		this.txtAgentPort.Location = new System.Drawing.Point(120, 180);
		this.txtAgentPort.Name = "rx|p";
		this.txtAgentPort.Size = new System.Drawing.Size(219, 20);
		this.txtAgentPort.TabIndex = 12;
		this.lblAgentPort.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblAgentPort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblAgentPort.Location = new System.Drawing.Point(12, 183);
		this.lblAgentPort.Name = "rvvm";
		this.lblAgentPort.Size = new System.Drawing.Size(102, 13);
		this.lblAgentPort.TabIndex = 11;
		this.lblAgentPort.Text = "Agent 5st Server Port";
		this.lblCaution.Appearance.ForeColor = System.Drawing.Color.Red;
		this.lblCaution.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.lblCaution.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
		this.lblCaution.Location = new System.Drawing.Point(12, 435);
		this.lblCaution.Name = "rpgq";
		this.lblCaution.Size = new System.Drawing.Size(287, 13);
		this.lblCaution.TabIndex = 29;
		this.lblCaution.Text = "[[Caution]] The changes are only applied after next Login";
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(482, 509);
		base.Controls.Add(this.lblCaution);
		base.Controls.Add(this.txtAgentPort);
		base.Controls.Add(this.lblAgentPort);
		base.Controls.Add(this.txtPgUser);
		base.Controls.Add(this.lblPgUser);
		base.Controls.Add(this.txtDatabase);
		base.Controls.Add(this.lblDatabase);
		base.Controls.Add(this.btnExport);
		base.Controls.Add(this.txtUniqueCode);
		base.Controls.Add(this.lblUniqueCode);
		base.Controls.Add(this.picLogo);
		base.Controls.Add(this.btnClearLogo);
		base.Controls.Add(this.btnBrowseLogo);
		base.Controls.Add(this.lblLogo);
		base.Controls.Add(this.txtPort);
		base.Controls.Add(this.lblPort);
		base.Controls.Add(this.txtHost);
		base.Controls.Add(this.lblHost);
		base.Controls.Add(this.txtSoftwareName);
		base.Controls.Add(this.lblSoftwareName);
		base.Controls.Add(this.txtWebsite);
		base.Controls.Add(this.lblWebsite);
		base.Controls.Add(this.txtAddress);
		base.Controls.Add(this.txtDescription);
		base.Controls.Add(this.lblDescription);
		base.Controls.Add(this.txtCompany);
		base.Controls.Add(this.lblCompany);
		base.Controls.Add(this.btnSave);
		base.Controls.Add(this.btnClose);
		base.Controls.Add(this.lblAttention);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.Icon = (System.Drawing.Icon)resources.GetObject("8HemVMFGl9_FI\\XBRS9<FYf<NW8FYf<NW<XRWF@RVH8:G@LRX");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "rvww";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "rpnl";
		base.Load += new System.EventHandler(this.RecordEditorForm5_Load);
		this.txtCompany.Properties.EndInit();
		this.txtDescription.Properties.EndInit();
		this.txtAddress.Properties.EndInit();
		this.txtWebsite.Properties.EndInit();
		this.txtSoftwareName.Properties.EndInit();
		this.txtHost.Properties.EndInit();
		this.txtPort.Properties.EndInit();
		this.picLogo.Properties.EndInit();
		this.txtUniqueCode.Properties.EndInit();
		this.txtDatabase.Properties.EndInit();
		this.txtPgUser.Properties.EndInit();
		this.txtAgentPort.Properties.EndInit();
		base.ResumeLayout(false);
	}
}
