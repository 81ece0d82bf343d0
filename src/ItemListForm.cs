/*
 * Shows the rows of one database table in a DevExpress grid and lets the user add, edit and delete
 * them, writing an audit record after each write whose Execute returns 0. The Load event runs
 * LoadData, which creates the menu manager and the database object that the menu, cell-edit and
 * delete handlers use later, so those handlers depend on Load having run first. Grid cell changes
 * are saved directly, keyed on a hidden original-name column that holds the name as stored. Add
 * and edit instead open a modal edit dialog after an access check. Restricted and browse modes
 * hide the action buttons and block the right-click menu, and browse mode also turns off the
 * keyboard shortcuts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class ItemListForm : XtraForm
{
	/// <summary>
	/// These field names read grid cells and also serve as database column names in parameters and
	/// conditions; originalNameField, nameField and descriptionField use the same StringTable keys
	/// as the FieldName of colOriginalName, colName and colDescription.
	/// </summary>
	private string originalNameField = StringTable.GetString2(-1716541127);
	private string nameField = StringTable.GetString2(-1716729209);
	private string descriptionField = StringTable.GetString2(-1716541143);
	private string tableName = StringTable.GetString2(-1716710419);
	private PriceCalculator2 priceCalculator;
	private Bootstrapper bootstrapper;
	/// <summary>
	/// Set in LoadData; every write follows the sequence Prepare, then AddParameter and
	/// AddCondition, then Execute, and an Execute result of 0 is what triggers the audit record.
	/// </summary>
	private PostgresAccess database;
	private MenuManager menuManager;
	private IContainer components;
	private GridView gridView;
	private GridColumn colName;
	private GridColumn colDescription;
	private GridControl gridControl;
	private GridColumn colOriginalName;
	private RepositoryItemTextEdit nameEdit;
	private RepositoryItemTextEdit descriptionEdit;
	private PanelControl buttonPanel;
	private SimpleButton exitButton;
	private SimpleButton deleteButton;
	private SimpleButton editButton;
	private SimpleButton addButton;
	public ItemListForm()
	{
		InitializeComponent();
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		bootstrapper = new Bootstrapper();
	}
	
	/// <summary>
	/// Creates the menu manager and hooks OnMenuAction to it, then opens the database object and
	/// fills the grid from tableName.
	/// </summary>
	public void LoadData()
	{
		menuManager = new MenuManager(this);
		menuManager.SetPopupOptions(true, true);
		menuManager.BuildStandardMenu(true, true, true, false, false);
		menuManager.AddActionHandler(OnMenuAction);
		database = new PostgresAccess(SharedState.CurrentSession);
		database.Prepare(StringTable.GetString2(-1716541158));
		System.Data.DataTable table = null;
		// A nonzero result from Fill counts as failure, and the grid is left without a data
		// source.
		if (database.Fill(tableName, ref table, true) > 0)
		{
			return;
		}
		gridControl.DataSource = table;
		gridView.BestFitColumns();
		table = null;
	}

	/// <summary>
	/// LoadData runs before the mode check, so the grid is filled in every mode and only the
	/// buttons depend on Settings2.Mode.
	/// </summary>
	private void ItemListForm_Load(object sender, EventArgs e)
	{
		LoadData();
		if (Settings2.Mode == Settings2.AppMode.Restricted || Settings2.Mode == Settings2.AppMode.Browse)
		{
			addButton.Visible = false;
			editButton.Visible = false;
			deleteButton.Visible = false;
			return;
		}
		addButton.Visible = true;
		editButton.Visible = true;
		deleteButton.Visible = true;
	}

	/// <summary>
	/// The grid's own popup is suppressed in GridView_PopupMenuShowing, so this right-click menu is
	/// the only context menu, and it is skipped in restricted and browse modes.
	/// </summary>
	private void GridView_MouseUp(object sender, MouseEventArgs e)
	{
		if (Settings2.Mode != Settings2.AppMode.Restricted && Settings2.Mode != Settings2.AppMode.Browse && e.Button == MouseButtons.Right)
		{
			menuManager.ShowGridMenu(gridControl, e.Location, Control.MousePosition);
		}
	}

	/// <summary>
	/// Menu actions are matched by their ToString text and routed to the button handlers, so they
	/// pass the same access checks; unmatched actions do nothing.
	/// </summary>
	private void OnMenuAction(object sender, object action)
	{
		if (action.ToString().Equals(StringTable.GetString2(-1716756260)))
		{
			AddButton_Click(null, null);
			return;
		}
		if (action.ToString().Equals(StringTable.GetString2(-1716756286)))
		{
			EditButton_Click(null, null);
			return;
		}
		if (action.ToString().Equals(StringTable.GetString2(-1716756297)))
		{
			DeleteButton_Click(null, null);
		}
	}

	/// <summary>
	/// Example: renaming a saved row from A to B reads originalName A, so the update branch sets
	/// name to B with a condition on name against A. A row with an empty original name is inserted
	/// instead, along with its description if that is not blank. A description edit updates the row
	/// whose name matches originalName, and a blank description is never written.
	/// </summary>
	private void GridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		string originalName = gridView.GetRowCellValue(e.RowHandle, originalNameField).ToString();
		string currentName = gridView.GetRowCellValue(e.RowHandle, nameField).ToString();
		object newValue = e.Value;
		if (e.Column.FieldName.Equals(nameField))
		{
			if (!currentName.Equals(originalName))
			{
				if (originalName.Equals(string.Empty))
				{
					if (!newValue.ToString().Trim().Equals(string.Empty))
					{
						database.Prepare(PostgresAccess.ConnectionPhase.Insert, tableName);
						database.AddParameter(nameField, newValue);
						object description = gridView.GetRowCellValue(e.RowHandle, descriptionField);
						if (description != null && !description.ToString().Trim().Equals(string.Empty))
							database.AddParameter(descriptionField, description);
						if (database.Execute() == 0)
						{
							EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, newValue.ToString(), StringTable.GetString2(-1716541258), EmptyMarker.AuditSeverity.Insert, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion);
						}
					}
				}
				else if (!newValue.ToString().Trim().Equals(string.Empty))
				{
					database.Prepare(PostgresAccess.ConnectionPhase.Update, tableName);
					database.AddParameter(nameField, newValue);
					database.AddCondition(nameField, StringTable.GetString2(-1716768230), originalName, string.Empty);
					if (database.Execute() == 0)
					{
						EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, newValue.ToString(), StringTable.GetString2(-1716541266), EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion);
					}
				}
				// The hidden original-name cell is brought up to date after the save. The next
				// edit's WHERE condition then matches the stored name. Because the cell is no
				// longer empty, a later change to the same row becomes an update rather than a
				// second insert. A name cleared to blank is not saved and leaves the cell as it was.
				if (!currentName.Trim().Equals(string.Empty))
					gridView.SetRowCellValue(e.RowHandle, originalNameField, currentName);
			}
		}
		else if (e.Column.FieldName.Equals(descriptionField) && !newValue.ToString().Trim().Equals(string.Empty))
		{
			database.Prepare(PostgresAccess.ConnectionPhase.Update, tableName);
			database.AddParameter(descriptionField, newValue);
			database.AddCondition(nameField, StringTable.GetString2(-1716768230), originalName, string.Empty);
			if (database.Execute() == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, newValue.ToString(), StringTable.GetString2(-1716541266), EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion);
			}
		}
	}

	/// <summary>
	/// Blank or whitespace names are rejected with a message. If reading the cell throws, the row
	/// passes without the check.
	/// </summary>
	private void GridView_ValidateRow(object sender, ValidateRowEventArgs e)
	{
		string name = string.Empty;
		try
		{
			name = gridView.GetRowCellValue(e.RowHandle, nameField).ToString();
		}
		catch (Exception)
		{
			return;
		}
		if (name.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			MessageBox.Show(StringTable.GetString2(-1716605854), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
	}

	/// <summary>
	/// NoAction stops the grid from showing its own error prompt, since ValidateRow has already
	/// shown a message box.
	/// </summary>
	private void GridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
	{
		e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
	}

	/// <summary>
	/// The remark returned by the access check goes to the dialog as ExtraInfo, and the category
	/// cache is reloaded after the dialog closes, whatever its result.
	/// </summary>
	private void AddButton_Click(object sender, EventArgs e)
	{
		string remark;
		if (!bootstrapper.HasAccess(StringTable.GetString2(-1716601464), Bootstrapper.AccessLevel.Add, true, out remark))
		{
			return;
		}
		new ItemEditForm3
		{
			ExtraInfo = remark
		}.ShowDialog();
		ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
		cache.ReloadCategories();
	}

	private void EditButton_Click(object sender, EventArgs e)
	{
		string remark;
		if (!bootstrapper.HasAccess(StringTable.GetString2(-1716601464), Bootstrapper.AccessLevel.Edit, true, out remark))
		{
			return;
		}
		// With no selected row, indexing GetSelectedRows()[0] throws, and the catch shows a
		// message and opens no dialog.
		int rowHandle = -1;
		string name = string.Empty;
		try
		{
			rowHandle = gridView.GetSelectedRows()[0];
			name = gridView.GetRowCellValue(rowHandle, nameField).ToString();
		}
		catch (Exception)
		{
			MessageBox.Show(StringTable.GetString2(-1716742821), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		new ItemEditForm3(name)
		{
			ExtraInfo = remark
		}.ShowDialog();
		ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
		cache.ReloadCategories();
	}

	/// <summary>
	/// Each selected row is deleted through DeleteItem, and its outcome is stored against its row
	/// handle. Rows are removed from the grid in descending handle order: with handles 2 and 5,
	/// removing 2 first would shift the row at 5 to 4, so 5 goes first.
	/// </summary>
	private void DeleteButton_Click(object sender, EventArgs e)
	{
		string remark;
		if (!bootstrapper.HasAccess(StringTable.GetString2(-1716601464), Bootstrapper.AccessLevel.Delete, true, out remark))
		{
			return;
		}
		string text = string.Empty;
		int num = 0;
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1716605898), text), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
		{
			return;
		}
		Dictionary<int, bool> dictionary = new Dictionary<int, bool>();
		int[] selectedRows = gridView.GetSelectedRows();
		foreach (int rowHandle in selectedRows)
		{
			num++;
			text = gridView.GetRowCellValue(rowHandle, nameField).ToString();
			bool value = DeleteItem(text, remark);
			dictionary.Add(rowHandle, value);
		}
		foreach (KeyValuePair<int, bool> item in from item in dictionary
		orderby item.Key descending
		select item)
		{
			Console.WriteLine(StringTable.GetString2(-1716742726), item.Key, item.Value);
			if (item.Value)
			{
				gridView.DeleteRow(item.Key);
			}
		}
		// num counts the selected rows, so an empty selection shows a message and skips the cache
		// reload.
		if (num == 0)
		{
			MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
		cache.ReloadCategories();
	}

	/// <summary>
	/// The result only tells whether a DataException was thrown. The audit record, which carries
	/// the access remark, is written only when Execute returns 0.
	/// </summary>
	private bool DeleteItem(string name, string remark)
	{
		bool result = false;
		try
		{
			database.Prepare(PostgresAccess.ConnectionPhase.Delete, tableName);
			database.AddCondition(nameField, StringTable.GetString2(-1716768230), name, string.Empty);
			if (database.Execute() == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, name, StringTable.GetString2(-1716541288), EmptyMarker.AuditSeverity.Delete, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, remark);
			}
			result = true;
		}
		catch (DataException ex)
		{
			ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716604936), name), ex.Message);
			result = false;
		}
		return result;
	}

	/// <summary>
	/// exitButton also has DialogResult Cancel, so the Escape key can reach this path when the form
	/// is shown as a dialog.
	/// </summary>
	private void ExitButton_Click(object sender, EventArgs e)
	{
		database = null;
		Close();
	}

	/// <summary>
	/// Keeps the exit button 6 pixels from the form's outer right edge. For example, Width 471
	/// minus the button's 72 minus 6 gives Left 393.
	/// </summary>
	private void ItemListForm_Resize(object sender, EventArgs e)
	{
		exitButton.Left = Width - exitButton.Width - 6;
	}

	/// <summary>
	/// KeyPreview is set in InitializeComponent, so keys reach this handler before the focused
	/// grid. In browse mode no shortcut runs.
	/// </summary>
	private void ItemListForm_KeyDown(object sender, KeyEventArgs e)
	{
		bool handled = true;
		if (Settings2.Mode != Settings2.AppMode.Browse)
		{
			HandleShortcut(e.KeyCode, e.Control, ref handled);
		}
		if (!handled)
		{
			e.Handled = handled;
		}
	}

	/// <summary>
	/// handled is set to true for every key, including keys with no case below.
	/// </summary>
	private void HandleShortcut(Keys key, bool control, ref bool handled)
	{
		handled = true;
		switch (key)
		{
		// F9, F11 and F12 respect the buttons' Enabled and Visible state. F5 and F6 only move focus, and
		// Ctrl+End closes the window.
		case Keys.F9:
			if (addButton.Enabled && addButton.Visible)
			{
				AddButton_Click(null, null);
			}
			break;
		case Keys.F11:
			if (editButton.Enabled && editButton.Visible)
			{
				EditButton_Click(null, null);
			}
			break;
		case Keys.F12:
			if (deleteButton.Enabled && deleteButton.Visible)
			{
				DeleteButton_Click(null, null);
			}
			break;
		case Keys.F5:
			addButton.Focus();
			break;
		case Keys.F6:
			gridControl.Focus();
			break;
		case Keys.End:
			if (control)
			{
				ExitButton_Click(null, null);
			}
			break;
		}
	}

	/// <summary>
	/// The status text set here is cleared again in ItemListForm_FormClosing.
	/// </summary>
	private void ItemListForm_Shown(object sender, EventArgs e)
	{
		if (Settings2.Mode != Settings2.AppMode.Browse)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText61);
		}
	}

	private void ItemListForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	/// <summary>
	/// Turns off every built-in grid menu, including the column header menu.
	/// </summary>
	private void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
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
	/// colOriginalName is added to the view but never made visible, which gives
	/// GridView_CellValueChanged its hidden column. The name and description columns have AllowEdit
	/// off and ReadOnly on. MultiSelect lets DeleteButton_Click act on several rows at once, and
	/// colName carries a Count summary.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListForm));
		this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.nameEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
		this.descriptionEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.gridControl = new DevExpress.XtraGrid.GridControl();
		this.colOriginalName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
		this.exitButton = new DevExpress.XtraEditors.SimpleButton();
		this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
		this.editButton = new DevExpress.XtraEditors.SimpleButton();
		this.addButton = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nameEdit)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.descriptionEdit)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
		this.buttonPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// gridView
		// 
		this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOriginalName,
            this.colName,
            this.colDescription});
		this.gridView.GridControl = this.gridControl;
		this.gridView.Name = StringTable.GetString2(-1716756039);
		this.gridView.OptionsSelection.MultiSelect = true;
		this.gridView.OptionsView.ShowGroupPanel = false;
		this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView_PopupMenuShowing);
		this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.GridView_InvalidRowException);
		this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.GridView_ValidateRow);
		this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView_CellValueChanged);
		this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseUp);
		// 
		// colName
		// 
		this.colName.Caption = StringTable.GetString2(-1716776763);
		this.colName.ColumnEdit = this.nameEdit;
		this.colName.FieldName = StringTable.GetString2(-1716729209);
		this.colName.Name = StringTable.GetString2(-1716627085);
		this.colName.OptionsColumn.AllowEdit = false;
		this.colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colName.OptionsColumn.ReadOnly = true;
		this.colName.OptionsFilter.AllowAutoFilter = false;
		this.colName.OptionsFilter.AllowFilter = false;
		this.colName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, StringTable.GetString2(-1716776633), string.Empty)});
		this.colName.Visible = true;
		this.colName.VisibleIndex = 0;
		this.colName.Width = 145;
		// 
		// nameEdit
		// 
		this.nameEdit.AutoHeight = false;
		this.nameEdit.Name = StringTable.GetString2(-1716599283);
		// 
		// colDescription
		// 
		this.colDescription.Caption = StringTable.GetString2(-1716756119);
		this.colDescription.ColumnEdit = this.descriptionEdit;
		this.colDescription.FieldName = StringTable.GetString2(-1716541143);
		this.colDescription.Name = StringTable.GetString2(-1716627103);
		this.colDescription.OptionsColumn.AllowEdit = false;
		this.colDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colDescription.OptionsColumn.ReadOnly = true;
		this.colDescription.OptionsFilter.AllowAutoFilter = false;
		this.colDescription.OptionsFilter.AllowFilter = false;
		this.colDescription.Visible = true;
		this.colDescription.VisibleIndex = 1;
		this.colDescription.Width = 388;
		// 
		// descriptionEdit
		// 
		this.descriptionEdit.AutoHeight = false;
		this.descriptionEdit.Name = StringTable.GetString2(-1716541344);
		// 
		// gridControl
		// 
		this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gridControl.Location = new System.Drawing.Point(0, 0);
		this.gridControl.MainView = this.gridView;
		this.gridControl.Name = StringTable.GetString2(-1716756042);
		this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.nameEdit,
            this.descriptionEdit});
		this.gridControl.Size = new System.Drawing.Size(455, 290);
		this.gridControl.TabIndex = 0;
		this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
		// 
		// colOriginalName
		// 
		this.colOriginalName.Caption = StringTable.GetString2(-1716541327);
		this.colOriginalName.FieldName = StringTable.GetString2(-1716541127);
		this.colOriginalName.Name = StringTable.GetString2(-1716745314);
		this.colOriginalName.OptionsColumn.AllowEdit = false;
		this.colOriginalName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colOriginalName.OptionsColumn.ReadOnly = true;
		this.colOriginalName.OptionsFilter.AllowAutoFilter = false;
		this.colOriginalName.OptionsFilter.AllowFilter = false;
		// 
		// buttonPanel
		// 
		this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.buttonPanel.Controls.Add(this.exitButton);
		this.buttonPanel.Controls.Add(this.deleteButton);
		this.buttonPanel.Controls.Add(this.editButton);
		this.buttonPanel.Controls.Add(this.addButton);
		this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.buttonPanel.Location = new System.Drawing.Point(0, 290);
		this.buttonPanel.Name = StringTable.GetString2(-1716754861);
		this.buttonPanel.Size = new System.Drawing.Size(455, 43);
		this.buttonPanel.TabIndex = 2;
		// 
		// exitButton
		// 
		this.exitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.exitButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
		this.exitButton.Location = new System.Drawing.Point(373, 6);
		this.exitButton.Name = StringTable.GetString2(-1716754758);
		this.exitButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.exitButton.Size = new System.Drawing.Size(72, 30);
		this.exitButton.TabIndex = 17;
		this.exitButton.Text = StringTable.GetString2(-1716754773);
		this.exitButton.Click += new System.EventHandler(this.ExitButton_Click);
		// 
		// deleteButton
		// 
		this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
		this.deleteButton.Location = new System.Drawing.Point(166, 6);
		this.deleteButton.Name = StringTable.GetString2(-1716765294);
		this.deleteButton.Size = new System.Drawing.Size(72, 30);
		this.deleteButton.TabIndex = 18;
		this.deleteButton.Text = StringTable.GetString2(-1716765309);
		this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
		// 
		// editButton
		// 
		this.editButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752913))));
		this.editButton.Location = new System.Drawing.Point(88, 6);
		this.editButton.Name = StringTable.GetString2(-1716752933);
		this.editButton.Size = new System.Drawing.Size(72, 30);
		this.editButton.TabIndex = 19;
		this.editButton.Text = StringTable.GetString2(-1716739652);
		this.editButton.Click += new System.EventHandler(this.EditButton_Click);
		// 
		// addButton
		// 
		this.addButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716752963))));
		this.addButton.Location = new System.Drawing.Point(10, 6);
		this.addButton.Name = StringTable.GetString2(-1716752983);
		this.addButton.Size = new System.Drawing.Size(72, 30);
		this.addButton.TabIndex = 16;
		this.addButton.Text = StringTable.GetString2(-1716745532);
		this.addButton.Click += new System.EventHandler(this.AddButton_Click);
		// 
		// ItemListForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(455, 333);
		this.Controls.Add(this.gridControl);
		this.Controls.Add(this.buttonPanel);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
		this.KeyPreview = true;
		this.Name = StringTable.GetString2(-1716541346);
		this.Text = StringTable.GetString2(-1716729461);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ItemListForm_FormClosing);
		this.Load += new System.EventHandler(this.ItemListForm_Load);
		this.Shown += new System.EventHandler(this.ItemListForm_Shown);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemListForm_KeyDown);
		this.Resize += new System.EventHandler(this.ItemListForm_Resize);
		((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nameEdit)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.descriptionEdit)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
		this.buttonPanel.ResumeLayout(false);
		this.ResumeLayout(false);

	}
}
