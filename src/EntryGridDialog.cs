/*
 * A modal DevExpress dialog for building a list of entries. The user types or looks up a code,
 * picks a unit and enters a quantity, with an optional price and option flag. Each Add appends a
 * row to an in-memory DataTable that the grid displays. Load creates that table and clears the
 * inputs. OK sets the result to 1 before closing, so a caller uses ShowAndGetResult and then
 * GetGridTable to read the rows.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class EntryGridDialog : XtraForm
{
    private PriceCalculator2 priceCalculator;
    private bool activated;
    private Bootstrapper bootstrapper;
    private LookupService lookupService;
    /// <summary>
    /// Stays 0 unless okButton_Click runs, so closing through the Close button or the window frame
    /// reports 0.
    /// </summary>
    private int result;
	/// <summary>
	/// Null until the Load handler runs CreateEntryTable. After that it is the grid's DataSource,
	/// so rows added here appear in the grid at once.
	/// </summary>
	private DataTable entryTable;
    private System.ComponentModel.IContainer components;
    private PanelControl bottomPanel;
    private Panel rightButtonPanel;
    private SimpleButton closeButton;
    private Panel entryPanel;
    private RepositoryItemComboBox repositoryUnitCombo;
    private RepositoryItemTextEdit repositoryNumericEdit1;
    private RepositoryItemTextEdit repositoryNumericEdit2;
    private RepositoryItemTextEdit repositoryNumericEdit3;
    private RepositoryItemTextEdit repositoryNumericEdit4;
    private RepositoryItemTextEdit repositoryNumericEdit5;
    private GridView gridView;
    private GridColumn codeColumn;
    private GridColumn quantityColumn;
    private DevExpress.XtraGrid.GridControl gridControl;
    private GridColumn unitColumn;
    private LabelControl titleLabel;
    private LabelControl priceLabel;
    private TextEdit priceEdit;
    private CheckEdit priceCheck;
    private CheckEdit optionCheck;
    private TextEdit codeEdit;
    private LabelControl codeLabel;
    private SimpleButton lookupButton;
    private TextEdit descriptionEdit;
    private ComboBoxEdit unitCombo;
    private TextEdit quantityEdit;
    private LabelControl quantityLabel;
    private SimpleButton addButton;
    private GridColumn descriptionColumn;
    private SimpleButton okButton;
    private GridColumn priceColumn;

    public EntryGridDialog()
    {
        InitializeComponent();
        this.activated = false;
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
        this.lookupService = new LookupService(SharedState.CurrentSession);
    }

    /// <summary>
    /// Returns the same table instance the grid is bound to, holding every row added during the
    /// dialog. It returns null if the form never loaded.
    /// </summary>
    public DataTable GetGridTable()
    {
        return this.entryTable;
    }

    private void EntryGridDialog_Activated(object sender, EventArgs e)
    {
        if (!this.activated)
        {
            this.activated = true;
        }
    }

    /// <summary>
    /// ShowDialog blocks until the form closes, so the returned value reflects whether OK was the
    /// button that closed it.
    /// </summary>
    public int ShowAndGetResult()
    {
        base.ShowDialog();
        return this.result;
    }

    /// <summary>
    /// The table must exist before it is cleared and bound to the grid. The formatting helpers then
    /// apply to the two editors and the two grid columns.
    /// </summary>
    private void ResetForm()
    {
        this.CreateEntryTable();
        this.ClearEntryFields();
        this.entryTable.Clear();
        this.gridControl.DataSource = this.entryTable;
        BeepPlayer.FormatQuantity(this.quantityEdit, true);
		BeepPlayer.FormatAmount(this.priceEdit, true);
        BeepPlayer.FormatAmount(this.priceColumn);
        BeepPlayer.FormatQuantity(this.quantityColumn);
    }

    /// <summary>
    /// priceEdit is disabled directly because setting priceCheck.Checked to false only raises
    /// CheckedChanged when the box was checked. This keeps the price editor disabled after every
    /// reset.
    /// </summary>
    private void ClearEntryFields()
    {
        this.codeEdit.EditValue = string.Empty;
        this.descriptionEdit.EditValue = string.Empty;
        this.unitCombo.EditValue = string.Empty;
        this.quantityEdit.EditValue = 0M;
        this.priceEdit.EditValue = 0M;
        this.priceEdit.Enabled = false;
        this.optionCheck.Checked = false;
        this.priceCheck.Checked = false;
    }

    /// <summary>
    /// Columns are three untyped text fields, two decimals and two booleans. The same string keys
    /// are used in addButton_Click and as the grid columns' FieldName, so a key changed in one
    /// place must change in all three.
    /// </summary>
    private void CreateEntryTable()
    {
        this.entryTable = new DataTable();
        this.entryTable.Columns.Add(StringTable.GetString2(-1716558863));
		this.entryTable.Columns.Add(StringTable.GetString2(-1716558880));
		this.entryTable.Columns.Add(StringTable.GetString2(-1716558881));
        this.entryTable.Columns.Add(StringTable.GetString2(-1716558900), typeof(decimal));
		this.entryTable.Columns.Add(StringTable.GetString2(-1716558919), typeof(decimal));
		this.entryTable.Columns.Add(StringTable.GetString2(-1716558936), typeof(bool));
        this.entryTable.Columns.Add(StringTable.GetString2(-1716558952), typeof(bool));
    }

    private void InitializeData()
    {
    }

    private void EntryGridDialog_Load(object sender, EventArgs e)
    {
        this.InitializeData();
        this.ResetForm();
        BeepPlayer.ApplyStyle(this.bottomPanel);
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void gridControl_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// Checks run in this order: code present, unit present, quantity above zero. The first failure
    /// shows a message, focuses that field and adds nothing. For example, code "A1" with an empty
    /// unit stops at the unit check. Price is not validated, so an unchecked price stores 0.
    /// </summary>
    private void addButton_Click(object sender, EventArgs e)
    {
		if (this.codeEdit.EditValue.ToString().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716557421), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.codeEdit.Focus();
			return;
		}
		if (this.unitCombo.EditValue.ToString().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716557441), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.unitCombo.Focus();
			return;
		}
		// A quantity of 0 or below is rejected. Quantity 2.5 passes and is stored as a decimal.
		if (Convert.ToDecimal(this.quantityEdit.EditValue) <= 0M)
		{
			MessageBox.Show(StringTable.GetString2(-1716557474), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.quantityEdit.Focus();
			return;
		}
		DataRow row = this.entryTable.NewRow();
		row[StringTable.GetString2(-1716558863)] = this.codeEdit.EditValue.ToString();
		row[StringTable.GetString2(-1716558880)] = this.descriptionEdit.EditValue.ToString();
		row[StringTable.GetString2(-1716558881)] = this.unitCombo.EditValue.ToString();
		row[StringTable.GetString2(-1716558900)] = Convert.ToDecimal(this.quantityEdit.EditValue);
		row[StringTable.GetString2(-1716558919)] = Convert.ToDecimal(this.priceEdit.EditValue);
		row[StringTable.GetString2(-1716558936)] = Convert.ToBoolean(this.optionCheck.EditValue);
		row[StringTable.GetString2(-1716558952)] = Convert.ToBoolean(this.priceCheck.EditValue);
		this.entryTable.Rows.Add(row);
		// Only the inputs are reset; earlier rows stay in the table.
		this.ClearEntryFields();
    }

    private void lookupButton_Click(object sender, EventArgs e)
    {
		// The picker is prefilled with whatever is already typed in the code box.
		LookupForm picker = new LookupForm(true, true, true, true, false, true, BeepPlayer.SearchMode.Default, string.Empty);
		picker.SetPrefillText(this.codeEdit.Text);
		// Fields are filled only when the picker returns 1. The unit options are then reloaded for
		// the chosen code.
		if (picker.ShowPicker() == 1)
		{
			this.codeEdit.Text = picker.GetSelectedId();
			this.descriptionEdit.Text = picker.GetSelectedDescription();
			this.unitCombo.EditValue = picker.GetSelectedUnit();
			this.lookupService.FillComboFromQuery(this.unitCombo, this.codeEdit.Text);
		}
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        this.result = 1;
		base.Close();
    }

    /// <summary>
    /// The price editor is editable only while this box is checked.
    /// </summary>
    private void priceCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (this.priceCheck.Checked)
        {
            this.priceEdit.Enabled = true;
		}
		else
		{
			this.priceEdit.Enabled = false;
		}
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
    /// Designer layout code. The description box is read-only and the unit combo disallows typing,
    /// so those values come from the lookup or the combo's list. Grid columns bind to entryTable
    /// through FieldName keys, and the grid's popup menu is suppressed by
    /// gridView_PopupMenuShowing.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryGridDialog));
		this.bottomPanel = new PanelControl();
		this.okButton = new SimpleButton();
		this.rightButtonPanel = new Panel();
		this.closeButton = new SimpleButton();
		this.entryPanel = new Panel();
		this.addButton = new SimpleButton();
		this.priceLabel = new LabelControl();
		this.priceEdit = new TextEdit();
		this.priceCheck = new CheckEdit();
		this.optionCheck = new CheckEdit();
		this.codeEdit = new TextEdit();
		this.codeLabel = new LabelControl();
		this.lookupButton = new SimpleButton();
		this.descriptionEdit = new TextEdit();
		this.unitCombo = new ComboBoxEdit();
		this.quantityEdit = new TextEdit();
		this.quantityLabel = new LabelControl();
		this.titleLabel = new LabelControl();
		this.repositoryUnitCombo = new RepositoryItemComboBox();
		this.repositoryNumericEdit1 = new RepositoryItemTextEdit();
		this.repositoryNumericEdit2 = new RepositoryItemTextEdit();
		this.repositoryNumericEdit3 = new RepositoryItemTextEdit();
		this.repositoryNumericEdit4 = new RepositoryItemTextEdit();
		this.repositoryNumericEdit5 = new RepositoryItemTextEdit();
		this.gridView = new GridView();
		this.codeColumn = new GridColumn();
		this.quantityColumn = new GridColumn();
		this.unitColumn = new GridColumn();
		this.descriptionColumn = new GridColumn();
		this.priceColumn = new GridColumn();
		this.gridControl = new DevExpress.XtraGrid.GridControl();
		((System.ComponentModel.ISupportInitialize)this.bottomPanel).BeginInit();
		this.bottomPanel.SuspendLayout();
		this.rightButtonPanel.SuspendLayout();
		this.entryPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.priceEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.priceCheck.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.optionCheck.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.codeEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.descriptionEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.unitCombo.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.quantityEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryUnitCombo).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryNumericEdit1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryNumericEdit2).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryNumericEdit3).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryNumericEdit4).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryNumericEdit5).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gridView).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gridControl).BeginInit();
		base.SuspendLayout();
		this.bottomPanel.BorderStyle = BorderStyles.NoBorder;
		this.bottomPanel.Controls.Add(this.okButton);
		this.bottomPanel.Controls.Add(this.rightButtonPanel);
		this.bottomPanel.Dock = DockStyle.Bottom;
		this.bottomPanel.Location = new Point(0, 378);
		this.bottomPanel.Name = StringTable.GetString2(-1716754861);
		this.bottomPanel.Size = new Size(866, 36);
		this.bottomPanel.TabIndex = 37;
		this.okButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
		this.okButton.Location = new Point(12, 6);
		this.okButton.Name = StringTable.GetString2(-1716764821);
		this.okButton.Size = new Size(84, 24);
		this.okButton.TabIndex = 3;
		this.okButton.Text = StringTable.GetString2(-1716764837);
		this.okButton.Click += new System.EventHandler(okButton_Click);
		this.rightButtonPanel.Controls.Add(this.closeButton);
		this.rightButtonPanel.Dock = DockStyle.Right;
		this.rightButtonPanel.Location = new Point(759, 0);
		this.rightButtonPanel.Name = StringTable.GetString2(-1716612363);
		this.rightButtonPanel.Size = new Size(107, 36);
		this.rightButtonPanel.TabIndex = 2;
		this.closeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
		this.closeButton.Location = new Point(17, 6);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new Size(84, 24);
		this.closeButton.TabIndex = 0;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new System.EventHandler(closeButton_Click);
		this.entryPanel.Controls.Add(this.addButton);
		this.entryPanel.Controls.Add(this.priceLabel);
		this.entryPanel.Controls.Add(this.priceEdit);
		this.entryPanel.Controls.Add(this.priceCheck);
		this.entryPanel.Controls.Add(this.optionCheck);
		this.entryPanel.Controls.Add(this.codeEdit);
		this.entryPanel.Controls.Add(this.codeLabel);
		this.entryPanel.Controls.Add(this.lookupButton);
		this.entryPanel.Controls.Add(this.descriptionEdit);
		this.entryPanel.Controls.Add(this.unitCombo);
		this.entryPanel.Controls.Add(this.quantityEdit);
		this.entryPanel.Controls.Add(this.quantityLabel);
		this.entryPanel.Controls.Add(this.titleLabel);
		this.entryPanel.Dock = DockStyle.Top;
		this.entryPanel.Location = new Point(0, 0);
		this.entryPanel.Name = StringTable.GetString2(-1716754785);
		this.entryPanel.Size = new Size(866, 150);
		this.entryPanel.TabIndex = 38;
		this.addButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716557507));
		this.addButton.Location = new Point(39, 111);
		this.addButton.Name = StringTable.GetString2(-1716557549);
		this.addButton.Size = new Size(147, 31);
		this.addButton.TabIndex = 44;
		this.addButton.Text = StringTable.GetString2(-1716557553);
		this.addButton.Click += new System.EventHandler(addButton_Click);
		this.priceLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.priceLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.priceLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.priceLabel.Location = new Point(24, 87);
		this.priceLabel.Name = StringTable.GetString2(-1716773710);
		this.priceLabel.Size = new Size(129, 18);
		this.priceLabel.TabIndex = 43;
		this.priceLabel.Text = StringTable.GetString2(-1716557569);
		this.priceEdit.EditValue = new decimal(new int[]
		{
			0,
			0,
			0,
			0
		});
		this.priceEdit.Location = new Point(188, 88);
		this.priceEdit.Name = StringTable.GetString2(-1716557589);
		this.priceEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.priceEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.priceEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.priceEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.priceEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.priceEdit.Properties.Mask.MaskType = MaskType.Numeric;
		this.priceEdit.Size = new Size(167, 20);
		this.priceEdit.TabIndex = 42;
		this.priceCheck.Location = new Point(159, 88);
		this.priceCheck.Name = StringTable.GetString2(-1716557607);
		this.priceCheck.Properties.Caption = string.Empty;
		this.priceCheck.Size = new Size(22, 19);
		this.priceCheck.TabIndex = 41;
		this.priceCheck.CheckedChanged += new System.EventHandler(priceCheck_CheckedChanged);
		this.optionCheck.Location = new Point(363, 63);
		this.optionCheck.Name = StringTable.GetString2(-1716557622);
		this.optionCheck.Properties.Caption = StringTable.GetString2(-1716557657);
		this.optionCheck.Size = new Size(111, 19);
		this.optionCheck.TabIndex = 40;
		this.codeEdit.Location = new Point(159, 36);
		this.codeEdit.Name = StringTable.GetString2(-1716725100);
		this.codeEdit.Properties.MaxLength = 100;
		this.codeEdit.Size = new Size(123, 20);
		this.codeEdit.TabIndex = 36;
		this.codeLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.codeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.codeLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.codeLabel.Location = new Point(21, 39);
		this.codeLabel.Name = StringTable.GetString2(-1716773791);
		this.codeLabel.Size = new Size(132, 13);
		this.codeLabel.TabIndex = 38;
		this.codeLabel.Text = StringTable.GetString2(-1716557665);
		this.lookupButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716705406));
		this.lookupButton.ImageLocation = ImageLocation.MiddleCenter;
		this.lookupButton.Location = new Point(288, 34);
		this.lookupButton.Name = StringTable.GetString2(-1716705410);
		this.lookupButton.Size = new Size(29, 24);
		this.lookupButton.TabIndex = 37;
		this.lookupButton.Click += new System.EventHandler(lookupButton_Click);
		this.descriptionEdit.Location = new Point(323, 36);
		this.descriptionEdit.Name = StringTable.GetString2(-1716725116);
		this.descriptionEdit.Properties.MaxLength = 100;
		this.descriptionEdit.Properties.ReadOnly = true;
		this.descriptionEdit.Size = new Size(379, 20);
		this.descriptionEdit.TabIndex = 39;
		this.unitCombo.Location = new Point(249, 62);
		this.unitCombo.Name = StringTable.GetString2(-1716557706);
		this.unitCombo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.unitCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.unitCombo.Size = new Size(106, 20);
		this.unitCombo.TabIndex = 35;
		this.quantityEdit.EditValue = StringTable.GetString2(-1716772351);
		this.quantityEdit.Location = new Point(159, 62);
		this.quantityEdit.Name = StringTable.GetString2(-1716557726);
		this.quantityEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.quantityEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.quantityEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.quantityEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.quantityEdit.Properties.Mask.MaskType = MaskType.Numeric;
		this.quantityEdit.Properties.ValidateOnEnterKey = true;
		this.quantityEdit.Size = new Size(84, 20);
		this.quantityEdit.TabIndex = 34;
		this.quantityLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.quantityLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.quantityLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.quantityLabel.Location = new Point(24, 64);
		this.quantityLabel.Name = StringTable.GetString2(-1716764941);
		this.quantityLabel.Size = new Size(129, 13);
		this.quantityLabel.TabIndex = 33;
		this.quantityLabel.Text = StringTable.GetString2(-1716557743);
		this.titleLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.titleLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.titleLabel.Appearance.ForeColor = Color.Maroon;
		this.titleLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		this.titleLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.titleLabel.Location = new Point(8, 11);
		this.titleLabel.Name = StringTable.GetString2(-1716683970);
		this.titleLabel.Size = new Size(846, 16);
		this.titleLabel.TabIndex = 8;
		this.titleLabel.Text = StringTable.GetString2(-1716557749);
		this.repositoryUnitCombo.AutoHeight = false;
		this.repositoryUnitCombo.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.repositoryUnitCombo.Name = StringTable.GetString2(-1716611835);
		this.repositoryUnitCombo.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.repositoryNumericEdit1.AutoHeight = false;
		this.repositoryNumericEdit1.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.repositoryNumericEdit1.DisplayFormat.FormatType = FormatType.Numeric;
		this.repositoryNumericEdit1.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.repositoryNumericEdit1.Mask.MaskType = MaskType.Numeric;
		this.repositoryNumericEdit1.Name = StringTable.GetString2(-1716611888);
		this.repositoryNumericEdit2.AutoHeight = false;
		this.repositoryNumericEdit2.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.repositoryNumericEdit2.DisplayFormat.FormatType = FormatType.Numeric;
		this.repositoryNumericEdit2.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.repositoryNumericEdit2.Mask.MaskType = MaskType.Numeric;
		this.repositoryNumericEdit2.Name = StringTable.GetString2(-1716611922);
		this.repositoryNumericEdit3.AutoHeight = false;
		this.repositoryNumericEdit3.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.repositoryNumericEdit3.DisplayFormat.FormatType = FormatType.Numeric;
		this.repositoryNumericEdit3.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.repositoryNumericEdit3.Mask.MaskType = MaskType.Numeric;
		this.repositoryNumericEdit3.Name = StringTable.GetString2(-1716611983);
		this.repositoryNumericEdit4.AutoHeight = false;
		this.repositoryNumericEdit4.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.repositoryNumericEdit4.DisplayFormat.FormatType = FormatType.Numeric;
		this.repositoryNumericEdit4.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.repositoryNumericEdit4.Mask.MaskType = MaskType.Numeric;
		this.repositoryNumericEdit4.Name = StringTable.GetString2(-1716612028);
		this.repositoryNumericEdit5.AutoHeight = false;
		this.repositoryNumericEdit5.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.repositoryNumericEdit5.DisplayFormat.FormatType = FormatType.Numeric;
		this.repositoryNumericEdit5.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.repositoryNumericEdit5.Mask.MaskType = MaskType.Numeric;
		this.repositoryNumericEdit5.Name = StringTable.GetString2(-1716612073);
		this.gridView.Columns.AddRange(new GridColumn[]
		{
			this.codeColumn,
			this.quantityColumn,
			this.unitColumn,
			this.descriptionColumn,
			this.priceColumn
		});
		this.gridView.GridControl = this.gridControl;
		this.gridView.Name = StringTable.GetString2(-1716756039);
		this.gridView.OptionsView.ShowGroupPanel = false;
		this.gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(gridView_PopupMenuShowing);
		this.codeColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.codeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.codeColumn.Caption = StringTable.GetString2(-1716705050);
		this.codeColumn.FieldName = StringTable.GetString2(-1716558863);
		this.codeColumn.Name = StringTable.GetString2(-1716611774);
		this.codeColumn.OptionsColumn.AllowEdit = false;
		this.codeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.codeColumn.OptionsFilter.AllowAutoFilter = false;
		this.codeColumn.OptionsFilter.AllowFilter = false;
		this.codeColumn.Visible = true;
		this.codeColumn.VisibleIndex = 0;
		this.codeColumn.Width = 165;
		this.quantityColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.quantityColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.quantityColumn.Caption = StringTable.GetString2(-1716555989);
		this.quantityColumn.FieldName = StringTable.GetString2(-1716558900);
		this.quantityColumn.Name = StringTable.GetString2(-1716557793);
		this.quantityColumn.OptionsColumn.AllowEdit = false;
		this.quantityColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.quantityColumn.OptionsColumn.ReadOnly = true;
		this.quantityColumn.OptionsFilter.AllowAutoFilter = false;
		this.quantityColumn.OptionsFilter.AllowFilter = false;
		this.quantityColumn.Visible = true;
		this.quantityColumn.VisibleIndex = 3;
		this.quantityColumn.Width = 209;
		this.unitColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.unitColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.unitColumn.Caption = StringTable.GetString2(-1716556047);
		this.unitColumn.FieldName = StringTable.GetString2(-1716558881);
		this.unitColumn.Name = StringTable.GetString2(-1716557815);
		this.unitColumn.OptionsColumn.AllowEdit = false;
		this.unitColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.unitColumn.OptionsFilter.AllowAutoFilter = false;
		this.unitColumn.OptionsFilter.AllowFilter = false;
		this.unitColumn.Visible = true;
		this.unitColumn.VisibleIndex = 2;
		this.unitColumn.Width = 211;
		this.descriptionColumn.Caption = StringTable.GetString2(-1716700155);
		this.descriptionColumn.FieldName = StringTable.GetString2(-1716558880);
		this.descriptionColumn.Name = StringTable.GetString2(-1716556829);
		this.descriptionColumn.Visible = true;
		this.descriptionColumn.VisibleIndex = 1;
		this.descriptionColumn.Width = 192;
		this.priceColumn.Caption = StringTable.GetString2(-1716558919);
		this.priceColumn.FieldName = StringTable.GetString2(-1716558919);
		this.priceColumn.Name = StringTable.GetString2(-1716556847);
		this.priceColumn.OptionsColumn.AllowEdit = false;
		this.priceColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.priceColumn.OptionsColumn.ReadOnly = true;
		this.priceColumn.OptionsFilter.AllowAutoFilter = false;
		this.priceColumn.OptionsFilter.AllowFilter = false;
		this.priceColumn.Visible = true;
		this.priceColumn.VisibleIndex = 4;
		this.priceColumn.Width = 200;
		this.gridControl.Dock = DockStyle.Fill;
		this.gridControl.Location = new Point(0, 150);
		this.gridControl.MainView = this.gridView;
		this.gridControl.Name = StringTable.GetString2(-1716756042);
		this.gridControl.RepositoryItems.AddRange(new RepositoryItem[]
		{
			this.repositoryUnitCombo,
			this.repositoryNumericEdit1,
			this.repositoryNumericEdit2,
			this.repositoryNumericEdit3,
			this.repositoryNumericEdit4,
			this.repositoryNumericEdit5
		});
		this.gridControl.Size = new Size(866, 228);
		this.gridControl.TabIndex = 39;
		this.gridControl.ViewCollection.AddRange(new BaseView[]
		{
			this.gridView
		});
		this.gridControl.Enter += new System.EventHandler(this.gridControl_Enter);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(866, 414);
		this.Controls.Add(this.gridControl);
		this.Controls.Add(this.entryPanel);
		this.Controls.Add(this.bottomPanel);
		this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		this.Name = StringTable.GetString2(-1716556851);
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1716556892);
		this.Load += new System.EventHandler(EntryGridDialog_Load);
		((System.ComponentModel.ISupportInitialize)this.bottomPanel).EndInit();
		this.bottomPanel.ResumeLayout(false);
		this.rightButtonPanel.ResumeLayout(false);
		this.entryPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.priceEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.priceCheck.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.optionCheck.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.codeEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.descriptionEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.unitCombo.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.quantityEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryUnitCombo).EndInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryNumericEdit1).EndInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryNumericEdit2).EndInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryNumericEdit3).EndInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryNumericEdit4).EndInit();
		((System.ComponentModel.ISupportInitialize)this.repositoryNumericEdit5).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gridView).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gridControl).EndInit();
		base.ResumeLayout(false);
    }
}
