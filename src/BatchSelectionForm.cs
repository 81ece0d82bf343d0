/*
 * Shows a grid of rows loaded from the database, filtered by the type combo and an optional code
 * lookup, and lets the user tick rows and pass the ticked table to an entry edit form. The
 * constructor builds the helper services and sets the timer period. Load fills the filters, then
 * loads the grid. The timer, the refresh button and the reset button all reload through
 * LoadBatches. batchTable is shared by the grid, the select-all buttons, the timer check and the
 * process action.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class BatchSelectionForm : XtraForm
{
    private DbConnectionHelper connectionHelper;
    private PostgresAccess database;
    /// <summary>
    /// Copied from Settings2.SaveIntervalMs and applied to the timer, replacing the 200 ms set in
    /// InitializeComponent.
    /// </summary>
    private int refreshInterval;
    private LookupService lookupService;
    private ReportActions reportActions;
    private Bootstrapper bootstrapper;
    /// <summary>
    /// Null until a load succeeds; afterwards the grid's DataSource and the same instance handed to
    /// EntryEditForm, so ticks made in the grid travel with it.
    /// </summary>
    private DataTable batchTable;
    private IContainer components;
    private Panel headerPanel;
    private PictureBox headerPictureBox;
    private LabelControl titleLabel;
    private Panel filterPanel;
    private LabelControl filterCaptionLabel;
    private System.Windows.Forms.Timer refreshTimer;
    private SimpleButton resetButton;
    private Panel gridPanel;
    private SimpleButton processButton;
    private GridControl batchGrid;
    private GridView batchGridView;
    private GridColumn selectColumn;
    private RepositoryItemCheckEdit selectCheckEdit;
    private GridColumn numberColumn;
    private GridColumn nameColumn;
    private GridColumn infoColumn;
    private GridColumn quantityColumn;
    private GridColumn amountColumn;
    private GridColumn extraColumn1;
    private GridColumn extraColumn2;
    private LabelControl typeLabel;
    private ComboBoxEdit typeComboBox;
    private SimpleButton lookupButton;
    private LookUpEdit codeLookUp;
    private LabelControl codeLabel;
    private SimpleButton unselectAllButton;
    private SimpleButton selectAllButton;
    private System.Windows.Forms.Label countLabel;
    private SimpleButton refreshButton;
    private GridColumn hiddenColumn;

    public BatchSelectionForm(DbConnectionHelper helper)
    {
        // Must run first, since it creates refreshTimer, which the next lines configure.
        this.InitializeComponent();
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
        this.reportActions = new ReportActions();
        this.refreshInterval = Settings2.SaveIntervalMs;
        this.refreshTimer.Interval = this.refreshInterval;
        this.connectionHelper = helper;
        this.database = new PostgresAccess(this.connectionHelper);
    }

    private void InitializeFilters()
    {
        BeepPlayer.ApplyStyle(this.quantityColumn);
        BeepPlayer.ApplyStyle(this.amountColumn);
        // Binds the code lookup and fills the type combo before LoadBatches reads their values.
        this.lookupService.LoadLookupByCode(this.codeLookUp, StringTable.GetString2(-1716758612));
        this.lookupService.FillComboWithEnable(this.typeComboBox, true);
        this.batchTable = null;
        if (Settings2.Mode == Settings2.AppMode.ReadOnly)
        {
            // In ReadOnly mode the entry form cannot be opened from here.
            this.processButton.Enabled = false;
        }
    }

    /// <summary>
    /// Builds the query from the type combo text, with single quotes doubled, and adds the code
    /// clause only when the lookup text is not blank. The code value is bound as a parameter either
    /// way. The grid and count label change only when Fill returns zero or less; for example, 3
    /// rows give prefix + "3" + suffix.
    /// </summary>
    private void LoadBatches()
    {
        string query = string.Empty;
        query = StringTable.GetString2(-1716938727) + this.typeComboBox.Text.Replace("'", "''") + StringTable.GetString2(-1716937992);
        if (!this.codeLookUp.Text.Trim().Equals(string.Empty))
        {
            query = query + StringTable.GetString2(-1716938164);
        }
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.database.Prepare(query);
        this.database.AddParameter(StringTable.GetString2(-1716523680), this.codeLookUp.EditValue);
        this.batchTable = null;
        if (this.database.Fill(StringTable.GetString2(-1716938220), ref this.batchTable, true) <= 0)
        {
            this.batchGrid.DataSource = this.batchTable;
            if (this.batchTable.Rows.Count > 0)
            {
                this.countLabel.Text = StringTable.GetString2(-1716738463) + this.batchTable.Rows.Count.ToString() + StringTable.GetString2(-1716771655);
            }
            else
            {
                this.countLabel.Text = StringTable.GetString2(-1716738482);
            }
        }
    }

    private void HandleFormResize(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Each tick reloads and rebinds the grid, replacing the table, unless any row is ticked, so
    /// ticks set by hand since the last load are kept.
    /// </summary>
    private void HandleRefreshTimerTick(object sender, EventArgs e)
    {
        // Commits a checkbox still in edit into its row, so the scan below sees it.
        this.batchGridView.PostEditor();
        if (this.batchTable != null)
        {
            foreach (DataRow row in this.batchTable.Rows)
            {
                // Matches only a boxed true; DBNull and false both fall through.
                if (true.Equals(row[StringTable.GetString2(-1716596402)]))
                {
                    return;
                }
            }
        }
        this.LoadBatches();
    }

    private void HandleFormLoad(object sender, EventArgs e)
    {
        this.InitializeFilters();
        this.LoadBatches();
    }

    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        // The close goes ahead whatever the answer; No only switches off Settings2.AutoSave.
        if (MessageBox.Show(this, StringTable.GetString2(-1716938279), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            Settings2.AutoSave = false;
        }
    }

    private void HandleResetClick(object sender, EventArgs e)
    {
        // A blank lookup makes LoadBatches leave out the code clause.
        this.codeLookUp.EditValue = string.Empty;
        this.LoadBatches();
    }

    private void HandleGridPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Suppresses the grid's context menu entirely.
        e.Allow = false;
    }

    private void HandleUnselectAllClick(object sender, EventArgs e)
    {
        this.SetAllSelected(false);
    }

    private void HandleSelectAllClick(object sender, EventArgs e)
    {
        this.SetAllSelected(true);
    }

    /// <summary>
    /// Needs LoadBatches to have bound a DataTable first. Select all pauses the timer's reloads,
    /// and unselect all lets the next tick reload again.
    /// </summary>
    private void SetAllSelected(bool selected)
    {
        foreach (DataRow row in ((DataTable) this.batchGrid.DataSource).Rows)
        {
            row[StringTable.GetString2(-1716596402)] = selected;
        }
    }

    private void HandleLookupButtonClick(object sender, EventArgs e)
    {
        this.reportActions.LoadDefaultTextByKey(this.codeLookUp, StringTable.GetString2(-1716758612));
    }

    private void HandleProcessClick(object sender, EventArgs e)
    {
        // Needs Add access. It passes the current filters and the live batchTable, ticks included,
        // to the modal form.
        if (this.bootstrapper.HasAccess(StringTable.GetString2(-1716938238), Bootstrapper.AccessLevel.Add, true))
        {
            EntryEditForm form = new EntryEditForm(LocaleAliasTable.AliasGroup26Primary);
            form.SetCodeFilter(Convert.ToString(this.codeLookUp.EditValue));
            form.SetTypeFilter(Convert.ToString(this.typeComboBox.EditValue));
            form.SetExternalTable(this.batchTable);
            form.ShowAsDialog();
        }
    }

    private void HandleRefreshClick(object sender, EventArgs e)
    {
        this.LoadBatches();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The select column is the only one left editable, through selectCheckEdit. hiddenColumn is
    /// never made visible. The timer starts enabled here.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(BatchSelectionForm));
        this.headerPanel = new System.Windows.Forms.Panel();
        this.titleLabel = new LabelControl();
        this.headerPictureBox = new System.Windows.Forms.PictureBox();
        this.resetButton = new SimpleButton();
        this.processButton = new SimpleButton();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.refreshButton = new SimpleButton();
        this.countLabel = new System.Windows.Forms.Label();
        this.unselectAllButton = new SimpleButton();
        this.selectAllButton = new SimpleButton();
        this.typeLabel = new LabelControl();
        this.typeComboBox = new ComboBoxEdit();
        this.lookupButton = new SimpleButton();
        this.codeLookUp = new LookUpEdit();
        this.codeLabel = new LabelControl();
        this.filterCaptionLabel = new LabelControl();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.gridPanel = new System.Windows.Forms.Panel();
        this.batchGrid = new GridControl();
        this.batchGridView = new GridView();
        this.selectColumn = new GridColumn();
        this.selectCheckEdit = new RepositoryItemCheckEdit();
        this.numberColumn = new GridColumn();
        this.nameColumn = new GridColumn();
        this.infoColumn = new GridColumn();
        this.quantityColumn = new GridColumn();
        this.amountColumn = new GridColumn();
        this.extraColumn1 = new GridColumn();
        this.extraColumn2 = new GridColumn();
        this.hiddenColumn = new GridColumn();
        this.headerPanel.SuspendLayout();
        ((ISupportInitialize) this.headerPictureBox).BeginInit();
        this.filterPanel.SuspendLayout();
        ((ISupportInitialize) this.typeComboBox.Properties).BeginInit();
        ((ISupportInitialize) this.codeLookUp.Properties).BeginInit();
        this.gridPanel.SuspendLayout();
        ((ISupportInitialize) this.batchGrid).BeginInit();
        ((ISupportInitialize) this.batchGridView).BeginInit();
        ((ISupportInitialize) this.selectCheckEdit).BeginInit();
        base.SuspendLayout();
        this.headerPanel.Controls.Add(this.titleLabel);
        this.headerPanel.Controls.Add(this.headerPictureBox);
        this.headerPanel.Controls.Add(this.resetButton);
        this.headerPanel.Dock = DockStyle.Top;
        this.headerPanel.Location = new Point(0, 0);
        this.headerPanel.Name = StringTable.GetString2(-1716754785);
        this.headerPanel.Size = new Size(0x305, 0x37);
        this.headerPanel.TabIndex = 2;
        this.titleLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.titleLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
        this.titleLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.titleLabel.Location = new Point(0x4c, 12);
        this.titleLabel.Name = StringTable.GetString2(-1716764885);
        this.titleLabel.Size = new Size(480, 0x21);
        this.titleLabel.TabIndex = 4;
        this.titleLabel.Text = StringTable.GetString2(-1716918799);
        this.headerPictureBox.Image = (Image) resources.GetObject(StringTable.GetString2(-1716715558));
        this.headerPictureBox.Location = new Point(7, 3);
        this.headerPictureBox.Name = StringTable.GetString2(-1716780734);
        this.headerPictureBox.Size = new Size(0x31, 0x30);
        this.headerPictureBox.TabIndex = 0;
        this.headerPictureBox.TabStop = false;
        this.resetButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.resetButton.Image = (Image) resources.GetObject(StringTable.GetString2(-1716762236));
        this.resetButton.ImageLocation = ImageLocation.MiddleRight;
        this.resetButton.Location = new Point(0x2d9, 12);
        this.resetButton.Name = StringTable.GetString2(-1716762243);
        this.resetButton.Size = new Size(0x20, 0x18);
        this.resetButton.TabIndex = 5;
        this.resetButton.Click += new EventHandler(this.HandleResetClick);
        this.processButton.Image = (Image) resources.GetObject(StringTable.GetString2(-1716918857));
        this.processButton.Location = new Point(0x16f, 0x1d);
        this.processButton.Name = StringTable.GetString2(-1716918866);
        this.processButton.Size = new Size(0x63, 0x24);
        this.processButton.TabIndex = 0x12;
        this.processButton.Text = StringTable.GetString2(-1716918885);
        this.processButton.Click += new EventHandler(this.HandleProcessClick);
        this.filterPanel.Controls.Add(this.refreshButton);
        this.filterPanel.Controls.Add(this.countLabel);
        this.filterPanel.Controls.Add(this.processButton);
        this.filterPanel.Controls.Add(this.unselectAllButton);
        this.filterPanel.Controls.Add(this.selectAllButton);
        this.filterPanel.Controls.Add(this.typeLabel);
        this.filterPanel.Controls.Add(this.typeComboBox);
        this.filterPanel.Controls.Add(this.lookupButton);
        this.filterPanel.Controls.Add(this.codeLookUp);
        this.filterPanel.Controls.Add(this.codeLabel);
        this.filterPanel.Controls.Add(this.filterCaptionLabel);
        this.filterPanel.Dock = DockStyle.Top;
        this.filterPanel.Location = new Point(0, 0x37);
        this.filterPanel.Name = StringTable.GetString2(-1716762223);
        this.filterPanel.Size = new Size(0x305, 0x58);
        this.filterPanel.TabIndex = 2;
        this.refreshButton.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.refreshButton.Appearance.ForeColor = Color.FromArgb(0xc0, 0, 0);
        this.refreshButton.Appearance.Options.UseFont = true;
        this.refreshButton.Appearance.Options.UseForeColor = true;
        this.refreshButton.Image = (Image) resources.GetObject(StringTable.GetString2(-1716727840));
        this.refreshButton.ImageLocation = ImageLocation.MiddleLeft;
        this.refreshButton.Location = new Point(0x116, 0x1d);
        this.refreshButton.Name = StringTable.GetString2(-1716733253);
        this.refreshButton.Size = new Size(0x53, 0x24);
        this.refreshButton.TabIndex = 0x12;
        this.refreshButton.Text = StringTable.GetString2(-1716754848);
        this.refreshButton.Click += new EventHandler(this.HandleRefreshClick);
        this.countLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.countLabel.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.countLabel.Location = new Point(0x1b5, 7);
        this.countLabel.Name = StringTable.GetString2(-1716739975);
        this.countLabel.Size = new Size(0x144, 0x12);
        this.countLabel.TabIndex = 0x1a;
        this.countLabel.Text = StringTable.GetString2(-1716738482);
        this.countLabel.TextAlign = ContentAlignment.MiddleRight;
        this.unselectAllButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.unselectAllButton.Image = (Image) resources.GetObject(StringTable.GetString2(-1716593933));
        this.unselectAllButton.Location = new Point(0x2a5, 50);
        this.unselectAllButton.Name = StringTable.GetString2(-1716593943);
        this.unselectAllButton.Size = new Size(0x54, 0x18);
        this.unselectAllButton.TabIndex = 0x19;
        this.unselectAllButton.Text = StringTable.GetString2(-1716593979);
        this.unselectAllButton.Click += new EventHandler(this.HandleUnselectAllClick);
        this.selectAllButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.selectAllButton.Image = (Image) resources.GetObject(StringTable.GetString2(-1716593997));
        this.selectAllButton.Location = new Point(0x251, 50);
        this.selectAllButton.Name = StringTable.GetString2(-1716594007);
        this.selectAllButton.Size = new Size(0x54, 0x18);
        this.selectAllButton.TabIndex = 0x18;
        this.selectAllButton.Text = StringTable.GetString2(-1716594043);
        this.selectAllButton.Click += new EventHandler(this.HandleSelectAllClick);
        this.typeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.typeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.typeLabel.Location = new Point(12, 0x39);
        this.typeLabel.Name = StringTable.GetString2(-1716754545);
        this.typeLabel.Size = new Size(90, 13);
        this.typeLabel.TabIndex = 0x16;
        this.typeLabel.Text = StringTable.GetString2(-1716918903);
        this.typeComboBox.Location = new Point(0x6a, 0x36);
        this.typeComboBox.Name = StringTable.GetString2(-1716762426);
        this.typeComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.typeComboBox.Size = new Size(0x7b, 20);
        this.typeComboBox.TabIndex = 0x17;
        this.lookupButton.Image = (Image) resources.GetObject(StringTable.GetString2(-1716918940));
        this.lookupButton.ImageLocation = ImageLocation.MiddleRight;
        this.lookupButton.Location = new Point(0xe8, 0x1d);
        this.lookupButton.Name = StringTable.GetString2(-1716918947);
        this.lookupButton.Size = new Size(0x1a, 0x17);
        this.lookupButton.TabIndex = 0x15;
        this.lookupButton.Click += new EventHandler(this.HandleLookupButtonClick);
        this.codeLookUp.Location = new Point(0x6a, 30);
        this.codeLookUp.Name = StringTable.GetString2(-1716918964);
        this.codeLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.codeLookUp.Properties.NullText = string.Empty;
        this.codeLookUp.Size = new Size(0x7b, 20);
        this.codeLookUp.TabIndex = 20;
        this.codeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.codeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.codeLabel.Location = new Point(12, 0x21);
        this.codeLabel.Name = StringTable.GetString2(-1716773791);
        this.codeLabel.Size = new Size(90, 13);
        this.codeLabel.TabIndex = 0x13;
        this.codeLabel.Text = StringTable.GetString2(-1716758595);
        this.filterCaptionLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.filterCaptionLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
        this.filterCaptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.filterCaptionLabel.Location = new Point(10, 1);
        this.filterCaptionLabel.Name = StringTable.GetString2(-1716764941);
        this.filterCaptionLabel.Size = new Size(420, 0x17);
        this.filterCaptionLabel.TabIndex = 5;
        this.filterCaptionLabel.Text = StringTable.GetString2(-1716752118);
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 200;
        this.refreshTimer.Tick += new EventHandler(this.HandleRefreshTimerTick);
        this.gridPanel.Controls.Add(this.batchGrid);
        this.gridPanel.Dock = DockStyle.Fill;
        this.gridPanel.Location = new Point(0, 0x8f);
        this.gridPanel.Name = StringTable.GetString2(-1716762362);
        this.gridPanel.Size = new Size(0x305, 280);
        this.gridPanel.TabIndex = 4;
        this.batchGrid.Dock = DockStyle.Fill;
        this.batchGrid.Location = new Point(0, 0);
        this.batchGrid.MainView = this.batchGridView;
        this.batchGrid.Name = StringTable.GetString2(-1716756042);
        this.batchGrid.RepositoryItems.AddRange(new RepositoryItem[] { this.selectCheckEdit });
        this.batchGrid.Size = new Size(0x305, 280);
        this.batchGrid.TabIndex = 2;
        this.batchGrid.ViewCollection.AddRange(new BaseView[] { this.batchGridView });
        this.batchGridView.Columns.AddRange(new GridColumn[] { this.selectColumn, this.numberColumn, this.nameColumn, this.infoColumn, this.quantityColumn, this.amountColumn, this.extraColumn1, this.extraColumn2, this.hiddenColumn });
        this.batchGridView.GridControl = this.batchGrid;
        this.batchGridView.Name = StringTable.GetString2(-1716756039);
        this.batchGridView.OptionsView.ShowGroupPanel = false;
        this.batchGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.HandleGridPopupMenuShowing);
        this.selectColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.selectColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.selectColumn.Caption = StringTable.GetString2(-1716596388);
        this.selectColumn.ColumnEdit = this.selectCheckEdit;
        this.selectColumn.FieldName = StringTable.GetString2(-1716596402);
        this.selectColumn.Name = StringTable.GetString2(-1716918979);
        this.selectColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.selectColumn.OptionsFilter.AllowAutoFilter = false;
        this.selectColumn.OptionsFilter.AllowFilter = false;
        this.selectColumn.Visible = true;
        this.selectColumn.VisibleIndex = 0;
        this.selectColumn.Width = 0x44;
        this.selectCheckEdit.AutoHeight = false;
        this.selectCheckEdit.Name = StringTable.GetString2(-1716918997);
        this.numberColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.numberColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.numberColumn.Caption = StringTable.GetString2(-1716705050);
        this.numberColumn.FieldName = StringTable.GetString2(-1716729135);
        this.numberColumn.Name = StringTable.GetString2(-1716732839);
        this.numberColumn.OptionsColumn.AllowEdit = false;
        this.numberColumn.OptionsColumn.ReadOnly = true;
        this.numberColumn.OptionsFilter.AllowAutoFilter = false;
        this.numberColumn.OptionsFilter.AllowFilter = false;
        this.numberColumn.Visible = true;
        this.numberColumn.VisibleIndex = 1;
        this.nameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.nameColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.nameColumn.Caption = StringTable.GetString2(-1716700155);
        this.nameColumn.FieldName = StringTable.GetString2(-1716729181);
        this.nameColumn.Name = StringTable.GetString2(-1716556829);
        this.nameColumn.OptionsColumn.AllowEdit = false;
        this.nameColumn.OptionsColumn.ReadOnly = true;
        this.nameColumn.OptionsFilter.AllowAutoFilter = false;
        this.nameColumn.OptionsFilter.AllowFilter = false;
        this.nameColumn.Visible = true;
        this.nameColumn.VisibleIndex = 2;
        this.nameColumn.Width = 0xab;
        this.infoColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.infoColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.infoColumn.Caption = StringTable.GetString2(-1716757834);
        this.infoColumn.FieldName = StringTable.GetString2(-1716764765);
        this.infoColumn.Name = StringTable.GetString2(-1716705175);
        this.infoColumn.OptionsColumn.AllowEdit = false;
        this.infoColumn.OptionsColumn.ReadOnly = true;
        this.infoColumn.OptionsFilter.AllowAutoFilter = false;
        this.infoColumn.OptionsFilter.AllowFilter = false;
        this.infoColumn.Visible = true;
        this.infoColumn.VisibleIndex = 3;
        this.quantityColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.quantityColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.quantityColumn.Caption = StringTable.GetString2(-1716596432);
        this.quantityColumn.FieldName = StringTable.GetString2(-1716596443);
        this.quantityColumn.Name = StringTable.GetString2(-1716919012);
        this.quantityColumn.OptionsColumn.AllowEdit = false;
        this.quantityColumn.OptionsColumn.ReadOnly = true;
        this.quantityColumn.OptionsFilter.AllowAutoFilter = false;
        this.quantityColumn.OptionsFilter.AllowFilter = false;
        this.quantityColumn.Visible = true;
        this.quantityColumn.VisibleIndex = 4;
        this.quantityColumn.Width = 80;
        this.amountColumn.AppearanceCell.Options.UseTextOptions = true;
        this.amountColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.amountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.amountColumn.Caption = StringTable.GetString2(-1716597278);
        this.amountColumn.FieldName = StringTable.GetString2(-1716604609);
        this.amountColumn.Name = StringTable.GetString2(-1716597281);
        this.amountColumn.OptionsColumn.AllowEdit = false;
        this.amountColumn.OptionsColumn.ReadOnly = true;
        this.amountColumn.OptionsFilter.AllowAutoFilter = false;
        this.amountColumn.OptionsFilter.AllowFilter = false;
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 5;
        this.extraColumn1.AppearanceHeader.Options.UseTextOptions = true;
        this.extraColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.extraColumn1.Caption = StringTable.GetString2(-1716729448);
        this.extraColumn1.FieldName = StringTable.GetString2(-1716729196);
        this.extraColumn1.Name = StringTable.GetString2(-1716705138);
        this.extraColumn1.OptionsColumn.AllowEdit = false;
        this.extraColumn1.OptionsColumn.ReadOnly = true;
        this.extraColumn1.OptionsFilter.AllowAutoFilter = false;
        this.extraColumn1.OptionsFilter.AllowFilter = false;
        this.extraColumn1.Visible = true;
        this.extraColumn1.VisibleIndex = 6;
        this.extraColumn2.AppearanceHeader.Options.UseTextOptions = true;
        this.extraColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.extraColumn2.Caption = StringTable.GetString2(-1716733044);
        this.extraColumn2.FieldName = StringTable.GetString2(-1716707013);
        this.extraColumn2.Name = StringTable.GetString2(-1716597390);
        this.extraColumn2.OptionsColumn.AllowEdit = false;
        this.extraColumn2.OptionsColumn.ReadOnly = true;
        this.extraColumn2.OptionsFilter.AllowAutoFilter = false;
        this.extraColumn2.OptionsFilter.AllowFilter = false;
        this.extraColumn2.Visible = true;
        this.extraColumn2.VisibleIndex = 7;
        this.hiddenColumn.Caption = StringTable.GetString2(-1716597415);
        this.hiddenColumn.FieldName = StringTable.GetString2(-1716554711);
        this.hiddenColumn.Name = StringTable.GetString2(-1716597449);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x305, 0x1a7);
        base.Controls.Add(this.gridPanel);
        base.Controls.Add(this.filterPanel);
        base.Controls.Add(this.headerPanel);
        base.Icon = (Icon) resources.GetObject(StringTable.GetString2(-1716764968));
        base.MinimizeBox = false;
        this.MinimumSize = new Size(460, 400);
        base.Name = StringTable.GetString2(-1716939446);
        base.ShowInTaskbar = false;
        this.Text = StringTable.GetString2(-1716919029);
        this.FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
        this.Load += new EventHandler(this.HandleFormLoad);
        base.Resize += new EventHandler(this.HandleFormResize);
        this.headerPanel.ResumeLayout(false);
        ((ISupportInitialize) this.headerPictureBox).EndInit();
        this.filterPanel.ResumeLayout(false);
        ((ISupportInitialize) this.typeComboBox.Properties).EndInit();
        ((ISupportInitialize) this.codeLookUp.Properties).EndInit();
        this.gridPanel.ResumeLayout(false);
        ((ISupportInitialize) this.batchGrid).EndInit();
        ((ISupportInitialize) this.batchGridView).EndInit();
        ((ISupportInitialize) this.selectCheckEdit).EndInit();
        base.ResumeLayout(false);
    }
}
