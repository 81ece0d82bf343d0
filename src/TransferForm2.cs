/*
 * Runs a three-tab wizard: an intro page, a selection page with a grid filled from a database
 * query, and a page with a progress bar and a message list. LoadData rebinds the grid on refresh
 * or whenever the source combo changes. The transfer button reads one cell from each selected row
 * into selectedItems and hands that list, together with this form, to a LookupLauncher. The public
 * setters, AddItem and the public controls let other code report progress, log messages and set
 * the busy and close-allowed flags that FormClosingHandler checks before the form may close.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.Utils;
using iResLib;

#endregion

public sealed class TransferForm2 : XtraForm
{
    #region Fields

    private PostgresAccess database;
    private LookupService lookupService;
    /// <summary>
    /// Only consulted while busy is true; it lets a running task permit closing the form before it
    /// finishes.
    /// </summary>
    private bool closeAllowed;
    /// <summary>
    /// Set from outside through SetBusy; while true and closeAllowed is false, every close attempt
    /// is cancelled.
    /// </summary>
    private bool busy;
    private IContainer components;
    private XtraTabPage introTab;
    private SimpleButton startButton;
    private XtraTabPage selectTab;
    private LabelControl titleLabel;
    private LabelControl descriptionLabel;
    private GridControl gridControl;
    private GridView gridView;
    private PanelControl topPanel;
    private Label sourceLabel;
    private SimpleButton transferButton;
    private SimpleButton refreshButton;
    /// <summary>
    /// One list instance reused by every transfer; TransferSelected clears it and refills it before
    /// handing it to the launcher.
    /// </summary>
    private ArrayList selectedItems = new ArrayList();
    /// <summary>
    /// These controls are public so code holding a reference to the form can update them directly.
    /// </summary>
    public ProgressBarControl progressBar;
    public LabelControl progressLabel;
    public SimpleButton closeButton;
    public XtraTabPage listTab;
    public XtraTabControl tabControl;
    public ListBoxControl itemList;
    public SimpleButton exportButton;
    public ComboBoxEdit sourceCombo;
    public SimpleButton selectAllButton;

    #endregion Fields

    #region Constructors

    public TransferForm2()
    {
        // Must run first: every control used below and in the other methods is created here.
        InitializeComponent();

        // The session-bound database object made here is replaced by a fresh one on each LoadData
        // call.
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);

        // Initial the progressbar.
        progressBar.EditValue = 0;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Sets the pertenage progress of the progress bar.
    /// </summary>
    /// <param name="value">Pertenage value.</param>
    public void SetProgressValue(int value)
    {
        // The value is interpreted against the current Maximum, so callers should set the maximum
        // before reporting progress.
        progressBar.EditValue = value;
    }

    /// <summary>
    /// Sets the max value of the progress bar.
    /// </summary>
    /// <param name="value">Max value.</param>
    public void SetProgressMaximum(int value)
    {
        progressBar.Properties.Maximum = value;
    }

    /// <summary>
    /// Sets whether the form may be closed while busy.
    /// </summary>
    /// <param name="isComplete">Is closing allowed?</param>
    public void SetCloseAllowed(bool isComplete)
    {
        // Has no effect unless busy is also true; see FormClosingHandler.
        closeAllowed = isComplete;
    }

    /// <summary>
    /// Sets whether a task is running.
    /// </summary>
    /// <param name="isDoingClose">Is a task running?</param>
    public void SetBusy(bool isDoingClose)
    {
        busy = isDoingClose;
    }

    /// <summary>
    /// Gets whether a task is running.
    /// </summary>
    /// <returns>Boolean.</returns>
    public bool IsBusy()
    {
        return busy;
    }

    /// <summary>
    /// Adds a message to the list.
    /// </summary>
    /// <param name="value">String.</param>
    public void AddItem(string value)
    {
        // Add the item into the list box.
        itemList.Items.Add(value);

        // Bring the last item into view.
        itemList.SetSelected(itemList.Items.Count - 1, true);
        // After the Add, Items.Count - 1 is the index of the new entry, so it is at least 0 and
        // the list always scrolls to the latest message.
        itemList.MakeItemVisible(itemList.Items.Count - 1);
    }

    private void FormLoad(object sender, EventArgs e)
    {
        // Runs on the Load event, after the constructor, so the controls already exist when the
        // labels, columns and combo are set up.
        InitializeView();
    }

    /// <summary>
    /// Initials the componenets.
    /// </summary>
    private void InitializeView()
    {
        // Check the version type and set the label.
        if (Settings2.CurrentModeKind == Settings2.ModeKind.HandHeld || Settings2.CurrentModeKind == Settings2.ModeKind.Mobile)
        {
            // Only in the HandHeld or Mobile modes are the designer-set title, description and
            // start image replaced; other modes keep them.
            this.titleLabel.Text = StringTable.GetString2(-1717063869);
            this.descriptionLabel.Text = StringTable.GetString2(-1717063896);
            this.startButton.Image = iResLib.Properties.Resources.transfer_item;
        }

        // Set grid view columns.
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 0);
        // The five columns take positions 0 to 4 with widths 120, 120, 80, 80 and 150. The first
        // column uses the same string-table entry that TransferSelected reads from each selected
        // row.
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 120, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717064570), StringTable.GetString2(-1717064565), StringTable.GetString2(-1717064565), 80, false, string.Empty, true, 2);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717064582), StringTable.GetString2(-1717064595), StringTable.GetString2(-1717064595), 80, false, string.Empty, true, 3);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 4);

        // Fill in the combolist.
        this.lookupService.FillAeCombo(this.sourceCombo, true);
    }

    /// <summary>
    /// Transfers the selected rows.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Events.</param>
    private void TransferButtonClick(object sender, EventArgs e)
    {
        // With no selected rows, an informational box is shown and nothing is sent to the
        // launcher.
        if (this.gridView.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        this.TransferSelected();
    }

    /// <summary>
    /// Loads the transactions into the grid.
    /// </summary>
    public void LoadData()
    {
        String sql = string.Empty;

        // Each call opens a new database object and drops it at the end, so no query state carries
        // over between reloads.
        database = new PostgresAccess(SharedState.CurrentSession);

        // Prepare the sql
        sql = StringTable.GetString2(-1717064021) + LocaleAliasTable.AliasGroup23Primary + StringTable.GetString2(-1716739072) + LocaleAliasTable.AliasGroup24Primary + StringTable.GetString2(-1717064083);
        database.Prepare(sql);
        // The query is prepared before its single parameter, set to false, is bound.
        database.AddParameter(StringTable.GetString2(-1717063743), false);

        // Get data table.
        System.Data.DataTable dataTable = null;

        // A Fill result above zero returns here, before the grid is touched, so the grid keeps
        // whatever data source it already had.
        if (database.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }

        // Update the allow selecting multiple rows.
        this.gridView.OptionsSelection.MultiSelect = true;

        // Get DataTable.
        this.gridControl.DataSource = dataTable;

        // Reached only on the path that binds the table; the early return leaves the object in
        // place until the next call replaces it.
        database = null;
    }

    private void RefreshButtonClick(object sender, EventArgs e)
    {
        this.LoadData();
    }

    private void SourceComboSelectedIndexChanged(object sender, EventArgs e)
    {
        // A combo change reloads the grid exactly as the refresh button does.
        this.LoadData();
    }

    /// <summary>
    /// Passes the selected items to the launcher.
    /// </summary>
    private void TransferSelected()
    {
        // Clearing first keeps rows from an earlier transfer out of this batch.
        this.selectedItems.Clear();
        // Gets the selected row.
        int[] selectedRows0 = this.gridView.GetSelectedRows();

        // Fill in the data arraylist.
        string[] selecteRows = new string[this.gridView.GetSelectedRows().Length];

        for (int i = 0; i < selecteRows.Length; i++)
        {
            // Selected row handles map one-to-one onto the array, so for selected handles 3 and 7
            // the array holds those two rows' cell values as strings, in selection order.
            selecteRows[i] = this.gridView.GetRowCellValue(selectedRows0[i], StringTable.GetString2(-1716773040)).ToString();
            this.selectedItems.Add(selecteRows[i]);
        }

        // The form passes itself so the launcher has a reference to this form, including its
        // public progress and list members.
        LookupLauncher modelFunc = new LookupLauncher(StringTable.GetString2(-1717099490), string.Empty, this);
        modelFunc.SetItemList(this.selectedItems);
        modelFunc.DispatchCommand();
    }

    private void CloseButtonClick(object sender, EventArgs e)
    {
        // Close the form.
        this.Close();
    }

    private void StartButtonClick(object sender, EventArgs e)
    {
        // The tab control starts on the intro page; this is the only step shown that moves to the
        // selection page.
        this.tabControl.SelectedTabPage = this.selectTab;
    }

    /// <summary>
    /// Allows to cancel events to close the form.
    /// </summary>
    private void FormClosingHandler(object sender, FormClosingEventArgs e)
    {
        // Closing is blocked only when a task is running and closing has not been allowed. Busy
        // with closeAllowed false cancels the close; busy with closeAllowed true, or not busy,
        // lets it go ahead.
        if (this.busy && !this.closeAllowed)
        {
            e.Cancel = true;
        }
    }

    private void ExportButtonClick(object sender, EventArgs e)
    {
        SqliteDatabase2 pref = new SqliteDatabase2();

        pref.OpenConnection();

        // A single stored value is read by its string-table key, and the connection is closed
        // before the value is opened as a file.
        string ItemValue = pref.GetSingleValue(StringTable.GetString2(-1717082878));

        pref.CloseConnection();

        BeepPlayer.OpenFile(ItemValue);
    }

    private void SelectAllButtonClick(object sender, EventArgs e)
    {  
        // Selects every grid row; MultiSelect is switched on by LoadData when it binds data.
        this.gridView.SelectAll();
    }

    protected override void Dispose(bool disposing)
    {
        // Releases the designer-managed components before the base form disposes itself.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion Methods

    #region Windows Form Designer generated code

    /// <summary>
    /// This method is required for Windows Form Designer support - do not modify.
    /// Initializes components.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferForm2));
        this.tabControl = new DevExpress.XtraTab.XtraTabControl();
        this.introTab = new DevExpress.XtraTab.XtraTabPage();
        this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.titleLabel = new DevExpress.XtraEditors.LabelControl();
        this.startButton = new DevExpress.XtraEditors.SimpleButton();
        this.selectTab = new DevExpress.XtraTab.XtraTabPage();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.topPanel = new DevExpress.XtraEditors.PanelControl();
        this.selectAllButton = new DevExpress.XtraEditors.SimpleButton();
        this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
        this.transferButton = new DevExpress.XtraEditors.SimpleButton();
        this.sourceLabel = new System.Windows.Forms.Label();
        this.sourceCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.listTab = new DevExpress.XtraTab.XtraTabPage();
        this.itemList = new DevExpress.XtraEditors.ListBoxControl();
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.exportButton = new DevExpress.XtraEditors.SimpleButton();
        this.progressLabel = new DevExpress.XtraEditors.LabelControl();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        this.introTab.SuspendLayout();
        this.selectTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
        this.topPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sourceCombo.Properties)).BeginInit();
        this.listTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // tabControl
        // 
        this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
        this.tabControl.Location = new System.Drawing.Point(12, 12);
        this.tabControl.Name = StringTable.GetString2(-1717066315);
        this.tabControl.SelectedTabPage = this.introTab;
        this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
        this.tabControl.Size = new System.Drawing.Size(651, 359);
        this.tabControl.TabIndex = 0;
        this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.introTab,
        this.selectTab,
        this.listTab});
        // 
        // introTab
        // 
        this.introTab.Controls.Add(this.descriptionLabel);
        this.introTab.Controls.Add(this.titleLabel);
        this.introTab.Controls.Add(this.startButton);
        this.introTab.Name = StringTable.GetString2(-1717066310);
        this.introTab.Size = new System.Drawing.Size(649, 334);
        this.introTab.Text = StringTable.GetString2(-1717066322);
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.descriptionLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F);
        this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.descriptionLabel.Location = new System.Drawing.Point(61, 205);
        this.descriptionLabel.Name = StringTable.GetString2(-1717066352);
        this.descriptionLabel.Size = new System.Drawing.Size(546, 86);
        this.descriptionLabel.TabIndex = 2;
        this.descriptionLabel.Text = StringTable.GetString2(-1717066364);
        // 
        // titleLabel
        // 
        this.titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.titleLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.titleLabel.Location = new System.Drawing.Point(61, 39);
        this.titleLabel.Name = StringTable.GetString2(-1716716882);
        this.titleLabel.Size = new System.Drawing.Size(546, 37);
        this.titleLabel.TabIndex = 1;
        this.titleLabel.Text = StringTable.GetString2(-1717066380);
        // 
        // startButton
        // 
        this.startButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.startButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717065943))));
        this.startButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        this.startButton.Location = new System.Drawing.Point(206, 82);
        this.startButton.Name = StringTable.GetString2(-1717066376);
        this.startButton.Size = new System.Drawing.Size(243, 106);
        this.startButton.TabIndex = 0;
        this.startButton.Click += new EventHandler(this.StartButtonClick);
        // 
        // selectTab
        // 
        this.selectTab.Controls.Add(this.gridControl);
        this.selectTab.Controls.Add(this.topPanel);
        this.selectTab.Name = StringTable.GetString2(-1717066388);
        this.selectTab.Size = new System.Drawing.Size(649, 334);
        this.selectTab.Text = StringTable.GetString2(-1717066416);
        // 
        // gridControl
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 71);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.Size = new System.Drawing.Size(649, 263);
        this.gridControl.TabIndex = 2;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView
        // 
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ShowGroupPanel = false;
        // 
        // topPanel
        // 
        this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.topPanel.Controls.Add(this.selectAllButton);
        this.topPanel.Controls.Add(this.refreshButton);
        this.topPanel.Controls.Add(this.transferButton);
        this.topPanel.Controls.Add(this.sourceLabel);
        this.topPanel.Controls.Add(this.sourceCombo);
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = StringTable.GetString2(-1716773412);
        this.topPanel.Size = new System.Drawing.Size(649, 71);
        this.topPanel.TabIndex = 3;
        // 
        // selectAllButton
        // 
        this.selectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.selectAllButton.Appearance.Options.UseTextOptions = true;
        this.selectAllButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.selectAllButton.Location = new System.Drawing.Point(383, 12);
        this.selectAllButton.Name = StringTable.GetString2(-1717065996);
        this.selectAllButton.Size = new System.Drawing.Size(83, 44);
        this.selectAllButton.TabIndex = 11;
        this.selectAllButton.Text = StringTable.GetString2(-1717066015);
        this.selectAllButton.Click += new EventHandler(this.SelectAllButtonClick);
        // 
        // refreshButton
        // 
        this.refreshButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739917))));
        this.refreshButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        this.refreshButton.Location = new System.Drawing.Point(270, 24);
        this.refreshButton.Name = StringTable.GetString2(-1716739924);
        this.refreshButton.Size = new System.Drawing.Size(42, 24);
        this.refreshButton.TabIndex = 9;
        this.refreshButton.Click += new EventHandler(this.RefreshButtonClick);
        // 
        // transferButton
        // 
        this.transferButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold);
        this.transferButton.Appearance.Options.UseFont = true;
        this.transferButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717066022))));
        this.transferButton.Location = new System.Drawing.Point(483, 12);
        this.transferButton.Name = StringTable.GetString2(-1717066060);
        this.transferButton.Size = new System.Drawing.Size(146, 44);
        this.transferButton.TabIndex = 8;
        this.transferButton.Text = StringTable.GetString2(-1717066076);
        this.transferButton.Click += new EventHandler(this.TransferButtonClick);
        // 
        // sourceLabel
        // 
        this.sourceLabel.Location = new System.Drawing.Point(12, 27);
        this.sourceLabel.Name = StringTable.GetString2(-1716750198);
        this.sourceLabel.Size = new System.Drawing.Size(96, 18);
        this.sourceLabel.TabIndex = 6;
        this.sourceLabel.Text = StringTable.GetString2(-1717063745);
        this.sourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // sourceCombo
        // 
        this.sourceCombo.Location = new System.Drawing.Point(114, 27);
        this.sourceCombo.Name = StringTable.GetString2(-1716762426);
        this.sourceCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.sourceCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.sourceCombo.Properties.ValidateOnEnterKey = true;
        this.sourceCombo.Size = new System.Drawing.Size(150, 20);
        this.sourceCombo.TabIndex = 7;
        this.sourceCombo.SelectedIndexChanged += new EventHandler(this.SourceComboSelectedIndexChanged);
        // 
        // listTab
        // 
        this.listTab.Controls.Add(this.itemList);
        this.listTab.Controls.Add(this.progressBar);
        this.listTab.Controls.Add(this.exportButton);
        this.listTab.Controls.Add(this.progressLabel);
        this.listTab.Name = StringTable.GetString2(-1717066101);
        this.listTab.Size = new System.Drawing.Size(649, 334);
        this.listTab.Text = StringTable.GetString2(-1717066113);
        // 
        // itemList
        // 
        this.itemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.itemList.Appearance.Options.UseTextOptions = true;
        this.itemList.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.itemList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.itemList.Location = new System.Drawing.Point(21, 78);
        this.itemList.Name = StringTable.GetString2(-1717066480);
        this.itemList.Size = new System.Drawing.Size(607, 195);
        this.itemList.TabIndex = 14;
        // 
        // progressBar
        // 
        this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.progressBar.Location = new System.Drawing.Point(21, 54);
        this.progressBar.Name = StringTable.GetString2(-1717066484);
        this.progressBar.Size = new System.Drawing.Size(607, 18);
        this.progressBar.TabIndex = 12;
        // 
        // exportButton
        // 
        this.exportButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.exportButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F);
        this.exportButton.Appearance.Options.UseFont = true;
        this.exportButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.exportButton.Location = new System.Drawing.Point(176, 279);
        this.exportButton.Name = StringTable.GetString2(-1716727901);
        this.exportButton.Size = new System.Drawing.Size(306, 39);
        this.exportButton.TabIndex = 11;
        this.exportButton.Text = StringTable.GetString2(-1717066430);
        this.exportButton.Click += new EventHandler(this.ExportButtonClick);
        // 
        // progressLabel
        // 
        this.progressLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.progressLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F);
        this.progressLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.progressLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.progressLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.progressLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.progressLabel.Location = new System.Drawing.Point(108, 32);
        this.progressLabel.Name = StringTable.GetString2(-1716764885);
        this.progressLabel.Size = new System.Drawing.Size(434, 40);
        this.progressLabel.TabIndex = 3;
        this.progressLabel.Text = StringTable.GetString2(-1717066499);
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(578, 365);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 30);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new EventHandler(this.CloseButtonClick);
        // 
        // TransferForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(675, 401);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.tabControl);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(691, 440);
        this.Name = StringTable.GetString2(-1717064137);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717064147);
        this.FormClosing += new FormClosingEventHandler(this.FormClosingHandler);
        this.Load += new EventHandler(this.FormLoad);
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.introTab.ResumeLayout(false);
        this.selectTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
        this.topPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.sourceCombo.Properties)).EndInit();
        this.listTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.itemList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion
}
