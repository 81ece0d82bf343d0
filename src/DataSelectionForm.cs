/*
 * A date-filtered record picker, run in a DevExpress tab form, whose chosen items go to a
 * LookupLauncher. Form_Load calls InitializeForm, which sets the current month as the date range,
 * picks the first mode and builds the grid columns. Changing the mode or either date reruns
 * LoadData. In the first mode the grid is cleared; in the other, a prepared Postgres query fills
 * dataTable for the range. Continue gathers the ticked rows and passes them, with a flag, to the
 * launcher. The launcher gets this form and can drive the progress bar, item list and busy and
 * close flags through the public setters.
 */
using System;
using System.Collections;
using System.Data;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class DataSelectionForm : XtraForm
{
    #region Fields 

    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    /// <summary>
    /// Set from outside through SetAllowClose; while busy is true, closing is cancelled unless this
    /// is true.
    /// </summary>
    private bool allowClose;
    private bool busy;
    /// <summary>
    /// Filled by LoadData and read by StartProcess and ToggleAllButton_Click; InitializeForm resets
    /// it to null.
    /// </summary>
    private DataTable dataTable;
    private DateTime startDate;
    private DateTime endDate;
    /// <summary>
    /// Tracks what the next toggle click does: false means the next click ticks every row.
    /// </summary>
    private bool allSelected;
    /// <summary>
    /// Replaced with a new list on each StartProcess call, so the launcher never sees items from an
    /// earlier run.
    /// </summary>
    private ArrayList selectedItems = new ArrayList();

    System.ComponentModel.IContainer components;
    DevExpress.XtraTab.XtraTabPage introPage;
    SimpleButton startButton;
    DevExpress.XtraTab.XtraTabPage selectionPage;
    LabelControl titleLabel;
    LabelControl descriptionLabel;
    DevExpress.XtraGrid.GridControl grid;
    DevExpress.XtraGrid.Views.Grid.GridView gridView;
    DevExpress.XtraEditors.PanelControl filterPanel;
    Label modeLabel;
    SimpleButton continueButton;
    public SimpleButton closeButton;
    public ProgressBarControl progressBar;
    public LabelControl statusLabel;
    public DevExpress.XtraTab.XtraTabPage tabList;
    public DevExpress.XtraTab.XtraTabControl mainTabs;
    public ListBoxControl itemList;
    public SimpleButton exportButton;
    public SimpleButton toggleAllButton;


    private RadioGroup modeGroup;
    private Label dateLabel;
    private DateEdit toDate;
    private DateEdit fromDate;
    private LabelControl toLabel;

    #endregion Fields 

    #region Constructors (1) 

    public DataSelectionForm()
    {
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);        
        progressBar.EditValue = 0;
    }

    #endregion Constructors 

    #region Methods 

    // Public Methods 

    public void SetProgressValue(int i)
    {
        progressBar.EditValue = i;
    }

    public void SetProgressMaximum(int i)
    {
        progressBar.Properties.Maximum = i;
    }

    public void SetAllowClose(bool b)
    {
        allowClose = b;
    }

    public void SetBusy(bool b)
    {
        busy = b;
    }

    public bool IsBusy()
    {
        return busy;
    }

    /// <summary>
    /// Selects and scrolls to the new last item, so the list follows the newest entry.
    /// </summary>
    public void AddListItem(string t)
    {
        itemList.Items.Add(t);
        itemList.SetSelected(itemList.Items.Count - 1, true);
        itemList.MakeItemVisible(itemList.Items.Count - 1);
    }

    /// <summary>
    /// Runs on every mode or date change; the first mode shows no rows, while the other reloads
    /// dataTable with the current fromDate and toDate values as query parameters.
    /// </summary>
    public void LoadData()
    {
        string stm = string.Empty;
        if (Convert.ToString(modeGroup.EditValue).Equals(StringTable.GetString2(-1716735416)))
        {

            grid.DataSource = null;
            return;
        }
        stm = StringTable.GetString2(-1717066964);
        // A new access object is built per load, because a successful load below sets the field to
        // null.
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        postgresAccess.Prepare(stm);
        postgresAccess.AddParameter(StringTable.GetString2(-1717026524), fromDate.DateTime);
        postgresAccess.AddParameter(StringTable.GetString2(-1716870112), toDate.DateTime);
        // If Fill returns a positive value, the method returns early. The grid then keeps
        // whatever source it had before, and the toggle state is not reset.
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }
        // Multi-select lets ContinueButton_Click count more than one selected row.
        gridView.OptionsSelection.MultiSelect = true;
        grid.DataSource = dataTable;
        postgresAccess = null;
        // The rows were just reloaded, so the toggle goes back to its tick-all state and caption.
        allSelected = false;
        toggleAllButton.Text = StringTable.GetString2(-1716594043);

    }

    // Private Methods 

    private void InitializeForm()
    {           
        // Both start as the first of the current month; endDate then moves one month on and back
        // by one millisecond, which gives the last instant of the month: for a 30-day month, day
        // 30 at 23:59:59.999.
        startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dataTable = null;
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);
        fromDate.EditValue = startDate;
        toDate.EditValue = endDate;        
        modeGroup.EditValue = StringTable.GetString2(-1716735416);
        // Called directly so the enabled state of the date editors and toggle button matches the
        // mode and the grid is loaded once at start.
        ModeGroup_SelectedIndexChanged(null, null);
        titleLabel.Text = StringTable.GetString2(-1717067724);
        descriptionLabel.Text = StringTable.GetString2(-1717067733);
        // Six columns are added; only the last passes true in the sixth argument, and its key is
        // the same column that StartProcess and the toggle button read and write.
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716705050), StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135), 130, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716700155), StringTable.GetString2(-1716729181), StringTable.GetString2(-1716729181), 200, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716764765), StringTable.GetString2(-1716764765), 80, false, string.Empty, true, 2);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1716729461), StringTable.GetString2(-1716729209), StringTable.GetString2(-1716729209), 80, false, string.Empty, true, 3);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717066955), StringTable.GetString2(-1716591486), StringTable.GetString2(-1716591486), 80, false, StringTable.GetString2(-1716767683), true, 3);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717066728), StringTable.GetString2(-1716729970), StringTable.GetString2(-1716729970), 50, true, string.Empty, true, 3);

    }

    private void Form_Load(object a, EventArgs b)
    {
        InitializeForm();
    }

    /// <summary>
    /// Closing is blocked only when both conditions hold: busy is set and allowClose is false.
    /// </summary>
    private void Form_FormClosing(object a, FormClosingEventArgs e)
    {
        if ((busy == true) && (allowClose == false))
        {
            e.Cancel = true;
        }
    }

    private void ContinueButton_Click(object a, EventArgs b)
    {
        // Only the second mode needs a grid selection; in the first mode Continue goes straight to
        // StartProcess.
        if (Convert.ToString(modeGroup.EditValue).Equals(StringTable.GetString2(-1717066970)))
        {
            if (gridView.GetSelectedRows().Length == 0)
            {
                MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);                
                return;
            }
        }
        StartProcess();                
    }

    /// <summary>
    /// In the first mode the launcher gets an empty list and an enabled flag of true. In the other
    /// mode the flag stays false and the list holds the first-column value of each row whose tick
    /// column is true.
    /// </summary>
    private void StartProcess()
    {

        string val = Convert.ToString(modeGroup.EditValue);
        bool itm = false;
        selectedItems = new ArrayList();
        if (val.Equals(StringTable.GetString2(-1716735416)))
        {
            fromDate.Enabled = false;
            toDate.Enabled = false;
            toggleAllButton.Enabled = false;
            itm = true;
        }
        else
        {
            // Reads dataTable rather than the grid's selection, so the tick column decides which
            // items are sent.
            foreach (DataRow row in dataTable.Rows)
            {
                if (BeepPlayer.ToBool(row[StringTable.GetString2(-1716729970)]))
                {                   
                    string giu = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                    selectedItems.Add(giu);
                }
            }
        }
        LookupLauncher kls = new LookupLauncher(StringTable.GetString2(-1717099429), string.Empty, this);
        kls.SetEnabledFlag(itm);
        kls.SetItemList(selectedItems);
        kls.DispatchCommand();       
    }

    private void CloseButton_Click(object a, EventArgs b)
    {
        Close();
    }

    private void StartButton_Click(object a, EventArgs b)
    {
        mainTabs.SelectedTabPage = selectionPage;
    }

    /// <summary>
    /// Opens a connection just to read one stored value, closes it, then opens that value as a
    /// file.
    /// </summary>
    private void ExportButton_Click(object a, EventArgs b)
    {
        SqliteDatabase2 bn = new SqliteDatabase2();
        bn.OpenConnection();
        string cfr = bn.GetSingleValue(StringTable.GetString2(-1717103990));
        bn.CloseConnection();
        BeepPlayer.OpenFile(cfr);
    }

    /// <summary>
    /// Writes straight to the bound DataTable, so the grid shows the change. The button caption
    /// swaps between two texts to match the next action.
    /// </summary>
    private void ToggleAllButton_Click(object a, EventArgs b)
    {
        if (allSelected == false)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                row[StringTable.GetString2(-1716729970)] = true;
            }
            allSelected = true;
            toggleAllButton.Text = StringTable.GetString2(-1717065930);
        }
        else
        {
            foreach (DataRow row in dataTable.Rows)
            {
                row[StringTable.GetString2(-1716729970)] = false;
            }
            allSelected = false;
            toggleAllButton.Text = StringTable.GetString2(-1716594043);
        }
    }
   
    /// <summary>
    /// Shared by the radio group event and InitializeForm. It enables or disables the date editors
    /// and toggle button for the mode, then reloads.
    /// </summary>
    private void ModeGroup_SelectedIndexChanged(object a, EventArgs b)
    {
        if (Convert.ToString(modeGroup.EditValue).Equals(StringTable.GetString2(-1716735416)))
        {
            fromDate.Enabled = false;
            toDate.Enabled = false;
            toggleAllButton.Enabled = false;
        }
        else
        {
            fromDate.Enabled = true;
            toDate.Enabled = true;
            toggleAllButton.Enabled = true;
        }
        LoadData();
    }

    /// <summary>
    /// Builds three tab pages: intro, selection with filter panel and grid, and a progress list.
    /// The close button sits outside the tabs. Handlers are wired here, so Form_Load runs
    /// InitializeForm only after every control exists.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSelectionForm));
        mainTabs = new DevExpress.XtraTab.XtraTabControl();            
        introPage = new DevExpress.XtraTab.XtraTabPage();
        descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        titleLabel = new DevExpress.XtraEditors.LabelControl();
        startButton = new DevExpress.XtraEditors.SimpleButton();            
        selectionPage = new DevExpress.XtraTab.XtraTabPage();
        grid = new DevExpress.XtraGrid.GridControl();
        gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        filterPanel = new DevExpress.XtraEditors.PanelControl();
        toDate = new DevExpress.XtraEditors.DateEdit();
        fromDate = new DevExpress.XtraEditors.DateEdit();
        toLabel = new DevExpress.XtraEditors.LabelControl();
        dateLabel = new System.Windows.Forms.Label();
        modeGroup = new DevExpress.XtraEditors.RadioGroup();
        toggleAllButton = new DevExpress.XtraEditors.SimpleButton();
        continueButton = new DevExpress.XtraEditors.SimpleButton();
        modeLabel = new System.Windows.Forms.Label();
        tabList = new DevExpress.XtraTab.XtraTabPage();
        itemList = new DevExpress.XtraEditors.ListBoxControl();
        progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        exportButton = new DevExpress.XtraEditors.SimpleButton();
        statusLabel = new DevExpress.XtraEditors.LabelControl();
        closeButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
        this.mainTabs.SuspendLayout();            
        this.introPage.SuspendLayout();
        selectionPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
        this.filterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.toDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.modeGroup.Properties)).BeginInit();
        tabList.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        this.SuspendLayout();
        this.mainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
        this.mainTabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.mainTabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
        this.mainTabs.Location = new System.Drawing.Point(12, 12);
        this.mainTabs.Name = StringTable.GetString2(-1717066315);
        this.mainTabs.SelectedTabPage = this.introPage;
        this.mainTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
        this.mainTabs.Size = new System.Drawing.Size(651, 359);            
        this.mainTabs.TabIndex = 0;
        this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.introPage,
            this.selectionPage,
            this.tabList});            
        this.introPage.Controls.Add(this.descriptionLabel);
        this.introPage.Controls.Add(this.titleLabel);
        this.introPage.Controls.Add(this.startButton);
        this.introPage.Name = StringTable.GetString2(-1717066310);
        this.introPage.Size = new System.Drawing.Size(645, 331);
        this.introPage.Text = StringTable.GetString2(-1717066322);
        this.descriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)); 
        this.descriptionLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.descriptionLabel.Location = new System.Drawing.Point(52, 181);
        this.descriptionLabel.Name = StringTable.GetString2(-1717066352);
        this.descriptionLabel.Size = new System.Drawing.Size(550, 86);            
        this.descriptionLabel.TabIndex = 2;
        this.descriptionLabel.Text = StringTable.GetString2(-1717066364);
        this.titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)); 
        this.titleLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.titleLabel.Location = new System.Drawing.Point(52, 15);
        this.titleLabel.Name = StringTable.GetString2(-1716716882);
        this.titleLabel.Size = new System.Drawing.Size(550, 37);
        this.titleLabel.TabIndex = 1;
        this.titleLabel.Text = StringTable.GetString2(-1717066380);
        this.startButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.startButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717065943))));
        this.startButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.startButton.Location = new System.Drawing.Point(199, 58);
        this.startButton.Name = StringTable.GetString2(-1717066376);            
        this.startButton.Size = new System.Drawing.Size(243, 106);
        this.startButton.TabIndex = 0;
        this.startButton.Click += StartButton_Click;
        selectionPage.Controls.Add(this.grid);
        selectionPage.Controls.Add(this.filterPanel);
        selectionPage.Name = StringTable.GetString2(-1717066388);
        selectionPage.Size = new System.Drawing.Size(649, 334);
        selectionPage.Text = StringTable.GetString2(-1717066416);
        this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grid.Location = new System.Drawing.Point(0, 113);
        this.grid.MainView = this.gridView;
        this.grid.Name = StringTable.GetString2(-1716756042);
        this.grid.Size = new System.Drawing.Size(649, 221);
        this.grid.TabIndex = 2;
        this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});            
        this.gridView.GridControl = this.grid;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.filterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.filterPanel.Controls.Add(this.toDate);
        this.filterPanel.Controls.Add(this.fromDate);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Controls.Add(this.dateLabel);
        this.filterPanel.Controls.Add(this.modeGroup);
        this.filterPanel.Controls.Add(this.toggleAllButton);
        this.filterPanel.Controls.Add(this.continueButton);
        this.filterPanel.Controls.Add(this.modeLabel);
        this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.filterPanel.Location = new System.Drawing.Point(0, 0);
        this.filterPanel.Name = StringTable.GetString2(-1716773412);
        this.filterPanel.Size = new System.Drawing.Size(649, 113);
        this.filterPanel.TabIndex = 3;
        this.toDate.EditValue = null;
        this.toDate.Location = new System.Drawing.Point(285, 45);
        this.toDate.Name = StringTable.GetString2(-1716754649);
        this.toDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.toDate.Properties.ValidateOnEnterKey = true;
        this.toDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.toDate.Size = new System.Drawing.Size(123, 20);
        this.toDate.TabIndex = 31;
        this.toDate.DateTimeChanged += ToDate_DateTimeChanged;
        this.fromDate.EditValue = null;            
        this.fromDate.Location = new System.Drawing.Point(116, 45);
        this.fromDate.Name = StringTable.GetString2(-1716754667);
        this.fromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fromDate.Properties.ValidateOnEnterKey = true;
        this.fromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.fromDate.Size = new System.Drawing.Size(123, 20);
        this.fromDate.TabIndex = 29;
        this.fromDate.DateTimeChanged += FromDate_DateTimeChanged;
        this.toLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.toLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.toLabel.Location = new System.Drawing.Point(245, 48);
        this.toLabel.Name = StringTable.GetString2(-1716773710);
        this.toLabel.Size = new System.Drawing.Size(34, 13);
        this.toLabel.TabIndex = 30;
        this.toLabel.Text = StringTable.GetString2(-1716754595);            
        this.dateLabel.Location = new System.Drawing.Point(14, 46);
        this.dateLabel.Name = StringTable.GetString2(-1716750159);
        this.dateLabel.Size = new System.Drawing.Size(96, 18);
        this.dateLabel.TabIndex = 28;
        this.dateLabel.Text = StringTable.GetString2(-1717067109);
        this.dateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.modeGroup.EditValue = StringTable.GetString2(-1716735416);                                                        
        this.modeGroup.Location = new System.Drawing.Point(116, 15);
        this.modeGroup.Name = StringTable.GetString2(-1716616173);
        this.modeGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.modeGroup.Properties.Appearance.Options.UseBackColor = true;
        this.modeGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.modeGroup.Properties.Columns = 2;
        this.modeGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716735416), StringTable.GetString2(-1716578735)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1717066970), StringTable.GetString2(-1717067147))});
        this.modeGroup.Size = new System.Drawing.Size(292, 23);
        this.modeGroup.TabIndex = 27;
        this.modeGroup.SelectedIndexChanged += ModeGroup_SelectedIndexChanged;
        this.toggleAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.toggleAllButton.Appearance.Options.UseTextOptions = true;
        this.toggleAllButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.toggleAllButton.Location = new System.Drawing.Point(486, 6);            
        this.toggleAllButton.Name = StringTable.GetString2(-1717065996);
        this.toggleAllButton.Size = new System.Drawing.Size(146, 44);
        this.toggleAllButton.TabIndex = 10;
        this.toggleAllButton.Text = StringTable.GetString2(-1717066015);
        this.toggleAllButton.Click += ToggleAllButton_Click;            
        this.continueButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.continueButton.Appearance.Options.UseFont = true;
        this.continueButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717066022))));
        this.continueButton.Location = new System.Drawing.Point(486, 56);
        this.continueButton.Name = StringTable.GetString2(-1717066060);
        this.continueButton.Size = new System.Drawing.Size(146, 44);
        this.continueButton.TabIndex = 8;
        this.continueButton.Text = StringTable.GetString2(-1717066076);
        this.continueButton.Click += ContinueButton_Click;            
        this.modeLabel.Location = new System.Drawing.Point(14, 16);
        this.modeLabel.Name = StringTable.GetString2(-1716750198);
        this.modeLabel.Size = new System.Drawing.Size(96, 18);
        this.modeLabel.TabIndex = 6;            
        this.modeLabel.Text = StringTable.GetString2(-1717066081);
        this.modeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;            
        this.tabList.Controls.Add(this.itemList);
        this.tabList.Controls.Add(this.progressBar);
        this.tabList.Controls.Add(this.exportButton);
        this.tabList.Controls.Add(this.statusLabel);
        this.tabList.Name = StringTable.GetString2(-1717066101);
        this.tabList.Size = new System.Drawing.Size(645, 331);
        this.tabList.Text = StringTable.GetString2(-1717066113);          
        this.itemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right))); 
        this.itemList.Appearance.Options.UseTextOptions = true;
        this.itemList.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.itemList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;            
        this.itemList.Location = new System.Drawing.Point(21, 78);
        this.itemList.Name = StringTable.GetString2(-1717066480);
        this.itemList.Size = new System.Drawing.Size(618, 202);
        this.itemList.TabIndex = 14;              
        this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                            | System.Windows.Forms.AnchorStyles.Right)));
        this.progressBar.Location = new System.Drawing.Point(21, 54);
        this.progressBar.Name = StringTable.GetString2(-1717066484);
        this.progressBar.Size = new System.Drawing.Size(618, 18);
        this.progressBar.TabIndex = 12;     
        this.exportButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;          
        this.exportButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.exportButton.Appearance.Options.UseFont = true;            
        this.exportButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.exportButton.Location = new System.Drawing.Point(173, 286);
        this.exportButton.Name = StringTable.GetString2(-1716727901);
        this.exportButton.Size = new System.Drawing.Size(306, 39);
        this.exportButton.TabIndex = 11;
        this.exportButton.Text = StringTable.GetString2(-1717066430);
        this.exportButton.Click += ExportButton_Click;           
        this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.statusLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.statusLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.statusLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.statusLabel.Location = new System.Drawing.Point(128, 32);
        this.statusLabel.Name = StringTable.GetString2(-1716764885);
        this.statusLabel.Size = new System.Drawing.Size(434, 40);
        this.statusLabel.TabIndex = 3;
        this.statusLabel.Text = StringTable.GetString2(-1717066143);
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));                        
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(578, 365);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 30);
        this.closeButton.TabIndex = 2;            
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += CloseButton_Click;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(675, 401);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.mainTabs);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(691, 440);
        this.Name = StringTable.GetString2(-1717067156);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717098898);
        this.FormClosing += Form_FormClosing;
        this.Load += Form_Load;            
        ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
        this.mainTabs.ResumeLayout(false);
        this.introPage.ResumeLayout(false);
        selectionPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
        this.filterPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.toDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fromDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.modeGroup.Properties)).EndInit();
        tabList.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.itemList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Disposes the components container when there is one, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Each date change reloads the grid at once with the new range.
    /// </summary>
    private void FromDate_DateTimeChanged(object a, EventArgs b)
    {
        LoadData();
    }

    private void ToDate_DateTimeChanged(object a, EventArgs b)
    {
        LoadData();
    }
    #endregion Methods 
}
