/*
 * Shows a three-page wizard. The intro page's start button opens the selection page, which holds
 * two grids filled by two database queries, and the progress page holds a bar and a log list that
 * the public setters update. On load the grid columns are built, then LoadData fills firstTable
 * and secondTable and binds them to the grids. ProcessSelection reads the check column of both
 * tables, gathers the codes of checked rows and hands them to a LookupLauncher that also receives
 * this form. Closing is refused while the changed flag is set, unless forceClose is also set.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

public sealed class RecordSelectionForm : XtraForm
{
	private PostgresAccess postgres;
	private LookupService lookupService;
	/// <summary>
	/// Replaced with a new list on each ProcessSelection run and handed to the launcher as its item
	/// list.
	/// </summary>
	private ArrayList selectedCodes = new ArrayList();
	/// <summary>
	/// Read only by the FormClosing handler; setting it lets the form close even while changed is
	/// set.
	/// </summary>
	private bool forceClose;
	private bool changed;
	private DataTable firstTable;
	private DataTable secondTable;
	/// <summary>
	/// Tracks which way the select-all button toggles next; only selectAllButton_Click changes it.
	/// </summary>
	private bool allSelected;
	private System.ComponentModel.IContainer components;
	private DevExpress.XtraTab.XtraTabPage introPage;
	private SimpleButton startButton;
	private DevExpress.XtraTab.XtraTabPage selectionPage;
	private LabelControl titleLabel;
	private LabelControl descriptionLabel;
	private DevExpress.XtraGrid.GridControl firstGrid;
	private DevExpress.XtraGrid.Views.Grid.GridView firstGridView;
	private PanelControl buttonPanel;
	private SimpleButton processButton;
	public SimpleButton closeButton;
	public ProgressBarControl progressBar;
	public LabelControl statusLabel;
	public DevExpress.XtraTab.XtraTabPage progressPage;
	public DevExpress.XtraTab.XtraTabControl mainTabs;
	public ListBoxControl logList;
	public SimpleButton exportButton;
	public SimpleButton selectAllButton;
	private DevExpress.XtraTab.XtraTabControl gridTabs;
	private DevExpress.XtraTab.XtraTabPage firstGridPage;
	private DevExpress.XtraTab.XtraTabPage secondGridPage;
	private DevExpress.XtraGrid.GridControl secondGrid;
	private DevExpress.XtraGrid.Views.Grid.GridView secondGridView;
	/// <summary>
	/// InitializeComponent must run first, because it creates progressBar, which is used on the
	/// last line.
	/// </summary>
	public RecordSelectionForm()
	{
		this.InitializeComponent();
		this.postgres = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.progressBar.EditValue = 0;
	}
	public void SetProgressValue(int value)
	{
		this.progressBar.EditValue = value;
	}
	public void SetProgressMaximum(int value)
	{
		this.progressBar.Properties.Maximum = value;
	}
	public void SetForceClose(bool value)
	{
		this.forceClose = value;
	}
	public void SetChanged(bool value)
	{
		this.changed = value;
	}
	public bool HasChanges()
	{
		return this.changed;
	}
	/// <summary>
	/// Items.Count - 1 is the index of the entry just added (the third entry is at index 2), so the
	/// newest line is selected and scrolled into view.
	/// </summary>
	public void AddLogEntry(string entry)
	{
		this.logList.Items.Add(entry);
		this.logList.SetSelected(this.logList.Items.Count - 1, true);
		this.logList.MakeItemVisible(this.logList.Items.Count - 1);
	}
	private void RecordSelectionForm_Load(object sender, EventArgs e)
	{
		this.InitializeView();
	}
	/// <summary>
	/// The fourth column added to each view uses the field name that ProcessSelection and
	/// selectAllButton_Click read as the check flag. The first column's field name is the one read
	/// as the code, so these calls and those readers must stay in step. Both tables are cleared to
	/// null before LoadData refills them.
	/// </summary>
	private void InitializeView()
	{
		this.firstTable = null;
		this.secondTable = null;
		this.titleLabel.Text = StringTable.GetString2(-1717067279);
		this.descriptionLabel.Text = StringTable.GetString2(-1717067298);
		BeepPlayer.AddGridColumn(this.firstGridView, StringTable.GetString2(-1717067412), StringTable.GetString2(-1716605652), StringTable.GetString2(-1716605652), 50, false, string.Empty, true, 0);
		BeepPlayer.AddGridColumn(this.firstGridView, StringTable.GetString2(-1717067430), StringTable.GetString2(-1716605667), StringTable.GetString2(-1716605667), 150, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.firstGridView, StringTable.GetString2(-1717067448), StringTable.GetString2(-1716605147), StringTable.GetString2(-1716605147), 70, false, string.Empty, true, 2);
		BeepPlayer.AddGridColumn(this.firstGridView, StringTable.GetString2(-1717066728), StringTable.GetString2(-1716729970), StringTable.GetString2(-1716729970), 50, true, string.Empty, true, 3);
		BeepPlayer.AddGridColumn(this.secondGridView, StringTable.GetString2(-1717067483), StringTable.GetString2(-1716708529), StringTable.GetString2(-1716708529), 50, false, string.Empty, true, 0);
		BeepPlayer.AddGridColumn(this.secondGridView, StringTable.GetString2(-1716608999), StringTable.GetString2(-1716608950), StringTable.GetString2(-1716608950), 150, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.secondGridView, StringTable.GetString2(-1717066728), StringTable.GetString2(-1716729970), StringTable.GetString2(-1716729970), 50, true, string.Empty, true, 3);
		this.LoadData();
	}
	/// <summary>
	/// This guard looks at row selection in the first view only, while ProcessSelection decides by
	/// the check column of both tables.
	/// </summary>
	private void processButton_Click(object sender, EventArgs e)
	{
		if (this.firstGridView.GetSelectedRows().Length == 0)
		{
			MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		else
		{
			this.ProcessSelection();
		}
	}
	/// <summary>
	/// Creates a fresh PostgresAccess on the current session, replacing the one made in the
	/// constructor.
	/// </summary>
	public void LoadData()
	{
		string query = string.Empty;
		query = StringTable.GetString2(-1717067499);
		this.postgres = new PostgresAccess(SharedState.CurrentSession);
		this.postgres.Prepare(query);
		// The tables are passed by ref so Fill can set these fields, which InitializeView left
		// null; its row count is compared with zero.
		bool flag = this.postgres.Fill(StringTable.GetString2(-1716779134), ref this.firstTable, true) > 0;
		if (!flag)
		{
			query = StringTable.GetString2(-1717067541);
			this.postgres.Prepare(query);
			flag = (this.postgres.Fill(StringTable.GetString2(-1716779134), ref this.secondTable, true) > 0);
			if (!flag)
			{
				this.firstGridView.OptionsSelection.MultiSelect = true;
				this.firstGrid.DataSource = this.firstTable;
				this.secondGridView.OptionsSelection.MultiSelect = true;
				this.secondGrid.DataSource = this.secondTable;
				this.postgres = null;
			}
		}
	}
	/// <summary>
	/// Collects codes from rows whose check column is set, in both tables, into a new
	/// selectedCodes list for each run, so a second run sends only the rows checked now.
	/// </summary>
	private void ProcessSelection()
	{
		int count = 0;
		this.selectedCodes = new ArrayList();
		foreach (DataRow dataRow in this.firstTable.Rows)
		{
			if (BeepPlayer.ToBool(dataRow[StringTable.GetString2(-1716729970)]))
			{
				string code = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716605652)]);
				this.selectedCodes.Add(code);
				count++;
			}
		}
		foreach (DataRow dataRow2 in this.secondTable.Rows)
		{
			if (BeepPlayer.ToBool(dataRow2[StringTable.GetString2(-1716729970)]))
			{
				string code2 = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716708529)]);
				this.selectedCodes.Add(code2);
				count++;
			}
		}
		// count equals the number of codes added, so zero means no row in either table was
		// checked.
		if (count <= 0)
		{
			MessageBox.Show(StringTable.GetString2(-1717067611), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		else
		{
			// The form itself is passed in, and the launcher gets the selectedCodes field itself
			// as its item list.
			LookupLauncher launcher = new LookupLauncher(StringTable.GetString2(-1717098515), string.Empty, this);
			launcher.SetEnabledFlag(false);
			launcher.SetItemList(this.selectedCodes);
			launcher.DispatchCommand();
		}
	}
	/// <summary>
	/// Close goes through RecordSelectionForm_FormClosing, so with changed set and forceClose unset
	/// this click leaves the form open.
	/// </summary>
	private void closeButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}
	private void startButton_Click(object sender, EventArgs e)
	{
		this.mainTabs.SelectedTabPage = this.selectionPage;
	}
	private void RecordSelectionForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Only changed true with forceClose false cancels; any other combination lets the close go
		// ahead.
		if (this.changed && !this.forceClose)
		{
			e.Cancel = true;
		}
	}
	/// <summary>
	/// Reads one value from the local SQLite database and closes the connection before converting
	/// the value to a date.
	/// </summary>
	private void exportButton_Click(object sender, EventArgs e)
	{
		SqliteDatabase2 database = new SqliteDatabase2();
		database.OpenConnection();
		string value = database.GetSingleValue(StringTable.GetString2(-1717103990));
		database.CloseConnection();
		BeepPlayer.ToDateValue(value);
	}
	/// <summary>
	/// Sets or clears the check column in every row of both tables, then flips allSelected and the
	/// button text. Because the flag changes only here, the first click after loading always checks
	/// all rows, even if some were already checked by hand.
	/// </summary>
	private void selectAllButton_Click(object sender, EventArgs e)
	{
		if (!this.allSelected)
		{
			foreach (DataRow dataRow in this.firstTable.Rows)
			{
				dataRow[StringTable.GetString2(-1716729970)] = true;
			}
			foreach (DataRow dataRow2 in this.secondTable.Rows)
			{
				dataRow2[StringTable.GetString2(-1716729970)] = true;
			}
			this.allSelected = true;
			this.selectAllButton.Text = StringTable.GetString2(-1717065930);
			return;
		}
		foreach (DataRow dataRow3 in this.firstTable.Rows)
		{
			dataRow3[StringTable.GetString2(-1716729970)] = false;
		}
		foreach (DataRow dataRow4 in this.secondTable.Rows)
		{
			dataRow4[StringTable.GetString2(-1716729970)] = false;
		}
		this.allSelected = false;
		this.selectAllButton.Text = StringTable.GetString2(-1716594043);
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
	/// Builds the layout: mainTabs starts on introPage, the grids sit in a second tab control under
	/// the button panel, and closeButton sits outside the tabs.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordSelectionForm));
		this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
		this.introPage = new DevExpress.XtraTab.XtraTabPage();
		this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
		this.titleLabel = new DevExpress.XtraEditors.LabelControl();
		this.startButton = new DevExpress.XtraEditors.SimpleButton();
		this.selectionPage = new DevExpress.XtraTab.XtraTabPage();
		this.gridTabs = new DevExpress.XtraTab.XtraTabControl();
		this.firstGridPage = new DevExpress.XtraTab.XtraTabPage();
		this.firstGrid = new DevExpress.XtraGrid.GridControl();
		this.firstGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.secondGridPage = new DevExpress.XtraTab.XtraTabPage();
		this.secondGrid = new DevExpress.XtraGrid.GridControl();
		this.secondGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
		this.selectAllButton = new DevExpress.XtraEditors.SimpleButton();
		this.processButton = new DevExpress.XtraEditors.SimpleButton();
		this.progressPage = new DevExpress.XtraTab.XtraTabPage();
		this.logList = new DevExpress.XtraEditors.ListBoxControl();
		this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
		this.exportButton = new DevExpress.XtraEditors.SimpleButton();
		this.statusLabel = new DevExpress.XtraEditors.LabelControl();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)this.mainTabs).BeginInit();
		this.mainTabs.SuspendLayout();
		this.introPage.SuspendLayout();
		this.selectionPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.gridTabs).BeginInit();
		this.gridTabs.SuspendLayout();
		this.firstGridPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.firstGrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.firstGridView).BeginInit();
		this.secondGridPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.secondGrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.secondGridView).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.buttonPanel).BeginInit();
		this.buttonPanel.SuspendLayout();
		this.progressPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.logList).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.progressBar.Properties).BeginInit();
		base.SuspendLayout();
		this.mainTabs.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.mainTabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.mainTabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
		this.mainTabs.Location = new System.Drawing.Point(12, 12);
		this.mainTabs.Name = StringTable.GetString2(-1717066315);
		this.mainTabs.SelectedTabPage = this.introPage;
		this.mainTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
		this.mainTabs.Size = new System.Drawing.Size(651, 359);
		this.mainTabs.TabIndex = 0;
		this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
		{
			this.introPage,
			this.selectionPage,
			this.progressPage
		});
		this.introPage.Controls.Add(this.descriptionLabel);
		this.introPage.Controls.Add(this.titleLabel);
		this.introPage.Controls.Add(this.startButton);
		this.introPage.Name = StringTable.GetString2(-1717066310);
		this.introPage.Size = new System.Drawing.Size(645, 331);
		this.introPage.Text = StringTable.GetString2(-1717066322);
		this.descriptionLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.descriptionLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.descriptionLabel.Location = new System.Drawing.Point(52, 181);
		this.descriptionLabel.Name = StringTable.GetString2(-1717066352);
		this.descriptionLabel.Size = new System.Drawing.Size(550, 86);
		this.descriptionLabel.TabIndex = 2;
		this.descriptionLabel.Text = StringTable.GetString2(-1717066364);
		this.titleLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.titleLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.titleLabel.Location = new System.Drawing.Point(52, 15);
		this.titleLabel.Name = StringTable.GetString2(-1716716882);
		this.titleLabel.Size = new System.Drawing.Size(550, 37);
		this.titleLabel.TabIndex = 1;
		this.titleLabel.Text = StringTable.GetString2(-1717066380);
		this.startButton.Anchor = AnchorStyles.Top;
		this.startButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717065943));
		this.startButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
		this.startButton.Location = new System.Drawing.Point(199, 58);
		this.startButton.Name = StringTable.GetString2(-1717066376);
		this.startButton.Size = new System.Drawing.Size(243, 106);
		this.startButton.TabIndex = 0;
		this.startButton.Click += new System.EventHandler(this.startButton_Click);
		this.selectionPage.Controls.Add(this.gridTabs);
		this.selectionPage.Controls.Add(this.buttonPanel);
		this.selectionPage.Name = StringTable.GetString2(-1717066388);
		this.selectionPage.Size = new System.Drawing.Size(645, 331);
		this.selectionPage.Text = StringTable.GetString2(-1717066416);
		this.gridTabs.Dock = DockStyle.Fill;
		this.gridTabs.Location = new System.Drawing.Point(0, 69);
		this.gridTabs.Name = StringTable.GetString2(-1717067637);
		this.gridTabs.SelectedTabPage = this.firstGridPage;
		this.gridTabs.Size = new System.Drawing.Size(645, 262);
		this.gridTabs.TabIndex = 4;
		this.gridTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
		{
			this.firstGridPage,
			this.secondGridPage
		});
		this.firstGridPage.Controls.Add(this.firstGrid);
		this.firstGridPage.Name = StringTable.GetString2(-1716689766);
		this.firstGridPage.Size = new System.Drawing.Size(639, 234);
		this.firstGridPage.Text = StringTable.GetString2(-1716605042);
		this.firstGrid.Dock = DockStyle.Fill;
		this.firstGrid.Location = new System.Drawing.Point(0, 0);
		this.firstGrid.MainView = this.firstGridView;
		this.firstGrid.Name = StringTable.GetString2(-1716756042);
		this.firstGrid.Size = new System.Drawing.Size(639, 234);
		this.firstGrid.TabIndex = 2;
		this.firstGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
		{
			this.firstGridView
		});
		this.firstGridView.GridControl = this.firstGrid;
		this.firstGridView.Name = StringTable.GetString2(-1716756039);
		this.firstGridView.OptionsView.ShowGroupPanel = false;
		this.secondGridPage.Controls.Add(this.secondGrid);
		this.secondGridPage.Name = StringTable.GetString2(-1716689799);
		this.secondGridPage.Size = new System.Drawing.Size(639, 234);
		this.secondGridPage.Text = StringTable.GetString2(-1716608023);
		this.secondGrid.Dock = DockStyle.Fill;
		this.secondGrid.Location = new System.Drawing.Point(0, 0);
		this.secondGrid.MainView = this.secondGridView;
		this.secondGrid.Name = StringTable.GetString2(-1716722078);
		this.secondGrid.Size = new System.Drawing.Size(639, 234);
		this.secondGrid.TabIndex = 3;
		this.secondGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
		{
			this.secondGridView
		});
		this.secondGridView.GridControl = this.secondGrid;
		this.secondGridView.Name = StringTable.GetString2(-1716722092);
		this.secondGridView.OptionsView.ShowGroupPanel = false;
		this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.buttonPanel.Controls.Add(this.selectAllButton);
		this.buttonPanel.Controls.Add(this.processButton);
		this.buttonPanel.Dock = DockStyle.Top;
		this.buttonPanel.Location = new System.Drawing.Point(0, 0);
		this.buttonPanel.Name = StringTable.GetString2(-1716773412);
		this.buttonPanel.Size = new System.Drawing.Size(645, 69);
		this.buttonPanel.TabIndex = 3;
		this.selectAllButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.selectAllButton.Appearance.Options.UseTextOptions = true;
		this.selectAllButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.selectAllButton.Location = new System.Drawing.Point(335, 12);
		this.selectAllButton.Name = StringTable.GetString2(-1717065996);
		this.selectAllButton.Size = new System.Drawing.Size(146, 44);
		this.selectAllButton.TabIndex = 10;
		this.selectAllButton.Text = StringTable.GetString2(-1717066015);
		this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
		this.processButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.processButton.Appearance.Options.UseFont = true;
		this.processButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717066022));
		this.processButton.Location = new System.Drawing.Point(487, 12);
		this.processButton.Name = StringTable.GetString2(-1717066060);
		this.processButton.Size = new System.Drawing.Size(146, 44);
		this.processButton.TabIndex = 8;
		this.processButton.Text = StringTable.GetString2(-1717066076);
		this.processButton.Click += new System.EventHandler(this.processButton_Click);
		this.progressPage.Controls.Add(this.logList);
		this.progressPage.Controls.Add(this.progressBar);
		this.progressPage.Controls.Add(this.exportButton);
		this.progressPage.Controls.Add(this.statusLabel);
		this.progressPage.Name = StringTable.GetString2(-1717066101);
		this.progressPage.Size = new System.Drawing.Size(645, 331);
		this.progressPage.Text = StringTable.GetString2(-1717066113);
		this.logList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.logList.Appearance.Options.UseTextOptions = true;
		this.logList.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.logList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.logList.Location = new System.Drawing.Point(21, 78);
		this.logList.Name = StringTable.GetString2(-1717066480);
		this.logList.Size = new System.Drawing.Size(618, 202);
		this.logList.TabIndex = 14;
		this.progressBar.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.progressBar.Location = new System.Drawing.Point(21, 54);
		this.progressBar.Name = StringTable.GetString2(-1717066484);
		this.progressBar.Size = new System.Drawing.Size(618, 18);
		this.progressBar.TabIndex = 12;
		this.exportButton.Anchor = AnchorStyles.Bottom;
		this.exportButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.exportButton.Appearance.Options.UseFont = true;
		this.exportButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716727859));
		this.exportButton.Location = new System.Drawing.Point(173, 286);
		this.exportButton.Name = StringTable.GetString2(-1716727901);
		this.exportButton.Size = new System.Drawing.Size(306, 39);
		this.exportButton.TabIndex = 11;
		this.exportButton.Text = StringTable.GetString2(-1717066430);
		this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
		this.statusLabel.Anchor = AnchorStyles.Top;
		this.statusLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.statusLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.statusLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		this.statusLabel.Location = new System.Drawing.Point(128, 32);
		this.statusLabel.Name = StringTable.GetString2(-1716764885);
		this.statusLabel.Size = new System.Drawing.Size(434, 40);
		this.statusLabel.TabIndex = 3;
		this.statusLabel.Text = StringTable.GetString2(-1717066143);
		this.closeButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.closeButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754737));
		this.closeButton.Location = new System.Drawing.Point(578, 365);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new System.Drawing.Size(84, 30);
		this.closeButton.TabIndex = 2;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(675, 401);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.mainTabs);
		base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(691, 440);
		base.Name = StringTable.GetString2(-1717067654);
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1717067689);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordSelectionForm_FormClosing);
		this.Load += new System.EventHandler(this.RecordSelectionForm_Load);
		((System.ComponentModel.ISupportInitialize)this.mainTabs).EndInit();
		this.mainTabs.ResumeLayout(false);
		this.introPage.ResumeLayout(false);
		this.selectionPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.gridTabs).EndInit();
		this.gridTabs.ResumeLayout(false);
		this.firstGridPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.firstGrid).EndInit();
		((System.ComponentModel.ISupportInitialize)this.firstGridView).EndInit();
		this.secondGridPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.secondGrid).EndInit();
		((System.ComponentModel.ISupportInitialize)this.secondGridView).EndInit();
		((System.ComponentModel.ISupportInitialize)this.buttonPanel).EndInit();
		this.buttonPanel.ResumeLayout(false);
		this.progressPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.logList).EndInit();
		((System.ComponentModel.ISupportInitialize)this.progressBar.Properties).EndInit();
		base.ResumeLayout(false);
	}
}
