/*
 * Wizard-style dialog over three tab pages: the start button opens the confirm page, and the
 * process button opens the progress page and starts a LookupLauncher that is given this form. Its
 * public progress bar, status label, log list, close button and setters let outside code report
 * progress and mark the form modified. While the form is modified and closing is not allowed,
 * closing is refused. QueryValue runs a parameterized lookup through the database object built
 * from the shared session.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using iResLib.Properties;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class MainForm : XtraForm
{
	private PostgresAccess database;

	private LookupService lookupService;

	private ArrayList items = new ArrayList();

	private bool closeAllowed;

	/// <summary>
	/// Works with closeAllowed in FormClosing: closing is cancelled only while this is true and
	/// closeAllowed is false.
	/// </summary>
	private bool modified;

	private IContainer components;

	private XtraTabControl tabControl;

	private XtraTabPage startPage;

	private SimpleButton startButton;

	private XtraTabPage confirmPage;

	private LabelControl titleLabel;

	private LabelControl descriptionLabel;

	private XtraTabPage progressPage;

	private SimpleButton processButton;

	public ProgressBarControl progressBar;

	public LabelControl statusLabel;

	public ListBoxControl logList;

	public SimpleButton closeButton;

	public MainForm()
	{
		this.InitializeComponent();
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.progressBar.EditValue = 0;
	}

	public void SetProgress(int value)
	{
		this.progressBar.EditValue = value;
	}

	public void SetMaximum(int value)
	{
		this.progressBar.Properties.Maximum = value;
	}

	public void SetCloseAllowed(bool value)
	{
		this.closeAllowed = value;
	}

	public void SetModified(bool value)
	{
		this.modified = value;
	}

	public bool IsModified()
	{
		return this.modified;
	}

	public void AddLogEntry(string entry)
	{
		this.logList.Items.Add(entry);
		// Count - 1 is the entry just added, so selecting it and making it visible keeps the
		// newest line in view.
		this.logList.SetSelected(this.logList.Items.Count - 1, true);
		this.logList.MakeItemVisible(this.logList.Items.Count - 1);
	}

	private void MainForm_Load(object sender, EventArgs e)
	{
		this.ApplyMode();
	}

	private void ApplyMode()
	{
		// A mode kind of 0 is handled like Branch; any other mode keeps the texts and image set in
		// InitializeComponent.
		if (Settings2.CurrentModeKind == Settings2.ModeKind.Branch || Settings2.CurrentModeKind == 0)
		{
			this.titleLabel.Text = StringTable.GetString2(-1717062144);
			this.descriptionLabel.Text = StringTable.GetString2(-1717063201);
			this.startButton.Image = Resources.transfer_trs_pusat;
		}
	}

	private void StartTransfer()
	{
		// The launcher receives this form, which gives it access to the public progress and log
		// members.
		LookupLauncher launcher = new LookupLauncher(StringTable.GetString2(-1717098592), string.Empty, this);
		launcher.DispatchCommand();
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	private void startButton_Click(object sender, EventArgs e)
	{
		this.tabControl.SelectedTabPage = this.confirmPage;
	}

	private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (this.modified && !this.closeAllowed)
		{
			e.Cancel = true;
		}
	}

	private void processButton_Click(object sender, EventArgs e)
	{
		this.tabControl.SelectedTabPage = this.progressPage;
		this.StartTransfer();
	}

	public string QueryValue(string key)
	{
		DataTable table = null;
		this.database.Prepare(StringTable.GetString2(-1717061989));
		this.database.AddParameter(StringTable.GetString2(-1716780076), key);
		this.database.Fill(StringTable.GetString2(-1716779134), ref table, true);
		string value = string.Empty;
		if (table != null)
		{
			// Each row overwrites value, so the last row wins. A null table or a table with no
			// rows returns string.Empty.
			for (int i = 0; i < table.Rows.Count; i++)
			{
				value = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716777794)]);
			}
		}
		table = null;
		return value;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
		this.tabControl = new XtraTabControl();
		this.startPage = new XtraTabPage();
		this.descriptionLabel = new LabelControl();
		this.titleLabel = new LabelControl();
		this.startButton = new SimpleButton();
		this.confirmPage = new XtraTabPage();
		this.processButton = new SimpleButton();
		this.progressPage = new XtraTabPage();
		this.logList = new ListBoxControl();
		this.progressBar = new ProgressBarControl();
		this.statusLabel = new LabelControl();
		this.closeButton = new SimpleButton();
		this.tabControl.BeginInit();
		this.tabControl.SuspendLayout();
		this.startPage.SuspendLayout();
		this.confirmPage.SuspendLayout();
		this.progressPage.SuspendLayout();
		this.logList.BeginInit();
		this.progressBar.Properties.BeginInit();
		base.SuspendLayout();
		this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.tabControl.BorderStyle = BorderStyles.NoBorder;
		this.tabControl.HeaderLocation = TabHeaderLocation.Right;
		this.tabControl.Location = new Point(12, 12);
		this.tabControl.Name = StringTable.GetString2(-1717066315);
		this.tabControl.SelectedTabPage = this.startPage;
		this.tabControl.ShowTabHeader = DefaultBoolean.True;
		this.tabControl.Size = new Size(649, 364);
		this.tabControl.TabIndex = 0;
		this.tabControl.TabPages.AddRange(new XtraTabPage[]
		{
			this.startPage,
			this.confirmPage,
			this.progressPage
		});
		this.startPage.Controls.Add(this.descriptionLabel);
		this.startPage.Controls.Add(this.titleLabel);
		this.startPage.Controls.Add(this.startButton);
		this.startPage.Name = StringTable.GetString2(-1717066310);
		this.startPage.Size = new Size(647, 339);
		this.startPage.Text = StringTable.GetString2(-1717066322);
		this.descriptionLabel.Anchor = AnchorStyles.None;
		this.descriptionLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.descriptionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.descriptionLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
		this.descriptionLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
		this.descriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.descriptionLabel.Location = new Point(104, 208);
		this.descriptionLabel.Name = StringTable.GetString2(-1717066352);
		this.descriptionLabel.Size = new Size(434, 86);
		this.descriptionLabel.TabIndex = 2;
		this.descriptionLabel.Text = StringTable.GetString2(-1717066364);
		this.titleLabel.Anchor = AnchorStyles.None;
		this.titleLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.titleLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.titleLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
		this.titleLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.titleLabel.Location = new Point(104, 42);
		this.titleLabel.Name = StringTable.GetString2(-1716716882);
		this.titleLabel.Size = new Size(434, 37);
		this.titleLabel.TabIndex = 1;
		this.titleLabel.Text = StringTable.GetString2(-1717066380);
		this.startButton.Anchor = AnchorStyles.None;
		this.startButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1717065943));
		this.startButton.ImageLocation = ImageLocation.MiddleCenter;
		this.startButton.Location = new Point(193, 85);
		this.startButton.Name = StringTable.GetString2(-1717066376);
		this.startButton.Size = new Size(243, 106);
		this.startButton.TabIndex = 0;
		this.startButton.Click += new EventHandler(this.startButton_Click);
		this.confirmPage.Controls.Add(this.processButton);
		this.confirmPage.Name = StringTable.GetString2(-1717066388);
		this.confirmPage.Size = new Size(647, 339);
		this.confirmPage.Text = StringTable.GetString2(-1717066416);
		this.processButton.Anchor = AnchorStyles.None;
		this.processButton.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.processButton.Appearance.Options.UseFont = true;
		this.processButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716597700));
		this.processButton.Location = new Point(241, 119);
		this.processButton.Name = StringTable.GetString2(-1716597738);
		this.processButton.Size = new Size(183, 76);
		this.processButton.TabIndex = 8;
		this.processButton.Text = StringTable.GetString2(-1717062499);
		this.processButton.Click += new EventHandler(this.processButton_Click);
		this.progressPage.Controls.Add(this.logList);
		this.progressPage.Controls.Add(this.progressBar);
		this.progressPage.Controls.Add(this.statusLabel);
		this.progressPage.Name = StringTable.GetString2(-1717066101);
		this.progressPage.Size = new Size(647, 339);
		this.progressPage.Text = StringTable.GetString2(-1717066113);
		this.logList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.logList.Appearance.Options.UseTextOptions = true;
		this.logList.Appearance.TextOptions.VAlignment = VertAlignment.Top;
		this.logList.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
		this.logList.Location = new Point(21, 78);
		this.logList.Name = StringTable.GetString2(-1717066480);
		this.logList.Size = new Size(600, 223);
		this.logList.TabIndex = 14;
		this.progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.progressBar.Location = new Point(21, 54);
		this.progressBar.Name = StringTable.GetString2(-1717066484);
		this.progressBar.Size = new Size(600, 18);
		this.progressBar.TabIndex = 12;
		this.statusLabel.Anchor = AnchorStyles.Top;
		this.statusLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.statusLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.statusLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
		this.statusLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
		this.statusLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.statusLabel.Location = new Point(21, 18);
		this.statusLabel.Name = StringTable.GetString2(-1716764885);
		this.statusLabel.Size = new Size(600, 30);
		this.statusLabel.TabIndex = 3;
		this.statusLabel.Text = StringTable.GetString2(-1717066499);
		this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.closeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
		this.closeButton.Location = new Point(578, 365);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new Size(84, 30);
		this.closeButton.TabIndex = 2;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new EventHandler(this.closeButton_Click);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(675, 401);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.tabControl);
		base.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.MinimumSize = new Size(691, 440);
		base.Name = StringTable.GetString2(-1717063302);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1717063344);
		base.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
		base.Load += new EventHandler(this.MainForm_Load);
		this.tabControl.EndInit();
		this.tabControl.ResumeLayout(false);
		this.startPage.ResumeLayout(false);
		this.confirmPage.ResumeLayout(false);
		this.progressPage.ResumeLayout(false);
		this.logList.EndInit();
		this.progressBar.Properties.EndInit();
		base.ResumeLayout(false);
	}
}
