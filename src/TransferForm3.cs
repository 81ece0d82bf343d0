/*
 * A three-page wizard dialog: the intro page shows a title, a description and an image on a button
 * that moves to the start page. The start button switches to the progress page and passes this
 * form to a LookupLauncher. Public members expose the progress bar, status label, result list and
 * two close flags, so other code can report progress and keep the dialog open. The constructor
 * builds data-access helpers from the shared current session.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using iResLib.Properties;

public sealed class TransferForm3 : XtraForm
{
	private ArrayList itemList=new ArrayList();

	private PostgresAccess postgresAccess;

	private LookupService lookupService;

	private bool allowClose;

	/// <summary>
	/// Checked together with allowClose in OnFormClosing; closing is refused only while this is
	/// true and allowClose is false.
	/// </summary>
	private bool closeBlocked;

	private IContainer components;

	private XtraTabControl tabControl;

	private XtraTabPage introPage;

	private SimpleButton directionButton;

	private XtraTabPage startPage;

	private LabelControl titleLabel;

	private LabelControl descriptionLabel;

	private XtraTabPage progressPage;

	private SimpleButton startButton;

	public ProgressBarControl ProgressBar;

	public LabelControl statusLabel;

	public ListBoxControl ResultList;

	public SimpleButton CloseButton;

	public TransferForm3()
	{
		InitializeComponent();
		postgresAccess = new PostgresAccess(SharedState.CurrentSession);
		lookupService = new LookupService(SharedState.CurrentSession);
		ProgressBar.EditValue = 0;
	}

	public void SetProgressValue(int value)
	{
		ProgressBar.EditValue = value;
	}

	public void SetProgressMaximum(int maximum)
	{
		ProgressBar.Properties.Maximum = maximum;
	}

	public void SetAllowClose(bool value)
	{
		allowClose = value;
	}

	public void SetCloseBlocked(bool value)
	{
		closeBlocked = value;
	}

	public bool IsCloseBlocked()
	{
		return closeBlocked;
	}

	/// <summary>
	/// Appends a line, then selects it and scrolls to it, so the newest entry stays in view. With 5
	/// items the new one is at index 4.
	/// </summary>
	public void AddResultLine(string line)
	{
		ResultList.Items.Add(line);
		ResultList.SetSelected(ResultList.Items.Count - 1, true);
		ResultList.MakeItemVisible(ResultList.Items.Count - 1);
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		ApplyModeTexts();
	}

	/// <summary>
	/// Branch and BranchClient get the same texts and image, and HeadOffice and HeadOffice client
	/// get the other set. Any other mode keeps the designer defaults.
	/// </summary>
	private void ApplyModeTexts()
	{
		if (Settings2.CurrentModeKind == Settings2.ModeKind.BranchClient)
		{
			titleLabel.Text = StringTable.GetString2(-1717062558);
			descriptionLabel.Text = StringTable.GetString2(-1717062606);
			directionButton.Image = Resources.transfer_item_balik;
		}
		else if (Settings2.CurrentModeKind == Settings2.ModeKind.HeadOfficeClient)
		{
			titleLabel.Text = StringTable.GetString2(-1717061652);
			descriptionLabel.Text = StringTable.GetString2(-1717061700);
			directionButton.Image = Resources.transfer_item_kecabang;
		}
		else if (Settings2.CurrentModeKind == Settings2.ModeKind.Branch)
		{
			titleLabel.Text = StringTable.GetString2(-1717062558);
			descriptionLabel.Text = StringTable.GetString2(-1717062606);
			directionButton.Image = Resources.transfer_item_balik;
		}
		else if (Settings2.CurrentModeKind == Settings2.ModeKind.HeadOffice)
		{
			titleLabel.Text = StringTable.GetString2(-1717061652);
			descriptionLabel.Text = StringTable.GetString2(-1717061700);
			directionButton.Image = Resources.transfer_item_kecabang;
		}
	}

	/// <summary>
	/// Passes this form to the launcher, so that code holds a reference to its public progress and
	/// result members.
	/// </summary>
	private void StartTransfer()
	{
		LookupLauncher lookupLauncher = new LookupLauncher(StringTable.GetString2(-1717098573), string.Empty, this);
		lookupLauncher.DispatchCommand();
	}

	private void OnCloseButtonClick(object sender, EventArgs e)
	{
		Close();
	}

	private void OnDirectionButtonClick(object sender, EventArgs e)
	{
		tabControl.SelectedTabPage = startPage;
	}

	/// <summary>
	/// For example, if closeBlocked is true and allowClose is false, the close is cancelled. If
	/// allowClose is true, or closeBlocked is false, the form closes.
	/// </summary>
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		if (closeBlocked && !allowClose)
		{
			e.Cancel = true;
		}
	}

	private void OnStartButtonClick(object sender, EventArgs e)
	{
		// Shows the progress page before the transfer starts, so updates from it land on the
		// visible page.
		tabControl.SelectedTabPage = progressPage;
		StartTransfer();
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
	/// The BeginInit and SuspendLayout calls are paired with the EndInit and ResumeLayout calls at
	/// the end. This defers layout until every property is set.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TransferForm3));
		tabControl = new XtraTabControl();
		introPage = new XtraTabPage();
		descriptionLabel = new LabelControl();
		titleLabel = new LabelControl();
		directionButton = new SimpleButton();
		startPage = new XtraTabPage();
		startButton = new SimpleButton();
		progressPage = new XtraTabPage();
		ResultList = new ListBoxControl();
		ProgressBar = new ProgressBarControl();
		statusLabel = new LabelControl();
		CloseButton = new SimpleButton();
		((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
		tabControl.SuspendLayout();
		introPage.SuspendLayout();
		startPage.SuspendLayout();
		progressPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)ResultList).BeginInit();
		((System.ComponentModel.ISupportInitialize)ProgressBar.Properties).BeginInit();
		SuspendLayout();
		tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		tabControl.BorderStyle = BorderStyles.NoBorder;
		tabControl.HeaderLocation = TabHeaderLocation.Right;
		tabControl.Location = new System.Drawing.Point(12, 12);
		tabControl.Name = StringTable.GetString2(-1717066315);
		tabControl.SelectedTabPage = introPage;
		tabControl.ShowTabHeader = DefaultBoolean.True;
		tabControl.Size = new System.Drawing.Size(651, 360);
		tabControl.TabIndex = 0;
		tabControl.TabPages.AddRange(new XtraTabPage[3]
		{
			introPage, startPage, progressPage
		});
		introPage.Controls.Add(descriptionLabel);
		introPage.Controls.Add(titleLabel);
		introPage.Controls.Add(directionButton);
		introPage.Name = StringTable.GetString2(-1717066310);
		introPage.Size = new System.Drawing.Size(649, 335);
		introPage.Text = StringTable.GetString2(-1717066322);
		descriptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		descriptionLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		descriptionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		descriptionLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
		descriptionLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
		descriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
		descriptionLabel.Location = new System.Drawing.Point(52, 181);
		descriptionLabel.Name = StringTable.GetString2(-1717066352);
		descriptionLabel.Size = new System.Drawing.Size(544, 86);
		descriptionLabel.TabIndex = 2;
		descriptionLabel.Text = StringTable.GetString2(-1717066364);
		titleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		titleLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		titleLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		titleLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
		titleLabel.AutoSizeMode = LabelAutoSizeMode.None;
		titleLabel.Location = new System.Drawing.Point(52, 15);
		titleLabel.Name = StringTable.GetString2(-1716716882);
		titleLabel.Size = new System.Drawing.Size(544, 37);
		titleLabel.TabIndex = 1;
		titleLabel.Text = StringTable.GetString2(-1717066380);
		directionButton.Anchor = AnchorStyles.Top;
		directionButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1717065943));
		directionButton.ImageLocation = ImageLocation.MiddleLeft;
		directionButton.Location = new System.Drawing.Point(196, 58);
		directionButton.Name = StringTable.GetString2(-1717066376);
		directionButton.Size = new System.Drawing.Size(243, 106);
		directionButton.TabIndex = 0;
		directionButton.Click += new System.EventHandler(OnDirectionButtonClick);
		startPage.Controls.Add(startButton);
		startPage.Name = StringTable.GetString2(-1717066388);
		startPage.Size = new System.Drawing.Size(649, 335);
		startPage.Text = StringTable.GetString2(-1717066416);
		startButton.Anchor = AnchorStyles.None;
		startButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		startButton.Appearance.Options.UseFont = true;
		startButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716597700));
		startButton.Location = new System.Drawing.Point(235, 124);
		startButton.Name = StringTable.GetString2(-1716597738);
		startButton.Size = new System.Drawing.Size(183, 76);
		startButton.TabIndex = 8;
		startButton.Text = StringTable.GetString2(-1717062499);
		startButton.Click += new System.EventHandler(OnStartButtonClick);
		progressPage.Controls.Add(ResultList);
		progressPage.Controls.Add(ProgressBar);
		progressPage.Controls.Add(statusLabel);
		progressPage.Name = StringTable.GetString2(-1717066101);
		progressPage.Size = new System.Drawing.Size(649, 335);
		progressPage.Text = StringTable.GetString2(-1717066113);
		ResultList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		ResultList.Appearance.Options.UseTextOptions = true;
		ResultList.Appearance.TextOptions.VAlignment = VertAlignment.Top;
		ResultList.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
		ResultList.Location = new System.Drawing.Point(21, 78);
		ResultList.Name = StringTable.GetString2(-1717066480);
		ResultList.Size = new System.Drawing.Size(613, 239);
		ResultList.TabIndex = 14;
		ProgressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		ProgressBar.Location = new System.Drawing.Point(21, 54);
		ProgressBar.Name = StringTable.GetString2(-1717066484);
		ProgressBar.Size = new System.Drawing.Size(613, 18);
		ProgressBar.TabIndex = 12;
		statusLabel.Anchor = AnchorStyles.Top;
		statusLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		statusLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		statusLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
		statusLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
		statusLabel.AutoSizeMode = LabelAutoSizeMode.None;
		statusLabel.Location = new System.Drawing.Point(21, 16);
		statusLabel.Name = StringTable.GetString2(-1716764885);
		statusLabel.Size = new System.Drawing.Size(613, 32);
		statusLabel.TabIndex = 3;
		statusLabel.Text = StringTable.GetString2(-1717066499);
		CloseButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
		CloseButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
		CloseButton.Location = new System.Drawing.Point(579, 359);
		CloseButton.Name = StringTable.GetString2(-1716754758);
		CloseButton.Size = new System.Drawing.Size(84, 30);
		CloseButton.TabIndex = 2;
		CloseButton.Text = StringTable.GetString2(-1716754773);
		CloseButton.Click += new System.EventHandler(OnCloseButtonClick);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(675, 401);
		base.Controls.Add(CloseButton);
		base.Controls.Add(tabControl);
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		MinimumSize = new System.Drawing.Size(691, 440);
		base.Name = StringTable.GetString2(-1717061801);
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = StringTable.GetString2(-1717061812);
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(OnFormClosing);
		base.Load += new System.EventHandler(OnFormLoad);
		((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
		tabControl.ResumeLayout(false);
		introPage.ResumeLayout(false);
		startPage.ResumeLayout(false);
		progressPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)ResultList).EndInit();
		((System.ComponentModel.ISupportInitialize)ProgressBar.Properties).EndInit();
		ResumeLayout(false);
	}
}
