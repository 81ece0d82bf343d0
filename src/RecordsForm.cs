/*
 * Shows two read-only record grids, stacked one above the other in a split container. Each grid is
 * filled by its own query, which takes the start of the current month and today's date as
 * parameters. LoadRecords runs both queries and binds each result table to its grid; it runs on
 * Load, on every timer tick and on the refresh button. A mouse-up on either grid marks that grid
 * as active and, on a right click, shows a custom menu. That menu's open entry and the open button
 * both check access first, then pass the directory and file cells of the active grid's selected
 * row to FormLauncher2.OpenForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using iResLib;


public sealed class RecordsForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Kept from the constructor and used only to build the first PostgresAccess there.
    /// </summary>
    private DbConnectionHelper connection;
    /// <summary>
    /// Replaced by a new PostgresAccess built on SharedState.CurrentSession before each of the two
    /// queries in LoadRecords.
    /// </summary>
    private PostgresAccess database;
    private int refreshInterval;
    private Bootstrapper bootstrapper;
    /// <summary>
    /// Stays null until SetupMenu runs from Load, and both MouseUp handlers dereference it.
    /// </summary>
    private MenuManager menuManager;
    /// <summary>
    /// Set by the MouseUp handlers, which always leave at most one of the two flags true;
    /// openButton_Click reads the row only from the grid whose flag is set.
    /// </summary>
    private bool firstGridActive = false;
    private bool secondGridActive = false;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl firstGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView firstGridView;
    private System.Windows.Forms.Panel headerPanel;
    private DevExpress.XtraEditors.SplitContainerControl splitContainer;
    private System.Windows.Forms.PictureBox headerPicture;
    private DevExpress.XtraEditors.LabelControl headerLabel;
    private System.Windows.Forms.Panel firstCaptionPanel;
    private DevExpress.XtraEditors.LabelControl firstCaptionLabel;
    private System.Windows.Forms.Panel secondCaptionPanel;
    private DevExpress.XtraEditors.LabelControl secondCaptionLabel;
    private DevExpress.XtraGrid.Columns.GridColumn firstColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn firstDirColumn;
    private DevExpress.XtraGrid.Columns.GridColumn firstColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn firstColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn firstFormattedColumn;
    private System.Windows.Forms.Timer refreshTimer;
    private DevExpress.XtraGrid.Views.Grid.GridView secondGridView;
    private DevExpress.XtraGrid.Columns.GridColumn secondColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn secondDirColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn secondColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn secondFormattedColumn;
    private DevExpress.XtraGrid.GridControl secondGrid;
    private DevExpress.XtraEditors.SimpleButton refreshButton;
    private DevExpress.XtraGrid.Columns.GridColumn firstColumn4;
    private DevExpress.XtraGrid.Columns.GridColumn secondColumn4;
    private DevExpress.XtraEditors.SimpleButton openButton;
    private DevExpress.XtraGrid.Columns.GridColumn firstFileColumn;

    /// <summary>
    /// The designer sets the timer's interval to 200 and enables it; the interval is then replaced
    /// here by Settings2.RefreshIntervalMs, before the message loop can raise any tick.
    /// </summary>
    public RecordsForm(DbConnectionHelper connection)
    {
        InitializeComponent();
        refreshInterval = Settings2.RefreshIntervalMs;
        refreshTimer.Interval = refreshInterval;
        this.connection = connection;
        database = new PostgresAccess(this.connection);
        bootstrapper = new Bootstrapper();
    }


    /// <summary>
    /// Gives the formatted column of each grid the same treatment; Load calls this before the first
    /// LoadRecords.
    /// </summary>
    private void FormatColumns()
    {
        BeepPlayer.ApplyStyle(firstFormattedColumn);
        BeepPlayer.ApplyStyle(secondFormattedColumn);
    }

    /// <summary>
    /// Both queries embed today's date as text through dateText and also bind the month start and
    /// today as parameters, so each run reflects the date at the moment of the call.
    /// </summary>
    private void LoadRecords()
    {
        string sql = string.Empty;
        string dateText;
        System.DateTime today = System.DateTime.Today;
        System.DateTime monthStart, monthEnd;
        System.Data.DataTable firstTable;
        System.Data.DataTable secondTable;

        // Get the bounds of the current month
        SettingsStore.GetMonthBounds(today, out monthStart, out monthEnd);

        // Convert the date to a string
        dateText = today.ToString(StringTable.GetString2(-1716778134));

        // Create the sql command

        sql = StringTable.GetString2(-1716939634) + dateText + StringTable.GetString2(-1716938927) + dateText + StringTable.GetString2(-1716940685);

        // Get the records from the database
        database = new PostgresAccess(SharedState.CurrentSession);
        // Each query uses a fresh PostgresAccess on the shared current session, not the connection
        // passed to the constructor.
        database.Prepare(sql);
        database.AddParameter(StringTable.GetString2(-1716939436), monthStart);
        database.AddParameter(StringTable.GetString2(-1716962787), today);

        firstTable = null;
        // A positive result from Fill ends the method here, so the first grid keeps its previous
        // data source and the second query does not run on that call.
        if (database.Fill(StringTable.GetString2(-1716779134), ref firstTable, true) > 0)
        {
            return;
        }
        

        // Display
        firstGrid.DataSource = firstTable;



        // Create the sql command

        sql = StringTable.GetString2(-1716939976) + dateText + StringTable.GetString2(-1716940277) + dateText + StringTable.GetString2(-1716936920);

        // Get the records from the database
        database = new PostgresAccess(SharedState.CurrentSession);
        database.Prepare(sql);
        database.AddParameter(StringTable.GetString2(-1716939436), monthStart);
        database.AddParameter(StringTable.GetString2(-1716962787), today);

        secondTable = null;
        // A positive result from Fill leaves the second grid on its previous data source, while
        // the first grid has already been rebound.
        if (database.Fill(StringTable.GetString2(-1716779134), ref secondTable, true) > 0)
        {
            return;
        }


        // Display
        secondGrid.DataSource = secondTable;
    }

    private void RecordsForm_Resize(object sender, System.EventArgs e)
    {
        try
        {
            // The splitter is placed at half the container height using integer division; for
            // example, a height of 318 gives position 159.
            splitContainer.SplitterPosition = System.Convert.ToInt32(splitContainer.Height / 2);
            // Keeps the refresh button 20 pixels in from the right edge; for example, a form Width
            // of 600 and a button width of 25 give Left = 555. Any exception in this handler is
            // swallowed.
            refreshButton.Left = this.Width - refreshButton.Width - 20;
        }
        catch (System.Exception)
        {
        }
    }

    private void refreshTimer_Tick(object sender, System.EventArgs e)
    {
        LoadRecords();
    }

    private void RecordsForm_Load(object sender, System.EventArgs e)
    {
        // The menu must exist before any grid mouse-up can reach menuManager, so SetupMenu runs
        // ahead of the first load.
        SetupMenu();

        FormatColumns();

        // Display records
        LoadRecords();
    
    }

    private void SetupMenu()
    {
        menuManager = new MenuManager(this);
        menuManager.SetPopupOptions(true, true);
        menuManager.AttachManager();
        // The second string is the menu item key that MenuAction compares against to detect the
        // open command.
        menuManager.AddButton(StringTable.GetString2(-1716578552), StringTable.GetString2(-1716756286), iResLib.Properties.Resources.open2_16, false);
        menuManager.AddActionHandler(MenuAction);
    }

    #region User actions

    /// <summary>
    /// Compares the clicked item's text with the key registered in SetupMenu and routes a match to
    /// openButton_Click, with null sender and event arguments.
    /// </summary>
    private void MenuAction(object sender, object item)
    {
        // Handle contextmenuclick event
        if (item.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            // This tells what menu item are being clicked
            // And here we process which action to take
            openButton_Click(null, null);
        }
    }

    private void firstGridView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // The active-grid flag is set on every button release, not only on right clicks, so a left
        // click also chooses which grid the open command reads from.
        firstGridActive = true; secondGridActive = false;

        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            menuManager.ShowGridMenu(firstGrid, e.Location, System.Windows.Forms.Control.MousePosition);
        }
    }

    private void secondGridView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        firstGridActive = false; secondGridActive = true;

        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            menuManager.ShowGridMenu(secondGrid, e.Location, System.Windows.Forms.Control.MousePosition);
        }
    }

    private void RecordsForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        // Answering No turns off Settings2.AutoRefresh; with either answer, the form still closes
        // because the event is not cancelled.
        if (System.Windows.Forms.MessageBox.Show(this, StringTable.GetString2(-1716938279), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
        {
            Settings2.AutoRefresh = false;
        }
    }

    private void refreshButton_Click(object sender, System.EventArgs e)
    {
        LoadRecords();
    }

    private void firstGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Suppresses the grid's built-in context menu so that only the custom menu from the
        // MouseUp handler appears.
        e.Allow = false;
    }

    private void secondGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    #endregion

    /// <summary>
    /// When neither grid has been clicked yet, both flags are false, and dir and file stay empty
    /// strings when they reach OpenForm.
    /// </summary>
    private void openButton_Click(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string dir = string.Empty;
        string file = string.Empty;

        // Check if the user has permission to open the file
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716578486), Bootstrapper.AccessLevel.Open, true))
        {
            // A denied access check ends the command before any row is read.
            return;
        }

        try
        {
            if (firstGridActive)
            {
                // With no selected row, indexing the empty array throws, and a null cell throws on
                // ToString; in both cases the catch below shows a message and returns without
                // opening anything.
                rowHandle = firstGridView.GetSelectedRows()[0];
                // These field-name keys match the FieldName values of the directory and file
                // columns defined in InitializeComponent.
                dir = firstGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
                file = firstGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
            }
            else if (secondGridActive)
            {
                rowHandle = secondGridView.GetSelectedRows()[0];
                dir = secondGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
                file = secondGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
            }
        
        }
        catch (Exception)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            return;
        }


        FormLauncher2.OpenForm(dir, file);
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
    /// Builds the header panel with its open and refresh buttons, the split container holding each
    /// caption panel and grid, and the column sets of both views. It also hooks up the grid,
    /// button, timer and form event handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordsForm));
        this.firstGrid = new DevExpress.XtraGrid.GridControl();
        this.firstGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.firstColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.firstDirColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.firstColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.firstColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.firstColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.firstFormattedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.firstFileColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.headerPanel = new System.Windows.Forms.Panel();
        this.openButton = new DevExpress.XtraEditors.SimpleButton();
        this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
        this.headerLabel = new DevExpress.XtraEditors.LabelControl();
        this.headerPicture = new System.Windows.Forms.PictureBox();
        this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
        this.firstCaptionPanel = new System.Windows.Forms.Panel();
        this.firstCaptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.secondGrid = new DevExpress.XtraGrid.GridControl();
        this.secondGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.secondColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondDirColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondFormattedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondCaptionPanel = new System.Windows.Forms.Panel();
        this.secondCaptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.firstGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.firstGridView)).BeginInit();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.headerPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
        this.splitContainer.SuspendLayout();
        this.firstCaptionPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondGridView)).BeginInit();
        this.secondCaptionPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // firstGrid
        // 
        this.firstGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.firstGrid.Location = new System.Drawing.Point(0, 26);
        this.firstGrid.MainView = this.firstGridView;
        this.firstGrid.Name = StringTable.GetString2(-1716721917);
        this.firstGrid.Size = new System.Drawing.Size(568, 112);
        this.firstGrid.TabIndex = 1;
        this.firstGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.firstGridView});
        // 
        // firstGridView
        // 
        this.firstGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.firstColumn1,
        this.firstDirColumn,
        this.firstColumn3,
        this.firstColumn4,
        this.firstColumn5,
        this.firstFormattedColumn,
        this.firstFileColumn});
        this.firstGridView.GridControl = this.firstGrid;
        this.firstGridView.Name = StringTable.GetString2(-1716721931);
        this.firstGridView.OptionsView.ShowGroupPanel = false;
        this.firstGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.firstGridView_PopupMenuShowing);
        this.firstGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.firstGridView_MouseUp);
        // 
        // firstColumn1
        // 
        this.firstColumn1.AppearanceHeader.Options.UseTextOptions = true;
        this.firstColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.firstColumn1.Caption = StringTable.GetString2(-1716732109);
        this.firstColumn1.FieldName = StringTable.GetString2(-1716938344);
        this.firstColumn1.Name = StringTable.GetString2(-1716938356);
        this.firstColumn1.OptionsColumn.AllowEdit = false;
        this.firstColumn1.OptionsColumn.ReadOnly = true;
        this.firstColumn1.OptionsFilter.AllowAutoFilter = false;
        this.firstColumn1.OptionsFilter.AllowFilter = false;
        this.firstColumn1.Visible = true;
        this.firstColumn1.VisibleIndex = 0;
        this.firstColumn1.Width = 139;
        // 
        // firstDirColumn
        // 
        this.firstDirColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.firstDirColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.firstDirColumn.Caption = StringTable.GetString2(-1716756053);
        this.firstDirColumn.FieldName = StringTable.GetString2(-1716773040);
        this.firstDirColumn.Name = StringTable.GetString2(-1716938375);
        this.firstDirColumn.OptionsColumn.ReadOnly = true;
        this.firstDirColumn.OptionsFilter.AllowAutoFilter = false;
        this.firstDirColumn.OptionsFilter.AllowFilter = false;
        this.firstDirColumn.Visible = true;
        this.firstDirColumn.VisibleIndex = 1;
        this.firstDirColumn.Width = 122;
        // 
        // firstColumn3
        // 
        this.firstColumn3.AppearanceCell.Options.UseTextOptions = true;
        this.firstColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.firstColumn3.AppearanceHeader.Options.UseTextOptions = true;
        this.firstColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.firstColumn3.Caption = StringTable.GetString2(-1716756087);
        this.firstColumn3.FieldName = StringTable.GetString2(-1716777468);
        this.firstColumn3.Name = StringTable.GetString2(-1716938410);
        this.firstColumn3.OptionsColumn.AllowEdit = false;
        this.firstColumn3.OptionsColumn.ReadOnly = true;
        this.firstColumn3.OptionsFilter.AllowAutoFilter = false;
        this.firstColumn3.OptionsFilter.AllowFilter = false;
        this.firstColumn3.Visible = true;
        this.firstColumn3.VisibleIndex = 2;
        this.firstColumn3.Width = 85;
        // 
        // firstColumn4
        // 
        this.firstColumn4.AppearanceCell.Options.UseTextOptions = true;
        this.firstColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.firstColumn4.AppearanceHeader.Options.UseTextOptions = true;
        this.firstColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.firstColumn4.Caption = StringTable.GetString2(-1716938427);
        this.firstColumn4.FieldName = StringTable.GetString2(-1717011107);
        this.firstColumn4.Name = StringTable.GetString2(-1716938424);
        this.firstColumn4.OptionsColumn.AllowEdit = false;
        this.firstColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.firstColumn4.OptionsFilter.AllowAutoFilter = false;
        this.firstColumn4.OptionsFilter.AllowFilter = false;
        this.firstColumn4.Visible = true;
        this.firstColumn4.VisibleIndex = 3;
        this.firstColumn4.Width = 85;
        // 
        // firstColumn5
        // 
        this.firstColumn5.AppearanceHeader.Options.UseTextOptions = true;
        this.firstColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.firstColumn5.FieldName = StringTable.GetString2(-1716777607);
        this.firstColumn5.Name = StringTable.GetString2(-1716721998);
        this.firstColumn5.OptionsColumn.AllowEdit = false;
        this.firstColumn5.OptionsColumn.ReadOnly = true;
        this.firstColumn5.OptionsFilter.AllowAutoFilter = false;
        this.firstColumn5.OptionsFilter.AllowFilter = false;
        this.firstColumn5.Width = 44;
        // 
        // firstFormattedColumn
        // 
        this.firstFormattedColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.firstFormattedColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.firstFormattedColumn.Caption = StringTable.GetString2(-1717004169);
        this.firstFormattedColumn.FieldName = StringTable.GetString2(-1716553809);
        this.firstFormattedColumn.Name = StringTable.GetString2(-1716938459);
        this.firstFormattedColumn.OptionsColumn.AllowEdit = false;
        this.firstFormattedColumn.OptionsColumn.ReadOnly = true;
        this.firstFormattedColumn.OptionsFilter.AllowAutoFilter = false;
        this.firstFormattedColumn.OptionsFilter.AllowFilter = false;
        this.firstFormattedColumn.Visible = true;
        this.firstFormattedColumn.VisibleIndex = 4;
        this.firstFormattedColumn.Width = 119;
        // 
        // firstFileColumn
        // 
        this.firstFileColumn.Caption = StringTable.GetString2(-1716938477);
        this.firstFileColumn.FieldName = StringTable.GetString2(-1716755260);
        this.firstFileColumn.Name = StringTable.GetString2(-1716938477);
        this.firstFileColumn.OptionsColumn.AllowEdit = false;
        this.firstFileColumn.OptionsColumn.ReadOnly = true;
        this.firstFileColumn.OptionsFilter.AllowAutoFilter = false;
        this.firstFileColumn.OptionsFilter.AllowFilter = false;
        // 
        // headerPanel
        // 
        this.headerPanel.Controls.Add(this.openButton);
        this.headerPanel.Controls.Add(this.refreshButton);
        this.headerPanel.Controls.Add(this.headerLabel);
        this.headerPanel.Controls.Add(this.headerPicture);
        this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerPanel.Location = new System.Drawing.Point(0, 0);
        this.headerPanel.Name = StringTable.GetString2(-1716754785);
        this.headerPanel.Size = new System.Drawing.Size(568, 55);
        this.headerPanel.TabIndex = 2;
        // 
        // openButton
        // 
        this.openButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716578526))));
        this.openButton.Location = new System.Drawing.Point(499, 18);
        this.openButton.Name = StringTable.GetString2(-1716578534);
        this.openButton.Size = new System.Drawing.Size(25, 24);
        this.openButton.TabIndex = 34;
        this.openButton.Click += new System.EventHandler(this.openButton_Click);
        // 
        // refreshButton
        // 
        this.refreshButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716762236))));
        this.refreshButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.refreshButton.Location = new System.Drawing.Point(530, 18);
        this.refreshButton.Name = StringTable.GetString2(-1716762243);
        this.refreshButton.Size = new System.Drawing.Size(25, 24);
        this.refreshButton.TabIndex = 5;
        this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
        // 
        // headerLabel
        // 
        this.headerLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.headerLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.headerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.headerLabel.Location = new System.Drawing.Point(76, 12);
        this.headerLabel.Name = StringTable.GetString2(-1716764885);
        this.headerLabel.Size = new System.Drawing.Size(480, 33);
        this.headerLabel.TabIndex = 4;
        this.headerLabel.Text = StringTable.GetString2(-1716938495);
        // 
        // headerPicture
        // 
        this.headerPicture.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716715558))));
        this.headerPicture.Location = new System.Drawing.Point(7, 3);
        this.headerPicture.Name = StringTable.GetString2(-1716780734);
        this.headerPicture.Size = new System.Drawing.Size(49, 48);
        this.headerPicture.TabIndex = 0;
        this.headerPicture.TabStop = false;
        // 
        // splitContainer
        // 
        this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer.Horizontal = false;
        this.splitContainer.Location = new System.Drawing.Point(0, 55);
        this.splitContainer.Name = StringTable.GetString2(-1716938554);
        this.splitContainer.Panel1.Controls.Add(this.firstGrid);
        this.splitContainer.Panel1.Controls.Add(this.firstCaptionPanel);
        this.splitContainer.Panel1.Text = StringTable.GetString2(-1716723254);
        this.splitContainer.Panel2.Controls.Add(this.secondGrid);
        this.splitContainer.Panel2.Controls.Add(this.secondCaptionPanel);
        this.splitContainer.Panel2.Text = StringTable.GetString2(-1716723267);
        this.splitContainer.Size = new System.Drawing.Size(568, 318);
        this.splitContainer.SplitterPosition = 138;
        this.splitContainer.TabIndex = 3;
        // 
        // firstCaptionPanel
        // 
        this.firstCaptionPanel.Controls.Add(this.firstCaptionLabel);
        this.firstCaptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.firstCaptionPanel.Location = new System.Drawing.Point(0, 0);
        this.firstCaptionPanel.Name = StringTable.GetString2(-1716762223);
        this.firstCaptionPanel.Size = new System.Drawing.Size(568, 26);
        this.firstCaptionPanel.TabIndex = 2;
        // 
        // firstCaptionLabel
        // 
        this.firstCaptionLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.firstCaptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.firstCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.firstCaptionLabel.Location = new System.Drawing.Point(10, 1);
        this.firstCaptionLabel.Name = StringTable.GetString2(-1716764941);
        this.firstCaptionLabel.Size = new System.Drawing.Size(420, 23);
        this.firstCaptionLabel.TabIndex = 5;
        this.firstCaptionLabel.Text = StringTable.GetString2(-1716938551);
        // 
        // secondGrid
        // 
        this.secondGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.secondGrid.Location = new System.Drawing.Point(0, 26);
        this.secondGrid.MainView = this.secondGridView;
        this.secondGrid.Name = StringTable.GetString2(-1716722078);
        this.secondGrid.Size = new System.Drawing.Size(568, 149);
        this.secondGrid.TabIndex = 4;
        this.secondGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.secondGridView});
        // 
        // secondGridView
        // 
        this.secondGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.secondColumn1,
        this.secondDirColumn,
        this.secondColumn3,
        this.secondColumn4,
        this.secondColumn5,
        this.secondFormattedColumn});
        this.secondGridView.GridControl = this.secondGrid;
        this.secondGridView.Name = StringTable.GetString2(-1716722092);
        this.secondGridView.OptionsView.ShowGroupPanel = false;
        this.secondGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.secondGridView_PopupMenuShowing);
        this.secondGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.secondGridView_MouseUp);
        // 
        // secondColumn1
        // 
        this.secondColumn1.AppearanceHeader.Options.UseTextOptions = true;
        this.secondColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondColumn1.Caption = StringTable.GetString2(-1716733044);
        this.secondColumn1.FieldName = StringTable.GetString2(-1716938344);
        this.secondColumn1.Name = StringTable.GetString2(-1716938586);
        this.secondColumn1.OptionsColumn.AllowEdit = false;
        this.secondColumn1.OptionsColumn.ReadOnly = true;
        this.secondColumn1.OptionsFilter.AllowAutoFilter = false;
        this.secondColumn1.OptionsFilter.AllowFilter = false;
        this.secondColumn1.Visible = true;
        this.secondColumn1.VisibleIndex = 0;
        this.secondColumn1.Width = 139;
        // 
        // secondDirColumn
        // 
        this.secondDirColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.secondDirColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondDirColumn.Caption = StringTable.GetString2(-1716756053);
        this.secondDirColumn.FieldName = StringTable.GetString2(-1716773040);
        this.secondDirColumn.Name = StringTable.GetString2(-1716938605);
        this.secondDirColumn.OptionsColumn.ReadOnly = true;
        this.secondDirColumn.OptionsFilter.AllowAutoFilter = false;
        this.secondDirColumn.OptionsFilter.AllowFilter = false;
        this.secondDirColumn.Visible = true;
        this.secondDirColumn.VisibleIndex = 1;
        this.secondDirColumn.Width = 122;
        // 
        // secondColumn3
        // 
        this.secondColumn3.AppearanceCell.Options.UseTextOptions = true;
        this.secondColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondColumn3.AppearanceHeader.Options.UseTextOptions = true;
        this.secondColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondColumn3.Caption = StringTable.GetString2(-1716756087);
        this.secondColumn3.FieldName = StringTable.GetString2(-1716777468);
        this.secondColumn3.Name = StringTable.GetString2(-1716938624);
        this.secondColumn3.OptionsColumn.AllowEdit = false;
        this.secondColumn3.OptionsColumn.ReadOnly = true;
        this.secondColumn3.OptionsFilter.AllowAutoFilter = false;
        this.secondColumn3.OptionsFilter.AllowFilter = false;
        this.secondColumn3.Visible = true;
        this.secondColumn3.VisibleIndex = 2;
        this.secondColumn3.Width = 85;
        // 
        // secondColumn4
        // 
        this.secondColumn4.AppearanceCell.Options.UseTextOptions = true;
        this.secondColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondColumn4.AppearanceHeader.Options.UseTextOptions = true;
        this.secondColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondColumn4.Caption = StringTable.GetString2(-1716938427);
        this.secondColumn4.FieldName = StringTable.GetString2(-1717011107);
        this.secondColumn4.Name = StringTable.GetString2(-1716938625);
        this.secondColumn4.OptionsColumn.AllowEdit = false;
        this.secondColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.secondColumn4.OptionsFilter.AllowAutoFilter = false;
        this.secondColumn4.OptionsFilter.AllowFilter = false;
        this.secondColumn4.Visible = true;
        this.secondColumn4.VisibleIndex = 3;
        this.secondColumn4.Width = 85;
        // 
        // secondColumn5
        // 
        this.secondColumn5.AppearanceHeader.Options.UseTextOptions = true;
        this.secondColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondColumn5.FieldName = StringTable.GetString2(-1716777607);
        this.secondColumn5.Name = StringTable.GetString2(-1716938644);
        this.secondColumn5.OptionsColumn.AllowEdit = false;
        this.secondColumn5.OptionsColumn.ReadOnly = true;
        this.secondColumn5.OptionsFilter.AllowAutoFilter = false;
        this.secondColumn5.OptionsFilter.AllowFilter = false;
        this.secondColumn5.Width = 44;
        // 
        // secondFormattedColumn
        // 
        this.secondFormattedColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.secondFormattedColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.secondFormattedColumn.Caption = StringTable.GetString2(-1717004169);
        this.secondFormattedColumn.FieldName = StringTable.GetString2(-1716553809);
        this.secondFormattedColumn.Name = StringTable.GetString2(-1716938660);
        this.secondFormattedColumn.OptionsColumn.AllowEdit = false;
        this.secondFormattedColumn.OptionsColumn.ReadOnly = true;
        this.secondFormattedColumn.OptionsFilter.AllowAutoFilter = false;
        this.secondFormattedColumn.OptionsFilter.AllowFilter = false;
        this.secondFormattedColumn.Visible = true;
        this.secondFormattedColumn.VisibleIndex = 4;
        this.secondFormattedColumn.Width = 119;
        // 
        // secondCaptionPanel
        // 
        this.secondCaptionPanel.Controls.Add(this.secondCaptionLabel);
        this.secondCaptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.secondCaptionPanel.Location = new System.Drawing.Point(0, 0);
        this.secondCaptionPanel.Name = StringTable.GetString2(-1716762362);
        this.secondCaptionPanel.Size = new System.Drawing.Size(568, 26);
        this.secondCaptionPanel.TabIndex = 3;
        // 
        // secondCaptionLabel
        // 
        this.secondCaptionLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.secondCaptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.secondCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.secondCaptionLabel.Location = new System.Drawing.Point(10, 1);
        this.secondCaptionLabel.Name = StringTable.GetString2(-1716773791);
        this.secondCaptionLabel.Size = new System.Drawing.Size(420, 23);
        this.secondCaptionLabel.TabIndex = 5;
        this.secondCaptionLabel.Text = StringTable.GetString2(-1716938678);
        // 
        // refreshTimer
        // 
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 200;
        this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
        // 
        // RecordsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(568, 373);
        this.Controls.Add(this.splitContainer);
        this.Controls.Add(this.headerPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(460, 400);
        this.Name = StringTable.GetString2(-1716941090);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString2(-1716938696);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordsForm_FormClosing);
        this.Load += new System.EventHandler(this.RecordsForm_Load);
        this.Resize += new System.EventHandler(this.RecordsForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.firstGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.firstGridView)).EndInit();
        this.headerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.headerPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
        this.splitContainer.ResumeLayout(false);
        this.firstCaptionPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.secondGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondGridView)).EndInit();
        this.secondCaptionPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
