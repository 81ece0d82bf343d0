/*
 * Shows the rows of the StockTypeInfo table in a DevExpress grid and lets the user add, edit and
 * delete them through toolbar buttons, a right-click menu or function keys. The Load event runs
 * LoadData, which creates the menu and the PostgresAccess object that every later write uses, then
 * binds the table to the grid. Add and Edit open a RecordDialog after a permission check, and
 * Delete removes the selected rows through DeleteRecord. After each of these the reference
 * descriptions are reloaded. Viewer and Demo modes hide the edit buttons and block the custom
 * menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public sealed class RecordEditorForm4 : DevExpress.XtraEditors.XtraForm
{
    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// Runs the add, edit and delete permission checks; HasAccess also returns an approver string,
    /// which goes to the dialog or to the delete audit entry.
    /// </summary>
    private Bootstrapper bootstrapper;

    /// <summary>
    /// database access object
    /// </summary>
    private PostgresAccess dataAccess;

    /// <summary>
    /// popup menu of the list
    /// </summary>
    private MenuManager menuManager;

    /// <summary>
    /// field name of ID (in database)
    /// name of ID (in database)
    /// 名前(DB)のID
    /// </summary>
	private string idField = "ID";
    /// <summary>
    /// field name of Name (in database)
    /// name of Name (in database)
    /// 名前(DB)の名称
    /// </summary>
	private string nameField = "Name";
    /// <summary>
    /// field name of Seq (in database)
    /// name of Seq (in database)
    /// 名前(DB)のSeq
    /// </summary>
	private string seqField = "Seq";
    /// <summary>
    /// name of table (in database)
    /// name of table (in database)
    /// 名前(DB)のテーブル
    /// </summary>
	private string tableName = "StockTypeInfo";

    /// <summary>
    /// creat an instance of screen class
    /// 初期化画面クラスのインスタンス
    /// </summary>
	public RecordEditorForm4()
	{
		// Creates the controls and wires every event handler; the database object is created
		// later, in LoadData, during the Load event.
		InitializeComponent();
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		bootstrapper = new Bootstrapper();

	}

	//準備
	public void LoadData()
	{
		// A new MenuManager is built on each LoadData call; OnMenuAction receives its action names
		// and sends them to the toolbar handlers.
		menuManager = new MenuManager(this);

		menuManager.SetPopupOptions(true, true);
		menuManager.BuildStandardMenu(true, true, true, false, false);
		menuManager.AddActionHandler(new MenuManager.MenuActionHandler(OnMenuAction));

		// Every handler that reads or writes through dataAccess depends on this line, so the form
		// must have loaded before those handlers run.
		dataAccess = new PostgresAccess(SharedState.CurrentSession);


		dataAccess.Prepare("StockTypeInfo");
        System.Data.DataTable dt = null;
        // Fill fills dt through the ref argument; a positive result returns at once and leaves the
        // grid without a data source, so only a zero or negative result binds the table.
        if (dataAccess.Fill(tableName, ref dt, true) > 0)
		{
			return;
		}

        gridControl.DataSource = dt;
		// Sizes the columns to the loaded content; this only works once the table is bound.
		gridView.BestFitColumns();
        // Clears only the local reference; the grid keeps the bound table.
        dt = null;

	}
    /// <summary>
    /// show the name list once the window is prepared.
    /// 画面準備が完了して、一覧を表示します。
    /// 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
	private void OnFormLoad(object sender, EventArgs e)
	{
		// The data loads in every mode; only the button visibility below depends on the mode.
		LoadData();

        // Hiding the buttons also disables F9, F11 and F12, because HandleShortcut checks Visible
        // before it calls the handlers.
        if (Settings2.CurrentMode == Settings2.AppMode.Viewer || Settings2.CurrentMode == Settings2.AppMode.Demo)
		{
			addButton.Visible = false;
			editButton.Visible = false;
            deleteButton.Visible = false;
		}
		else
		{
			addButton.Visible = true;
			editButton.Visible = true;
            deleteButton.Visible = true;
		}
	}


	private void OnGridMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
        // In Viewer and Demo modes no custom menu appears, and OnPopupMenuShowing blocks the
        // grid's built-in one, so a right-click then does nothing.
        if (Settings2.CurrentMode != Settings2.AppMode.Viewer && Settings2.CurrentMode != Settings2.AppMode.Demo)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// Passes both the click point inside the grid and the screen position of the
				// mouse.
				menuManager.ShowGridMenu(gridControl, e.Location, System.Windows.Forms.Control.MousePosition);
			}
		}
	}

	/// <summary>
	/// Compares the action's ToString result with the three menu names and ignores any other
	/// action; the handlers get null arguments because they do not use them.
	/// </summary>
	private void OnMenuAction(object sender, object action)
	{
        if (action.ToString().Equals("add_menu"))
		{
			OnAddClick(null, null);
		}
        else if (action.ToString().Equals("update_menu"))
		{
			OnEditClick(null, null);
		}
        else if (action.ToString().Equals("delete_menu"))
		{
			OnDeleteClick(null, null);
		}
	}

    #region inner update processing
	/// <summary>
	/// Acts on the column field name: a Name edit inserts or updates the row, a Seq edit updates
	/// it, and edits to any other column are ignored.
	/// </summary>
	private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{



		// Both values are read after the change, so name already holds the new text; a null cell
		// here would throw on ToString.
		string id = gridView.GetRowCellValue(e.RowHandle, idField).ToString();
		string name = gridView.GetRowCellValue(e.RowHandle, nameField).ToString();
		object value = e.Value;

		if (e.Column.FieldName.Equals(nameField))
		{
			// Nothing is written when Name equals ID; for example, name "Cotton" with an empty ID
			// goes on to the insert branch.
			if (!name.Equals(id))
			{
				//add
				if (id.Equals(string.Empty))
				{
					// A blank or whitespace-only name skips the write, but the code still reaches
					// the ID assignment below.
					if (!value.ToString().Trim().Equals(string.Empty))
					{
						dataAccess.Prepare(PostgresAccess.ConnectionPhase.Insert, "StockTypeInfo");
						dataAccess.AddParameter("Name", value);

						// The audit entry is written only when Execute returns 0.
						if (dataAccess.Execute() == 0)
						{
							EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, value.ToString(), "Add Planning Fabric Name", EmptyMarker.AuditSeverity.Insert, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion);
						}

					}
				}
				else
				{
					//update
					if (!value.ToString().Trim().Equals(string.Empty))
					{
						dataAccess.Prepare(PostgresAccess.ConnectionPhase.Update, "StockTypeInfo");
						dataAccess.AddParameter("Name", value);
						dataAccess.AddCondition("Name", "ID={0}", id, string.Empty);

						if (dataAccess.Execute() == 0)
						{
							EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, value.ToString(), "Update Planning Fabric Name", EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion);
						}

					}
				}
                // After either branch the ID cell holds the name, so a later Name edit on this row
                // takes the update branch. The CellValueChanged event raised for the ID column
                // matches neither field and does nothing.
                gridView.SetRowCellValue(e.RowHandle, idField, name);
				return;
			}
		}
		else if (e.Column.FieldName.Equals(seqField))
		{
			// A blank Seq is not written; the audit entry reuses the name-update label.
			if (!value.ToString().Trim().Equals(string.Empty))
			{
				dataAccess.Prepare(PostgresAccess.ConnectionPhase.Update, "StockTypeInfo");
				dataAccess.AddParameter("Seq", value);
				dataAccess.AddCondition("Name", "ID={0}", id, string.Empty);
				if (dataAccess.Execute() == 0)
				{
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, value.ToString(), "Update Planning Fabric Name", EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion);
				}
			}

		}
	}
    /// <summary>
    /// check that the name is not empty.
    /// 名称が空欄でないことをチェック
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
	private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
	{
		string name = string.Empty;
		try
		{
			// If reading the cell throws, for example on a null value, the method returns and the
			// row stays valid.
			name = gridView.GetRowCellValue(e.RowHandle, nameField).ToString();
        }
        catch (Exception)
		{
			return;
		}

		// A whitespace-only name counts as empty; setting Valid to false keeps the user on the
		// row, and OnInvalidRowException then suppresses the grid's own error dialog.
		if (name.Trim().Equals(string.Empty))
		{
			e.Valid = false;
            System.Windows.Forms.MessageBox.Show("Name cannot be empty.", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			return;
		}
	}
    #endregion

    #region error throwing up for screen
	/// <summary>
	/// you use data outside of allowable range.
	/// popup dialog box and continue to use.
	/// 許容範囲外のデータを使用する時にトラップします。
	/// popup dialog box してそのまま入力できるようにする。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>

    private void OnInvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
	{
		// NoAction stops the grid from showing its own error message, so only the message from
		// OnValidateRow appears and the row can still be edited.
		e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    #endregion

    #region tool bar clacking event processing
	private void OnAddClick(object sender, System.EventArgs e)
	{

        string approver;
        // A failed check returns before any dialog opens; approver receives the value that is
        // passed to the dialog as SourceMenu.
        if (!bootstrapper.HasAccess("Add Planning Fabric Name", Bootstrapper.AccessLevel.Add, true, out approver))
		{
			return;
		}

        (new RecordDialog()
		{
            SourceMenu = approver
        }).ShowDialog();

        // The cache is rebuilt from the session connection string after the modal dialog closes,
        // whatever the dialog result.
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());

        cache.ReloadDescriptions();
    }

    /// <summary>
    /// update a data
    /// 編集処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
	private void OnEditClick(object sender, System.EventArgs e)
	{
		int rowHandle = -1;
        string name = string.Empty;
        string approver;

        if (!bootstrapper.HasAccess("Add Planning Fabric Name", Bootstrapper.AccessLevel.Edit, true, out approver))
		{
			return;
		}

        try
		{
            // With no selection, indexing the empty array throws, and the catch shows "Please
            // select a row". With several rows selected, only the first one is edited.
            rowHandle = gridView.GetSelectedRows()[0];
			name = gridView.GetRowCellValue(rowHandle, nameField).ToString();
        }
        catch (Exception)
		{
			System.Windows.Forms.MessageBox.Show("Please select a row.", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			return;
		}

        // The dialog receives the current name of the row being edited.
        new RecordDialog(name)
        {
            SourceMenu = approver
        }.ShowDialog();

        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());

        cache.ReloadDescriptions();


	}

    /// <summary>
    /// delete a data
    /// 削除処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
	private void OnDeleteClick(object sender, System.EventArgs e)
	{
		string name;
		name = string.Empty;
		int count = 0;

        string approver;
        // The permission check runs before the confirmation, so a user without access is never
        // asked.
        if (!bootstrapper.HasAccess("Add Planning Fabric Name", Bootstrapper.AccessLevel.Delete, true, out approver))
		{
			return;
		}

        // One confirmation covers all selected rows; only Yes continues.
        if (System.Windows.Forms.MessageBox.Show(string.Format("You are to delete the name  {0}, are you sure?", name), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
		{
			return;
		}

        // Each selected row is deleted on its own and its result is recorded by row handle, so one
        // failure does not stop the others.
        Dictionary<int, bool> results = new Dictionary<int, bool>();
        foreach (int rowHandle in gridView.GetSelectedRows())
		{
			count++;
            name = gridView.GetRowCellValue(rowHandle, nameField).ToString();

            bool deleted = DeleteRecord(name, approver);

            results.Add(rowHandle, deleted);

        }

        // Rows are removed from the highest handle down. With handles 1 and 3, removing 1 first
        // would move the old row 3 to handle 2, so 3 is removed first.
        foreach (KeyValuePair<int, bool> result in results.OrderByDescending(ks => ks.Key))
        {
            Console.WriteLine("Key = {0}, Value = {1}", result.Key, result.Value);
            // Only rows whose database delete reported success leave the grid; failed rows stay
            // visible.
            if (result.Value == true)gridView.DeleteRow(result.Key);
        }

		// A count of zero means no row was selected; this check runs after the confirmation.
		if (count == 0)
		{
			System.Windows.Forms.MessageBox.Show("Please select a row.", AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			return;
		}

        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());

        cache.ReloadDescriptions();


	}

    /// <summary>
    /// delete processing
    /// 削除処理
    /// </summary>
    /// <param name="name">Name</param>
    /// <param name="approver"></param>
	private bool DeleteRecord(string name, string approver)
	{
        // The result is true whenever no DataException is thrown, whatever Execute returns; the
        // audit entry, which includes the approver, is written only when Execute returns 0.
        bool deleted = false;
		try
		{
			dataAccess.Prepare(PostgresAccess.ConnectionPhase.Delete, "StockTypeInfo");
			dataAccess.AddCondition("Name", "ID={0}", name, string.Empty);

			if (dataAccess.Execute() == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.MasterData, name, "Delete Planning Fabric Name", EmptyMarker.AuditSeverity.Delete, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, approver);
			}

			deleted = true;
        }
        catch (System.Data.DataException ex)
		{
			ErrorReporter2.ShowError(string.Format("Error Name = {0}",name), ex.Message);
			deleted = false;
		}

        return deleted;



	}


	//term end		
	private void OnCloseClick(object sender, System.EventArgs e)
	{
		// Clears the database object before the form closes.
		dataAccess = null;
		this.Close();
	}


    /// <summary>
    /// initialize control location if window size has changed.
    /// 画面コントロールをリサイズ時に初期化する。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
	private void OnFormResize(object sender, EventArgs e)
	{
		// Keeps the close button 6 pixels from the right edge; for example, a width of 470 and a
		// button width of 72 give Left = 392.
		closeButton.Left = this.Width - closeButton.Width - 6;
		
	}
    #endregion

    #region shortcut key processing
    /// <summary>
    /// カスタム処理・ショートカットキー制御
    /// intercept shortcut key input
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Starts as true; in Demo mode no shortcut is processed.
        bool handled = true;
        if (Settings2.CurrentMode != Settings2.AppMode.Demo)
        {
            HandleShortcut(e.KeyCode, e.Control, out handled);
        }

        // Only a false result is copied to e.Handled.
        if (!handled)
        {
            e.Handled = handled;
        }

    }

    /// <summary>
    /// F9, F11 and F12 act like Add, Edit and Delete only while that button is enabled and visible.
    /// F5 focuses the Add button, F6 focuses the grid, and Ctrl+End closes the form. F7, F8 and F10
    /// are accepted and ignored.
    /// </summary>
    private void HandleShortcut(System.Windows.Forms.Keys key, bool control, out bool handled)
    {


        handled = true;

        switch (key)
        {
            case System.Windows.Forms.Keys.F7:
            case System.Windows.Forms.Keys.F8:
            case System.Windows.Forms.Keys.F10:
                break;
            case System.Windows.Forms.Keys.F9:
                //add
                if (addButton.Enabled && addButton.Visible)
                {
                    OnAddClick(null, null);
                    return;
                }
                break;
            case System.Windows.Forms.Keys.F11:
                //edit
                if (editButton.Enabled && editButton.Visible)
                {
                    OnEditClick(null, null);
                    return;
                }
                break;
            case System.Windows.Forms.Keys.F12:
                //delete
                if (deleteButton.Enabled && deleteButton.Visible)
                {
                    OnDeleteClick(null, null);
                    return;
                }
                break;

            case System.Windows.Forms.Keys.F5:
                //control tool bar
                addButton.Focus();
                break;
            case System.Windows.Forms.Keys.F6:
                //name list
                gridControl.Focus();
                break;
            case System.Windows.Forms.Keys.End:
                //close
                if (control)
                {
                    OnCloseClick(null, null);
                    return;
                }
                break;
            default:
                break;
        }

        handled = true;

    }
    #endregion


    /// <summary>
    /// log in data of how to show a screen and when sto show.
    /// 画面をどのように、どんな時に表示したか等の情報をログインデータに残す。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
	private void OnFormShown(object sender, EventArgs e)
	{
		// Demo mode leaves the status text unchanged; OnFormClosing clears it in every mode.
		if (Settings2.CurrentMode != Settings2.AppMode.Demo)
		{
            BeepPlayer.SetStatusText(DataValidationHelpers.StringText61);
		}
	}


	/// <summary>
	/// comment How window is closed.
	/// 画面がどのように閉じたかをログインデータに残します。
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>

    private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
        BeepPlayer.SetStatusText(string.Empty);

    }

    /// <summary>
    /// delete a right button of the mouse in grid view .
    /// グリッドビューの右クリックを削除します。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Blocks the grid's built-in context menu, so the MenuManager menu from OnGridMouseUp is
        // the only one shown.
        e.Allow = false;
    }

    /// <summary>
    /// Component designer created for initialization.
    /// Component designer のコンポーネント管理用オブジェクト
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// the post-treatment for the termination of this screen.
    /// この画面の終了時の後処理を実行する
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // Frees the designer components only during an explicit dispose, then lets the base form
        // release the rest.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Method requested by Windows Form Designer for supporitng component.
    /// the place on Component Designer .
    /// Do not alter code in this part by the code creator.
    /// 部品作成者がコードを決して変更しない・Component Designer<dev int="">デザイナにより作成されたプログラム
    /// </dev>
    /// </summary>
	private void InitializeComponent()
	{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm4));
		this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.nameEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.seqColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.seqEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.gridControl = new DevExpress.XtraGrid.GridControl();
		this.toolPanel = new DevExpress.XtraEditors.PanelControl();
		this.closeButton = new DevExpress.XtraEditors.SimpleButton();
		this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
		this.editButton = new DevExpress.XtraEditors.SimpleButton();
		this.addButton = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)this.gridView).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nameEdit).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.seqEdit).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gridControl).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.toolPanel).BeginInit();
		this.toolPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// gridView
		// 
		this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.idColumn,
        this.nameColumn,
        this.seqColumn});
		this.gridView.GridControl = this.gridControl;
		this.gridView.Name = "view1";
		this.gridView.OptionsSelection.MultiSelect = true;
		this.gridView.OptionsView.ShowGroupPanel = false;
		this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
		this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
		this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.OnInvalidRowException);
		this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
		this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseUp);
		// 
		// idColumn
		// 
		this.idColumn.Caption = "Id";
		this.idColumn.FieldName = "ID";
		this.idColumn.Name = "riId";
		this.idColumn.OptionsColumn.AllowEdit = false;
		this.idColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.idColumn.OptionsColumn.ReadOnly = true;
		this.idColumn.OptionsFilter.AllowAutoFilter = false;
		this.idColumn.OptionsFilter.AllowFilter = false;
		// 
		// nameColumn
		// 
		this.nameColumn.Caption = "Name";
		this.nameColumn.ColumnEdit = this.nameEdit;
		this.nameColumn.FieldName = "Name";
		this.nameColumn.Name = "riName";
		this.nameColumn.OptionsColumn.AllowEdit = false;
		this.nameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.nameColumn.OptionsColumn.ReadOnly = true;
		this.nameColumn.OptionsFilter.AllowAutoFilter = false;
		this.nameColumn.OptionsFilter.AllowFilter = false;
		this.nameColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Name", string.Empty)});
		this.nameColumn.Visible = true;
		this.nameColumn.VisibleIndex = 0;
		this.nameColumn.Width = 145;
		// 
		// nameEdit
		// 
		this.nameEdit.AutoHeight = false;
		this.nameEdit.Name = "ripName";
		// 
		// seqColumn
		// 
		this.seqColumn.Caption = "Seq";
		this.seqColumn.ColumnEdit = this.seqEdit;
		this.seqColumn.FieldName = "Seq";
		this.seqColumn.Name = "riSeq";
		this.seqColumn.OptionsColumn.AllowEdit = false;
		this.seqColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.seqColumn.OptionsColumn.ReadOnly = true;
		this.seqColumn.OptionsFilter.AllowAutoFilter = false;
		this.seqColumn.OptionsFilter.AllowFilter = false;
		this.seqColumn.Visible = true;
		this.seqColumn.VisibleIndex = 1;
		this.seqColumn.Width = 388;
		// 
		// seqEdit
		// 
		this.seqEdit.AutoHeight = false;
		this.seqEdit.Name = "ripSeq";
		// 
		// gridControl
		// 
		this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gridControl.Location = new System.Drawing.Point(0, 0);
		this.gridControl.MainView = this.gridView;
		this.gridControl.Name = "riGridControl";
		this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.nameEdit,
        this.seqEdit});
		this.gridControl.Size = new System.Drawing.Size(455, 290);
		this.gridControl.TabIndex = 0;
		this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
		// 
		// toolPanel
		// 
		this.toolPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.toolPanel.Controls.Add(this.closeButton);
		this.toolPanel.Controls.Add(this.deleteButton);
		this.toolPanel.Controls.Add(this.editButton);
		this.toolPanel.Controls.Add(this.addButton);
		this.toolPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.toolPanel.Location = new System.Drawing.Point(0, 290);
		this.toolPanel.Name = "riPanel";
		this.toolPanel.Size = new System.Drawing.Size(455, 43);
		this.toolPanel.TabIndex = 2;
		// 
		// closeButton
		// 
		this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject("gep.Image")));
		this.closeButton.Location = new System.Drawing.Point(373, 6);
		this.closeButton.Name = "riclose";
		this.closeButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.closeButton.Size = new System.Drawing.Size(72, 30);
		this.closeButton.TabIndex = 21;
		this.closeButton.Text = "Close";
		this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
		// 
		// deleteButton
		// 
		this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("geq.Image")));
		this.deleteButton.Location = new System.Drawing.Point(166, 6);
		this.deleteButton.Name = "ridelete";
		this.deleteButton.Size = new System.Drawing.Size(72, 30);
		this.deleteButton.TabIndex = 22;
		this.deleteButton.Text = "Delete";
		this.deleteButton.Click += new System.EventHandler(this.OnDeleteClick);
		// 
		// editButton
		// 
		this.editButton.Image = ((System.Drawing.Image)(resources.GetObject("ger.Image")));
		this.editButton.Location = new System.Drawing.Point(88, 6);
		this.editButton.Name = "riupdate";
		this.editButton.Size = new System.Drawing.Size(72, 30);
		this.editButton.TabIndex = 23;
		this.editButton.Text = "Edit";
		this.editButton.Click += new System.EventHandler(this.OnEditClick);
		// 
		// addButton
		// 
		this.addButton.Image = ((System.Drawing.Image)(resources.GetObject("ges.Image")));
		this.addButton.Location = new System.Drawing.Point(10, 6);
		this.addButton.Name = "riadd";
		this.addButton.Size = new System.Drawing.Size(72, 30);
		this.addButton.TabIndex = 20;
		this.addButton.Text = "Add";
		this.addButton.Click += new System.EventHandler(this.OnAddClick);
		// 
		// RecordEditorForm4
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(455, 333);
		this.Controls.Add(this.gridControl);
		this.Controls.Add(this.toolPanel);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.Name = "riMainForm";
		this.Text = " Name";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.Shown += new System.EventHandler(this.OnFormShown);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
		this.Resize += new System.EventHandler(this.OnFormResize);
		((System.ComponentModel.ISupportInitialize)this.gridView).EndInit();
		((System.ComponentModel.ISupportInitialize)this.nameEdit).EndInit();
		((System.ComponentModel.ISupportInitialize)this.seqEdit).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gridControl).EndInit();
		((System.ComponentModel.ISupportInitialize)this.toolPanel).EndInit();
		this.toolPanel.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	/// <summary>
	/// Object for application table
	/// アプリっケーション用テーブルオブジェクト
	/// </summary>
	private DevExpress.XtraGrid.Views.Grid.GridView gridView;
	/// <summary>
	/// table column to the Name
	/// テーブルの製品名コラム
	/// </summary>
	private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
	/// <summary>
	/// table column to the Seq
	/// </summary>
	private DevExpress.XtraGrid.Columns.GridColumn seqColumn;
	/// <summary>
	/// object for list of Name
	/// 製品名一覧オブジェクト
	/// </summary>
    private DevExpress.XtraGrid.GridControl gridControl;
	/// <summary>
	/// table column to the ID
	/// </summary>
	private DevExpress.XtraGrid.Columns.GridColumn idColumn;
    /// <summary>
    /// Text editors set as the cell editors of the Name and Seq columns.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit nameEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit seqEdit;
    /// <summary>
    /// object to tool bar
    /// ツールバーオブジェクト
    /// </summary>
	private DevExpress.XtraEditors.PanelControl toolPanel;
	/// <summary>
	/// close
	/// </summary>
	private DevExpress.XtraEditors.SimpleButton closeButton;
	/// <summary>
	/// delete
	/// </summary>
	private DevExpress.XtraEditors.SimpleButton deleteButton;
	/// <summary>
	/// Edit
	/// 編集
	/// </summary>
	private DevExpress.XtraEditors.SimpleButton editButton;
	/// <summary>
	/// add
	/// 新規
	/// </summary>
	private DevExpress.XtraEditors.SimpleButton addButton;
    
    


}
