/*
 * Runs a modal dialog in which the user picks a server and a database, opens a DbConnectionHelper
 * to them and reports the outcome as an integer code. ShowAndGetResult shows the form and returns
 * resultCode, which the close and OK handlers set. A search runs on a worker thread:
 * StartDatabaseSearch copies the server text and port into fields, SearchDatabases fills
 * databaseNames and marshals back through a SearchState object with Invoke, and FillDatabaseList
 * copies the names into the list box. After a connection opens, CheckSyncStatus runs and the
 * connection is stored in SharedState.CurrentSession; ConnectToServer offers the same steps
 * without the dialog.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Data.SQLite;

public sealed class ServerSearchForm : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Starts at 0, becomes 2 from the close button and 1 as soon as OK passes its selection check,
	/// before any connection is tried.
	/// </summary>
	private int resultCode;

	private DbConnectionHelper connection;

	private Thread searchThread;

	/// <summary>
	/// Written on the worker thread by SearchDatabases and read on the UI thread by
	/// FillDatabaseList, which runs only after the blocking Invoke of that search.
	/// </summary>
	private ArrayList databaseNames = new ArrayList();

	private string serverName = string.Empty;

	private string databaseName = string.Empty;

	/// <summary>
	/// Snapshot of the server box taken on the UI thread so the worker thread reads a field rather
	/// than a control.
	/// </summary>
	private string searchServer = string.Empty;

	private int searchPort;

	private IContainer components;

	private DevExpress.XtraEditors.LabelControl serverLabel;

	private DevExpress.XtraEditors.LabelControl databaseLabel;

	private DevExpress.XtraEditors.SimpleButton okButton;

	private DevExpress.XtraEditors.SimpleButton closeButton;

	private DevExpress.XtraEditors.SpinEdit portSpinEdit;

	private DevExpress.XtraEditors.SimpleButton addDatabaseButton;

	private DevExpress.XtraEditors.ImageListBoxControl databaseListBox;

	private DevExpress.XtraEditors.SimpleButton searchButton;

	private DevExpress.XtraEditors.LabelControl titleLabel;

	private DevExpress.XtraEditors.LabelControl stepOneNumberLabel;

	private DevExpress.XtraEditors.LabelControl stepOneLabel;

	private DevExpress.XtraEditors.LabelControl stepTwoLabel;

	private DevExpress.XtraEditors.LabelControl stepTwoNumberLabel;

	private DevExpress.XtraEditors.LabelControl serverHintLabel;

	private DevExpress.XtraEditors.LabelControl stepThreeLabel;

	private DevExpress.XtraEditors.LabelControl stepThreeNumberLabel;

	private DevExpress.XtraEditors.SimpleButton infoButton;

	private DevExpress.Utils.ImageCollection imageCollection;

	private DevExpress.XtraEditors.LabelControl statusLabel;

	private DevExpress.XtraEditors.SimpleButton serverPickerButton;

	private DevExpress.XtraEditors.ComboBoxEdit serverComboBox;

	public ServerSearchForm()
	{
		this.InitializeComponent();
		this.resultCode = 0;
		// The spin edit is hidden, so the value set here is the port used by every path that reads
		// the control.
		this.portSpinEdit.Value = Settings2.DatabasePort;
	}

	public DbConnectionHelper GetConnection()
	{
		return this.connection;
	}

	public string GetSelectedServer()
	{
		return this.serverName;
	}

	public string GetSelectedDatabase()
	{
		return this.databaseName;
	}

	public int GetPort()
	{
		return Convert.ToInt32(this.portSpinEdit.Value);
	}

	/// <summary>
	/// ShowDialog blocks until a handler calls Close, so the code returned is whatever the last
	/// handler set.
	/// </summary>
	public int ShowAndGetResult()
	{
		base.ShowDialog();
		return this.resultCode;
	}

	/// <summary>
	/// Returns 0 only when the connection opens and CheckSyncStatus returns 0. The server and
	/// database names are recorded even when opening fails, and the session is published whenever
	/// opening succeeds, even if the check then returns 4 or 5.
	/// </summary>
	private int ConnectSelected()
	{
		this.connection = new DbConnectionHelper(this.databaseListBox.SelectedValue.ToString(), Settings2.DatabaseUser, Settings2.DatabasePassword, this.serverComboBox.Text.Trim(), Convert.ToInt32(this.portSpinEdit.Value));
		int result = this.connection.OpenConnection(true);
		this.serverName = this.serverComboBox.Text.Trim();
		this.databaseName = this.databaseListBox.Text.Trim();
		if (result == 0)
		{
			result = this.CheckSyncStatus();
			SharedState.CurrentSession = this.connection;
		}
		return result;
	}

	/// <summary>
	/// Returns 1 on success and -1 when opening fails or the check returns anything but 0.
	/// </summary>
	public int ConnectToServer(string dbserver, string dbname)
	{
		int result = -1;
		// This path uses the port from Settings2.DatabasePort, not the spin edit.
		this.connection = new DbConnectionHelper(dbname, Settings2.DatabaseUser, Settings2.DatabasePassword, dbserver, Settings2.DatabasePort);
		if(this.connection.OpenConnection(true) == 0)
		{
			result = 1;
			this.databaseName = dbname;
			this.serverName = dbserver;
			int checkResult = this.CheckSyncStatus();
			SharedState.CurrentSession = this.connection;
			if (checkResult != 0)
			{
				result = -1;
			}
		}
		return result;
	}

	/// <summary>
	/// Reads a key and a status from the query result and turns them into a code: -1 when Fill
	/// returns a positive value, 4 when the status text does not match the expected string, 5 when
	/// the key converts to 1, and 0 otherwise once at least one row has been read. Codes 4 and 5
	/// also show a warning message.
	/// </summary>
	private int CheckSyncStatus()
	{
		int result = -1;
		PostgresAccess access = new PostgresAccess(this.connection);
		string msg;
		int syncValue = 0;
		msg = string.Empty;
		access.Prepare(StringTable.GetString2(-1716697464));
		DataTable dt = null;
		// A positive return from Fill counts as a failure, and the method then returns -1
		// without showing any message.
		if (access.Fill(StringTable.GetString2(-1716697531), ref dt, true) > 0)
		{
			return result;
		}
		string syncKey = string.Empty;
		string syncStatus = string.Empty;
		// Each row overwrites the previous values, so only the last row decides the result.
		foreach (DataRow dr in dt.Rows)
		{
			syncKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1716697545)]);
			syncStatus = BeepPlayer.ToText(dr[StringTable.GetString2(-1716697563)]);
			result = 0;
		}
		syncValue = BeepPlayer.ToInt(syncKey);
		if (!syncStatus.Equals(StringTable.GetString2(-1716619225)))
		{
			msg = StringTable.GetString2(-1716619224);
			MessageBox.Show(this, msg, StringTable.GetString2(-1716765987), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			result = 4;
			return result;
		}
		// Checked only after the status test has passed, so a status mismatch yields 4 and never
		// reaches this step.
		if (syncValue == 1)
		{
			msg = StringTable.GetString2(-1716618281);
			MessageBox.Show(this, msg, StringTable.GetString2(-1716765987), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			result = 5;
		}
		dt = null;
		this.statusLabel.Text = string.Empty;
		return result;
	}

	private void StartDatabaseSearch()
	{
		// An empty server box is replaced by a default name, and the box and the port are read here, on
		// the UI thread, for the worker thread, which touches no control.
		if (this.serverComboBox.Text.Trim().Equals(string.Empty))
		{
			this.serverComboBox.Text = StringTable.GetString2(-1716618426);
		}
		// When the text contains both markers, everything from the first marker onward is cut off
		// before the search.
		if (this.serverComboBox.Text.Contains(StringTable.GetString2(-1716771679)) && this.serverComboBox.Text.Contains(StringTable.GetString2(-1716771671)))
		{
			this.serverComboBox.Text = this.serverComboBox.Text.Substring(0, this.serverComboBox.Text.IndexOf(StringTable.GetString2(-1716771679)));
		}
		this.searchServer = this.serverComboBox.Text;
		this.searchPort = Convert.ToInt32(this.portSpinEdit.Value);
		// Each call starts a new thread; the results come back through Invoke in SearchDatabases.
		this.searchThread = new Thread(new ThreadStart(this.SearchDatabases));
		this.searchThread.Start();
	}

	private void FillDatabaseList()
	{
		this.databaseListBox.Items.Clear();
		foreach (string value in this.databaseNames)
		{
			this.databaseListBox.Items.Add(value, 0);
		}
		// After refilling, selects the entry that matches Settings2.FooterValue.
		this.databaseListBox.SelectedValue = Settings2.FooterValue;
	}

	/// <summary>
	/// Runs on the worker thread. GetTableList returns null on failure and passes its error text
	/// out through state.errorMessage.
	/// </summary>
	private void SearchDatabases()
	{
		ServerSearchForm.SearchState state = new ServerSearchForm.SearchState();
		state.owner = this;
		state.errorMessage = string.Empty;
		ArrayList arrayList = DbConnectionHelper.GetTableList(this.searchServer, this.searchPort, Settings2.DatabaseUser, Settings2.DatabasePassword, out state.errorMessage);
		if (arrayList == null)
		{
			// Invoke blocks the worker until the UI thread has run the action.
			if (base.InvokeRequired)
			{
				base.Invoke(new ServerSearchForm.UiAction(state.ShowError));
			}
			return;
		}
		this.databaseNames.Clear();
		foreach (string value in arrayList)
		{
			this.databaseNames.Add(value);
		}
		if (base.InvokeRequired)
		{
			base.Invoke(new ServerSearchForm.UiAction(state.ShowDatabases));
		}
	}

	/// <summary>
	/// The parameter carries the error text shown in the box, not a database name.
	/// </summary>
	private void ShowError(string dbname)
	{
		MessageBox.Show(this, dbname, StringTable.GetString2(-1716765987), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		this.serverComboBox.EditValue = string.Empty;
		this.statusLabel.Text = string.Empty;
		LoadDatabaseNames(this.serverComboBox);
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		this.resultCode = 2;
		base.Close();
	}

	private void OnOkClick(object sender, EventArgs e)
	{
		// Without a selection, a message is shown and resultCode is left unchanged.
		if (this.databaseListBox.SelectedIndex == -1)
		{
			MessageBox.Show(StringTable.GetString2(-1716618442), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (this.serverComboBox.Text.Trim().Equals(string.Empty))
		{
			this.serverComboBox.Text = StringTable.GetString2(-1716618426);
		}
		// Set before connecting, so if ConnectSelected fails the form stays open with resultCode
		// already at 1.
		this.resultCode = 1;
		if (this.ConnectSelected() == 0)
		{
			base.Close();
		}
	}

	private void OnAddDatabaseClick(object sender, EventArgs e)
	{
		string text = this.serverComboBox.Text.Trim();
		if (text.Equals(string.Empty))
		{
			text = StringTable.GetString2(-1716618426);
		}
		ConnectionTester tester = new ConnectionTester(text, Convert.ToInt32(this.portSpinEdit.Value));
		tester.Run(true);
		// Only a result of 1 from the tester starts a search; any other result ends the handler
		// silently.
		if (tester.GetResult() == 1)
		{
			this.StartDatabaseSearch();
		}
	}

	private void OnSearchClick(object sender, EventArgs e)
	{
		this.StartDatabaseSearch();
	}

	private void OnDatabaseListDoubleClick(object sender, EventArgs e)
	{
		// Double-clicking reuses the OK path, including its selection check.
		this.OnOkClick(null, null);
	}

	private void OnInfoClick(object sender, EventArgs e)
	{
		BeepPlayer.Play(this);
	}

	private void OnServerPickerClick(object sender, EventArgs e)
	{
		PageBrowserForm picker = new PageBrowserForm();
		int pickResult = picker.ShowPicker();
		// The combo list is reloaded whatever the picker returned. On 0 the list box is cleared,
		// because its names came from the server that was in the box before.
		this.LoadDatabaseNames(this.serverComboBox);
		if (pickResult == 0)
		{
			this.serverComboBox.Text = picker.SelectedName();
			this.databaseListBox.Items.Clear();
		}
	}

	/// <summary>
	/// Fills the given combo box from the first column read by name in a query on the local SQLite
	/// config file. If opening fails, a message is shown and the method goes on, so the query fails
	/// too. A query failure closes the connection and returns, leaving the combo's old items in
	/// place.
	/// </summary>
	public void LoadDatabaseNames(ComboBoxEdit cb)
	{
		string strMyConnection = Settings2.GetLocationConfigFile();
		SQLiteConnection myConnection = new SQLiteConnection(StringTable.GetString2(-1716768334) + strMyConnection + StringTable.GetString2(-1716768337));
		try
		{
			myConnection.Open();
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringTable.GetString2(-1716701100) + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		DataTable dtMyTable = new DataTable();
		string strQueryCmd = string.Empty;
		strQueryCmd = StringTable.GetString2(-1716701137);
		SQLiteCommand myCommand = new SQLiteCommand(myConnection);
		myCommand.CommandText = strQueryCmd;
		try
		{
			SQLiteDataReader myReader = myCommand.ExecuteReader();
			dtMyTable.Load(myReader);
			myReader.Close();
		}
		catch (Exception)
		{
			myConnection.Close();
			return;
		}
		cb.Properties.Items.Clear();
		foreach (DataRow dr in dtMyTable.Rows)
		{
			cb.Properties.Items.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716618453)]));
		}
		myConnection.Close();
		myConnection = null;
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
	/// Builds and places the controls and wires the event handlers. The port spin edit is hidden,
	/// is limited to 5000–9999 with a four-character maximum, and is overwritten by the
	/// constructor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ServerSearchForm));
		this.serverLabel = new DevExpress.XtraEditors.LabelControl();
		this.databaseLabel = new DevExpress.XtraEditors.LabelControl();
		this.portSpinEdit = new DevExpress.XtraEditors.SpinEdit();
		this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
		this.databaseListBox = new DevExpress.XtraEditors.ImageListBoxControl();
		this.titleLabel = new DevExpress.XtraEditors.LabelControl();
		this.stepOneNumberLabel = new DevExpress.XtraEditors.LabelControl();
		this.stepOneLabel = new DevExpress.XtraEditors.LabelControl();
		this.stepTwoLabel = new DevExpress.XtraEditors.LabelControl();
		this.stepTwoNumberLabel = new DevExpress.XtraEditors.LabelControl();
		this.serverHintLabel = new DevExpress.XtraEditors.LabelControl();
		this.stepThreeLabel = new DevExpress.XtraEditors.LabelControl();
		this.stepThreeNumberLabel = new DevExpress.XtraEditors.LabelControl();
		this.statusLabel = new DevExpress.XtraEditors.LabelControl();
		this.infoButton = new DevExpress.XtraEditors.SimpleButton();
		this.serverPickerButton = new DevExpress.XtraEditors.SimpleButton();
		this.searchButton = new DevExpress.XtraEditors.SimpleButton();
		this.addDatabaseButton = new DevExpress.XtraEditors.SimpleButton();
		this.okButton = new DevExpress.XtraEditors.SimpleButton();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		this.serverComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
		((System.ComponentModel.ISupportInitialize)this.portSpinEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.imageCollection).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.databaseListBox).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.serverComboBox.Properties).BeginInit();
		base.SuspendLayout();
		((DevExpress.Utils.AppearanceObject)this.serverLabel.Appearance).Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.serverLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
		this.serverLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
		this.serverLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.serverLabel.Location = new Point(68, 90);
		this.serverLabel.Name = StringTable.GetString2(-1716764885);
		this.serverLabel.Size = new Size(81, 42);
		this.serverLabel.TabIndex = 2;
		this.serverLabel.Text = StringTable.GetString2(-1716618469);
		((DevExpress.Utils.AppearanceObject)this.databaseLabel.Appearance).Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.databaseLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.databaseLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.databaseLabel.Location = new Point(51, 230);
		this.databaseLabel.Name = StringTable.GetString2(-1716764941);
		this.databaseLabel.Size = new Size(87, 17);
		this.databaseLabel.TabIndex = 10;
		this.databaseLabel.Text = StringTable.GetString2(-1716618512);
		this.portSpinEdit.EditValue = new decimal(new int[]
		{
			5444,
			0,
			0,
			0
		});
		this.portSpinEdit.Location = new Point(342, 229);
		this.portSpinEdit.Name = StringTable.GetString2(-1716618513);
		this.portSpinEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.portSpinEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
		this.portSpinEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
		this.portSpinEdit.Properties.MaxLength = 4;
		this.portSpinEdit.Properties.MaxValue = new decimal(new int[]
		{
			9999,
			0,
			0,
			0
		});
		this.portSpinEdit.Properties.MinValue = new decimal(new int[]
		{
			5000,
			0,
			0,
			0
		});
		this.portSpinEdit.Size = new Size(57, 20);
		this.portSpinEdit.TabIndex = 12;
		this.portSpinEdit.Visible = false;
		this.imageCollection.ImageSize = new Size(24, 24);
		this.imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.GetString2(-1716765464));
		this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716618541));
		this.databaseListBox.ImageList = this.imageCollection;
		this.databaseListBox.Location = new Point(144, 232);
		this.databaseListBox.Name = StringTable.GetString2(-1716618547);
		this.databaseListBox.Size = new Size(192, 95);
		this.databaseListBox.TabIndex = 11;
		this.databaseListBox.DoubleClick += new EventHandler(this.OnDatabaseListDoubleClick);
		((DevExpress.Utils.AppearanceObject)this.titleLabel.Appearance).Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.titleLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
		this.titleLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.titleLabel.Location = new Point(12, 6);
		this.titleLabel.Name = StringTable.GetString2(-1716773791);
		this.titleLabel.Size = new Size(423, 46);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = StringTable.GetString2(-1716618563);
		((DevExpress.Utils.AppearanceObject)this.stepOneNumberLabel.Appearance).Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.stepOneNumberLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.stepOneNumberLabel.Location = new Point(27, 58);
		this.stepOneNumberLabel.Name = StringTable.GetString2(-1716773755);
		this.stepOneNumberLabel.Size = new Size(25, 24);
		this.stepOneNumberLabel.TabIndex = 1;
		this.stepOneNumberLabel.Text = StringTable.GetString2(-1716716326);
		this.stepOneLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.stepOneLabel.Location = new Point(49, 65);
		this.stepOneLabel.Name = StringTable.GetString2(-1716773710);
		this.stepOneLabel.Size = new Size(259, 13);
		this.stepOneLabel.TabIndex = 1;
		this.stepOneLabel.Text = StringTable.GetString2(-1716618652);
		this.stepTwoLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.stepTwoLabel.Location = new Point(49, 145);
		this.stepTwoLabel.Name = StringTable.GetString2(-1716773520);
		this.stepTwoLabel.Size = new Size(259, 13);
		this.stepTwoLabel.TabIndex = 6;
		this.stepTwoLabel.Text = StringTable.GetString2(-1716618701);
		((DevExpress.Utils.AppearanceObject)this.stepTwoNumberLabel.Appearance).Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.stepTwoNumberLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.stepTwoNumberLabel.Location = new Point(27, 138);
		this.stepTwoNumberLabel.Name = StringTable.GetString2(-1716773465);
		this.stepTwoNumberLabel.Size = new Size(25, 24);
		this.stepTwoNumberLabel.TabIndex = 6;
		this.stepTwoNumberLabel.Text = StringTable.GetString2(-1716716233);
		this.serverHintLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.serverHintLabel.Location = new Point(157, 112);
		this.serverHintLabel.Name = StringTable.GetString2(-1716773635);
		this.serverHintLabel.Size = new Size(129, 22);
		this.serverHintLabel.TabIndex = 5;
		this.serverHintLabel.Text = StringTable.GetString2(-1716618747);
		this.stepThreeLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.stepThreeLabel.Location = new Point(49, 209);
		this.stepThreeLabel.Name = StringTable.GetString2(-1716758431);
		this.stepThreeLabel.Size = new Size(259, 13);
		this.stepThreeLabel.TabIndex = 9;
		this.stepThreeLabel.Text = StringTable.GetString2(-1716632092);
		((DevExpress.Utils.AppearanceObject)this.stepThreeNumberLabel.Appearance).Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.stepThreeNumberLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.stepThreeNumberLabel.Location = new Point(27, 202);
		this.stepThreeNumberLabel.Name = StringTable.GetString2(-1716683970);
		this.stepThreeNumberLabel.Size = new Size(25, 24);
		this.stepThreeNumberLabel.TabIndex = 10;
		this.stepThreeNumberLabel.Text = StringTable.GetString2(-1716718988);
		this.statusLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
		this.statusLabel.Location = new Point(51, 333);
		this.statusLabel.Name = StringTable.GetString2(-1716632127);
		this.statusLabel.Size = new Size(259, 13);
		this.statusLabel.TabIndex = 18;
		this.statusLabel.Text = StringTable.GetString2(-1716780676);
		((DevExpress.XtraEditors.BaseStyleControl)this.infoButton).Appearance.Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.infoButton.Appearance.Options.UseFont = true;
		this.infoButton.Location = new Point(12, 354);
		this.infoButton.Name = StringTable.GetString2(-1716632141);
		this.infoButton.Size = new Size(137, 43);
		this.infoButton.TabIndex = 15;
		this.infoButton.Text = StringTable.GetString2(-1716632148);
		this.infoButton.Click += new EventHandler(this.OnInfoClick);
		((DevExpress.XtraEditors.BaseStyleControl)this.serverPickerButton).Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.serverPickerButton.Appearance.Options.UseFont = true;
		this.serverPickerButton.Image = iResLib.Properties.Resources.server;
		this.serverPickerButton.ImageLocation = ImageLocation.MiddleCenter;
		this.serverPickerButton.Location = new Point(303, 85);
		this.serverPickerButton.Name = StringTable.GetString2(-1716632185);
		this.serverPickerButton.Size = new Size(46, 32);
		this.serverPickerButton.TabIndex = 4;
		this.serverPickerButton.Click += new EventHandler(this.OnServerPickerClick);
		((DevExpress.XtraEditors.BaseStyleControl)this.searchButton).Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.searchButton.Appearance.Options.UseFont = true;
		this.searchButton.Image = iResLib.Properties.Resources.searchdb_24;
		this.searchButton.Location = new Point(73, 164);
		this.searchButton.Name = StringTable.GetString2(-1716632201);
		this.searchButton.Size = new Size(173, 32);
		this.searchButton.TabIndex = 7;
		this.searchButton.Text = StringTable.GetString2(-1716632218);
		this.searchButton.ToolTip = StringTable.GetString2(-1716632238);
		this.searchButton.Click += new EventHandler(this.OnSearchClick);
		((DevExpress.XtraEditors.BaseStyleControl)this.addDatabaseButton).Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		this.addDatabaseButton.Appearance.Options.UseFont = true;
		this.addDatabaseButton.Image = iResLib.Properties.Resources.database_add_24;
		this.addDatabaseButton.Location = new Point(252, 164);
		this.addDatabaseButton.Name = StringTable.GetString2(-1716632292);
		this.addDatabaseButton.Size = new Size(173, 32);
		this.addDatabaseButton.TabIndex = 8;
		this.addDatabaseButton.Text = StringTable.GetString2(-1716632305);
		this.addDatabaseButton.ToolTip = StringTable.GetString2(-1716632346);
		this.addDatabaseButton.Click += new EventHandler(this.OnAddDatabaseClick);
		((DevExpress.XtraEditors.BaseStyleControl)this.okButton).Appearance.Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.okButton.Appearance.Options.UseFont = true;
		this.okButton.Image = iResLib.Properties.Resources.check_24;
		this.okButton.Location = new Point(238, 354);
		this.okButton.Name = StringTable.GetString2(-1716632401);
		this.okButton.Size = new Size(86, 43);
		this.okButton.TabIndex = 13;
		this.okButton.Text = StringTable.GetString2(-1716739121);
		this.okButton.Click += new EventHandler(this.OnOkClick);
		((DevExpress.XtraEditors.BaseStyleControl)this.closeButton).Appearance.Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.closeButton.Appearance.Options.UseFont = true;
		this.closeButton.Image = iResLib.Properties.Resources.shutdown24;
		this.closeButton.Location = new Point(339, 354);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.RightToLeft = RightToLeft.No;
		this.closeButton.Size = new Size(86, 43);
		this.closeButton.TabIndex = 14;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new EventHandler(this.OnCloseClick);
		this.serverComboBox.Location = new Point(157, 90);
		this.serverComboBox.Name = StringTable.GetString2(-1716632432);
		this.serverComboBox.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.serverComboBox.Size = new Size(140, 20);
		this.serverComboBox.TabIndex = 19;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(447, 407);
		base.Controls.Add(this.serverComboBox);
		base.Controls.Add(this.serverPickerButton);
		base.Controls.Add(this.statusLabel);
		base.Controls.Add(this.infoButton);
		base.Controls.Add(this.stepThreeLabel);
		base.Controls.Add(this.stepThreeNumberLabel);
		base.Controls.Add(this.serverHintLabel);
		base.Controls.Add(this.stepTwoLabel);
		base.Controls.Add(this.stepTwoNumberLabel);
		base.Controls.Add(this.stepOneLabel);
		base.Controls.Add(this.stepOneNumberLabel);
		base.Controls.Add(this.titleLabel);
		base.Controls.Add(this.searchButton);
		base.Controls.Add(this.addDatabaseButton);
		base.Controls.Add(this.databaseListBox);
		base.Controls.Add(this.portSpinEdit);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.databaseLabel);
		base.Controls.Add(this.serverLabel);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1716632433);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringTable.GetString2(-1716765987);
		this.Load += new EventHandler(this.OnFormLoad);
		((System.ComponentModel.ISupportInitialize)this.portSpinEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.imageCollection).EndInit();
		((System.ComponentModel.ISupportInitialize)this.databaseListBox).EndInit();
		((System.ComponentModel.ISupportInitialize)this.serverComboBox.Properties).EndInit();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Holds the form and the error text so the worker thread can marshal a parameterless UiAction
	/// that still has data to show.
	/// </summary>
	private sealed class SearchState
	{
		public ServerSearchForm owner;

		public string errorMessage;

		public SearchState()
		{
		}

		public void ShowError()
		{
			this.owner.ShowError(this.errorMessage);
		}

		public void ShowDatabases()
		{
			this.owner.FillDatabaseList();
		}
	}

	/// <summary>
	/// Parameterless delegate used by SearchDatabases to run SearchState methods on the UI thread
	/// through Invoke.
	/// </summary>
	private delegate void UiAction();
}
