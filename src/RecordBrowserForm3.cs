/*
 * A paged, filterable record browser built on a DevExpress grid, set up for one of two form kinds,
 * FormKinds.aale or FormKinds.aalg, which change the columns, sort choices, type filter and status
 * aliases. The constructor creates the data helpers. Load builds the columns and menus, sets
 * isLoaded and then calls RefreshGrid, which runs a count query and then a page query with the
 * same filters and parameters. New, edit and delete come from buttons, the right-click menu or
 * function keys. Delete runs through DeleteRecord, which queues all reversal statements onto one
 * QueryBuilder2 batch. ShowSelectionDialog turns the form into a modal picker that returns id,
 * code and name through getters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class RecordBrowserForm3 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// formKind must equal one of the FormKinds values for the form-specific branches to apply; any
	/// other value leaves typeFilter empty and skips the status clause. isLoaded starts false so
	/// that control events raised during setup do not reach RefreshGrid. The local database
	/// connection is opened here because the column-visibility handlers write to it later.
	/// </summary>
	public RecordBrowserForm3(string formKind)
	{
		this.InitializeComponent();
		this.formKind = formKind;
		this.isLoaded = false;
		// detailDb is used only by ReverseDetails; RefreshGrid creates its own PostgresAccess
		// instances on each call.
		this.detailDb = new PostgresAccess(SharedState.CurrentSession);
		this.transactionRepository = new TransactionRepository();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.btnSelect.Visible = false;
		this.bootstrapper = new Bootstrapper();
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.localDb.OpenConnection();
	}
	/// <summary>
	/// The order matters. SetupGrid and BuildStatusMenu run before isLoaded becomes true, so the
	/// combo and date values they set do not trigger queries. typeFilter is set before the
	/// RefreshGrid call, which builds both queries from it.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		this.SetupGrid();
		this.BuildStatusMenu();
		this.isLoaded = true;
		this.btnSortDescending.Checked = true;
		this.lookupService.FillComboWithBlankEnable(this.cmbScope, true);
		this.cmbStatus.Properties.Items.Clear();
		// The blank first item gives an unfiltered status: when the text matches neither caption,
		// RefreshGrid uses the clause that covers both aliases of the group.
		this.cmbStatus.Properties.Items.Add(string.Empty);
		this.cmbStatus.Properties.Items.Add(StringTable.GetString2(-1716757582));
		this.cmbStatus.Properties.Items.Add(StringTable.GetString2(-1716757594));
		// If formKind matches neither kind, typeFilter stays empty and the window keeps the
		// caption set in InitializeComponent.
		if (this.formKind.Equals(FormKinds.aale))
		{
			this.typeFilter = StringTable.GetString2(-1716758612);
			base.Text = StringTable.GetString2(-1717073161);
		}
		else if (this.formKind.Equals(FormKinds.aalg))
		{
			this.typeFilter = StringTable.GetString2(-1716759487);
			base.Text = StringTable.GetString2(-1717073184);
		}
		this.RefreshGrid();
		// In restricted mode the status button stays hidden. Otherwise the helper decides its
		// visibility, and selection mode hides it again. ShowSelectionDialog sets isSelectionMode
		// before ShowDialog raises Load, so this check already sees it.
		if (Settings2.aiom == Settings2.AppMode.Restricted)
		{
			this.btnStatus.Visible = false;
		}
		else
		{
			this.SetupStatusButton();
			if (this.isSelectionMode)
			{
				this.btnStatus.Visible = false;
			}
		}
		BeepPlayer.ApplyStyle(this.pnlButtons);
		BeepPlayer.ApplyStyle(this.btnNew);
		BeepPlayer.ApplyStyle(this.btnEdit);
		BeepPlayer.ApplyStyle(this.btnDelete);
		BeepPlayer.ApplyStyle(this.btnClose);
		BeepPlayer.ApplyStyle(this.btnNextPage);
		BeepPlayer.ApplyStyle(this.btnPreviousPage);
		BeepPlayer.ApplyStyle(this.btnStatus);
		BeepPlayer.ApplyStyle(this.btnSelect);
	}
	/// <summary>
	/// Builds the two-entry drop-down for btnStatus. Both entries share one click handler, which
	/// tells them apart by their Hint text, so any change to a Hint here has to be matched in
	/// OnStatusMenuItemClick.
	/// </summary>
	private void BuildStatusMenu()
	{
		this.actionMenu = new MenuManager(this);
		this.actionMenu.BuildStandardMenu(true, true, true, false, false);
		this.barManager.Form = this;
		this.statusPopup.Manager = this.barManager;
		// The entry with Id 0 and the checked glyph makes the handler write true into the status
		// field.
		BarButtonItem barButtonItem = new BarButtonItem();
		barButtonItem.Caption = StringTable.GetString2(-1716757654);
		barButtonItem.Id = 0;
		barButtonItem.Hint = StringTable.GetString2(-1716777903);
		barButtonItem.Glyph = iResLib.Properties.Resources.checkbox_yes;
		barButtonItem.ItemClick += new ItemClickEventHandler(this.OnStatusMenuItemClick);
		this.statusPopup.ItemLinks.Add(barButtonItem);
		this.barManager.Items.Add(barButtonItem);
		// The entry with Id 1 and the unchecked glyph makes the handler write false into the same
		// field.
		barButtonItem = new BarButtonItem();
		barButtonItem.Caption = StringTable.GetString2(-1716757705);
		barButtonItem.Id = 1;
		barButtonItem.Hint = StringTable.GetString2(-1716766739);
		barButtonItem.Glyph = iResLib.Properties.Resources.checkbox_no;
		barButtonItem.ItemClick += new ItemClickEventHandler(this.OnStatusMenuItemClick);
		this.statusPopup.ItemLinks.Add(barButtonItem);
		this.barManager.Items.Add(barButtonItem);
		this.btnStatus.DropDownControl = this.statusPopup;
	}
	/// <summary>
	/// Applies the chosen status to every selected row. Each row gets its own one-statement UPDATE
	/// batch, so a failure on one row leaves earlier rows updated. As in DeleteRecord, an
	/// ExecuteBatch result of 0 is success, and after each success the grid is refreshed. With no
	/// rows selected the loop does nothing.
	/// </summary>
	private void OnStatusMenuItemClick(object sender, ItemClickEventArgs e)
	{
		string error = string.Empty;
		int[] selectedRows = this.gridView.GetSelectedRows();
		string[] ids = new string[this.gridView.GetSelectedRows().Length];
		for (int i = 0; i < ids.Length; i++)
		{
			// The row id is read from the same field that later rows use for selection and
			// editing; a null cell makes ToString throw.
			ids[i] = this.gridView.GetRowCellValue(selectedRows[i], StringTable.GetString2(-1716773040)).ToString();
			QueryBuilder2 query = new QueryBuilder2();
			query.BeginStatement(QueryBuilder2.QueryMode.UPDATE, this.mainTable);
			// The clicked entry is identified by comparing its Hint with the two Hints set in
			// BuildStatusMenu. If neither matches, no value is added to the statement.
			if (e.Item.Hint == StringTable.GetString2(-1716777903))
			{
				query.AddValue(StringTable.GetString2(-1716757742), true);
			}
			else if (e.Item.Hint == StringTable.GetString2(-1716766739))
			{
				query.AddValue(StringTable.GetString2(-1716757742), false);
			}
			// The UPDATE is limited to the single row whose id field equals ids[i].
			query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), ids[i], string.Empty);
			query.AddToBatch();
			int result = query.ExecuteBatch(out error);
			query = null;
			if (result == 0)
			{
				this.RefreshGrid();
			}
		}
	}
	private void SetupStatusButton()
	{
		DataValidationHelpers.SetDropDownVisibility(this.btnStatus);
	}
	/// <summary>
	/// Maps a caption from the sort combo to the column used in the ORDER BY. Any caption not
	/// listed, including an empty one, falls back to the first grid column's field. For example,
	/// the second caption maps to a field of the same text, which is the default sort set in
	/// SetupGrid. The last branch applies only when the form kind is not aalg, which matches the
	/// sort item that SetupGrid adds only for aale.
	/// </summary>
	private string GetSortColumn(string columnCaption)
	{
		string result = StringTable.GetString2(-1716777434);
		if (columnCaption == StringTable.GetString2(-1716756053))
		{
			result = StringTable.GetString2(-1716777434);
		}
		else if (columnCaption == StringTable.GetString2(-1716756087))
		{
			result = StringTable.GetString2(-1716756087);
		}
		else if (columnCaption == StringTable.GetString2(-1717073209))
		{
			result = StringTable.GetString2(-1717073225);
		}
		else if (columnCaption == StringTable.GetString2(-1716757759))
		{
			result = StringTable.GetString2(-1716760423);
		}
		else if (columnCaption == StringTable.GetString2(-1716776758))
		{
			result = StringTable.GetString2(-1716776758);
		}
		else if (columnCaption == StringTable.GetString2(-1716753098))
		{
			result = StringTable.GetString2(-1716777607);
		}
		else if (columnCaption == StringTable.GetString2(-1716756119))
		{
			result = StringTable.GetString2(-1717073244);
		}
		else if (columnCaption == StringTable.GetString2(-1716738430))
		{
			result = StringTable.GetString2(-1717060469);
		}
		else if (!this.formKind.Equals(FormKinds.aalg) && columnCaption == StringTable.GetString2(-1716553854))
		{
			result = StringTable.GetString2(-1716553854);
		}
		return result;
	}
	/// <summary>
	/// Builds the grid columns, then hides the ones named in Settings2.LabelSlot7. It also fills the sort
	/// and days combos and sets the default date range. Only field names that match a column are
	/// hidden, but every non-empty name goes into hiddenColumns. That keeps unknown entries in the
	/// setting when OnGridColumnDrop saves it again.
	/// </summary>
	private void SetupGrid()
	{
		this.gridMenu = new MenuManager(this);
		this.gridMenu.SetPopupOptions(true, true);
		this.gridMenu.BuildStandardMenu(true, true, true, false, false);
		this.gridMenu.AddActionHandler(new MenuManager.MenuActionHandler(this.OnMenuAction));
		// Columns are added in display order. Two depend on the form kind, one appears only with
		// SELECT access, and one appears only for aale. RefreshGrid binds a DataTable to these
		// fields by name.
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716777434), StringTable.GetString2(-1716777434), 120, false, string.Empty, true, 0);
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716756087), StringTable.GetString2(-1716756087), 120, false, StringTable.GetString2(-1716767683), true, 1);
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717073254), StringTable.GetString2(-1717064595), StringTable.GetString2(-1717064595), 50, false, string.Empty, false, 1);
		if (this.formKind.Equals(FormKinds.aale))
		{
			BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757858), StringTable.GetString2(-1716760423), StringTable.GetString2(-1716760423), 70, false, string.Empty, true, 1);
		}
		else if (this.formKind.Equals(FormKinds.aalg))
		{
			BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757844), StringTable.GetString2(-1716760423), StringTable.GetString2(-1716760423), 70, false, string.Empty, true, 1);
		}
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716776758), StringTable.GetString2(-1716776758), StringTable.GetString2(-1716776758), 150, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716753098), StringTable.GetString2(-1716777607), StringTable.GetString2(-1716777607), 70, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717073290), StringTable.GetString2(-1716816801), StringTable.GetString2(-1716816801), 100, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716756119), StringTable.GetString2(-1716756119), 150, false, string.Empty, true, 1);
		// The amount column is added only when the user has SELECT access to the named object. Its
		// format string ends with Settings2.DecimalPlaces.
		if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717063663), Bootstrapper.AccessLevel.SELECT, false))
		{
			BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716738430), StringTable.GetString2(-1717060469), StringTable.GetString2(-1717060469), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces, true, 1);
		}
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757873), StringTable.GetString2(-1716760410), StringTable.GetString2(-1716760410), 80, false, string.Empty, true, 1);
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757917), StringTable.GetString2(-1716759777), StringTable.GetString2(-1716759777), 80, false, string.Empty, true, 1);
		if (this.formKind.Equals(FormKinds.aale))
		{
			BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716553854), StringTable.GetString2(-1716553848), StringTable.GetString2(-1716553848), 70, false, string.Empty, true, 1);
		}
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757965), StringTable.GetString2(-1716757960), StringTable.GetString2(-1716757960), 80, false, string.Empty, true, 1);
		// This column holds the type field that RefreshGrid reads to fill the status display
		// column, and that OnEditClick and OnDeleteClick pass on as recordType.
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757970), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716755260), 80, false, string.Empty, false, -1);
		BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 80, false, StringTable.GetString2(-1716767579), true, 1);
		// Settings2.LabelSlot7 is a comma-separated list of field names. For example, "a,,b"
		// yields "a" and "b": the empty entry is skipped.
		string[] array = Settings2.LabelSlot7.Split(new char[]
		{
			','
		});
		foreach (string text in array)
		{
			if (!text.Equals(string.Empty))
			{
				this.hiddenColumns.Add(text);
				GridColumn column = this.gridView.Columns.ColumnByFieldName(text);
				if (column != null)
				{
					column.Visible = false;
				}
			}
		}
		// These captions are the keys GetSortColumn looks for, so any item added or renamed here
		// needs a matching branch there.
		this.cmbSortColumn.Properties.Items.Add(StringTable.GetString2(-1716756053));
		this.cmbSortColumn.Properties.Items.Add(StringTable.GetString2(-1716756087));
		if (this.formKind.Equals(FormKinds.aale))
		{
			this.cmbSortColumn.Properties.Items.Add(StringTable.GetString2(-1716757798));
		}
		else if (this.formKind.Equals(FormKinds.aalg))
		{
			this.cmbSortColumn.Properties.Items.Add(StringTable.GetString2(-1716757759));
		}
		this.cmbSortColumn.Properties.Items.Add(StringTable.GetString2(-1716776758));
		this.cmbSortColumn.Properties.Items.Add(StringTable.GetString2(-1716753098));
		this.cmbSortColumn.Properties.Items.Add(StringTable.GetString2(-1716756119));
		if (this.formKind.Equals(FormKinds.aale))
		{
			this.cmbSortColumn.Properties.Items.Add(StringTable.GetString2(-1716553854));
		}
		this.cmbSortColumn.EditValue = StringTable.GetString2(-1716756087);
		// The days combo starts blank and is hidden together with its labels, so RefreshGrid skips
		// the days clause unless EditValue is set somewhere else.
		this.cmbDays.Properties.Items.Add(string.Empty);
		this.cmbDays.Properties.Items.Add(StringTable.GetString2(-1716766763));
		this.cmbDays.Properties.Items.Add(StringTable.GetString2(-1716766731));
		this.cmbDays.Properties.Items.Add(StringTable.GetString2(-1716757986));
		this.cmbDays.Properties.Items.Add(StringTable.GetString2(-1716758011));
		this.cmbDays.Properties.Items.Add(StringTable.GetString2(-1716758004));
		this.cmbDays.EditValue = string.Empty;
		this.lblDays.Visible = false;
		this.cmbDays.Visible = false;
		this.lblDaysSuffix.Visible = false;
		// The default range is the current calendar month. The start is the 1st at midnight, and
		// the end is one second before the 1st of the next month, so in a 30-day month it is the
		// 30th at 23:59:59. Setting these values raises the date-changed handlers, but isLoaded is
		// still false.
		DateTime now = DateTime.Today;
		int year = now.Year;
		now = DateTime.Today;
		DateTime startDate = new DateTime(year, now.Month, 1);
		now = DateTime.Today;
		int year2 = now.Year;
		now = DateTime.Today;
		DateTime endDate = new DateTime(year2, now.Month, 1).AddMonths(1).AddSeconds(-1.0);
		this.dteStartDate.EditValue = startDate;
		this.dteEndDate.EditValue = endDate;
	}
	/// <summary>
	/// Opens the form modally as a picker and hides the buttons that change data. It returns 1 when
	/// OnSelectClick accepted a row, and -1 (the field's initial value) when the dialog was closed
	/// any other way. Callers then read the result through GetSelectedId, GetSelectedCode and
	/// GetSelectedName.
	/// </summary>
	public int ShowSelectionDialog()
	{
		this.isSelectionMode = true;
		this.btnNew.Visible = false;
		this.btnSelect.Visible = true;
		this.btnEdit.Visible = false;
		this.btnDelete.Visible = false;
		this.btnStatus.Visible = false;
		base.ShowDialog();
		return this.selectionResult;
	}
	public void SetSelectedId(string value)
	{
		this.selectedId = value;
	}
	public string GetSelectedId()
	{
		return this.selectedId;
	}
	public void SetSelectedCode(string value)
	{
		this.selectedCode = value;
	}
	public string GetSelectedCode()
	{
		return this.selectedCode;
	}
	public void SetSelectedName(string value)
	{
		this.selectedName = value;
	}
	public string GetSelectedName()
	{
		return this.selectedName;
	}
	/// <summary>
	/// The custom grid menu opens on a right-click only outside selection mode;
	/// OnGridPopupMenuShowing suppresses the grid's built-in menu.
	/// </summary>
	private void OnGridMouseUp(object sender, MouseEventArgs e)
	{
		if (this.isSelectionMode)
		{
			return;
		}
		if (e.Button == MouseButtons.Right)
		{
			this.gridMenu.ShowGridMenu(this.gridControl, e.Location, Control.MousePosition);
		}
	}
	/// <summary>
	/// Maps the menu's action string to the matching button handler. The handlers ignore their
	/// sender and event arguments, so null is passed to both.
	/// </summary>
	private void OnMenuAction(object sender, object action)
	{
		if (action.ToString().Equals(StringTable.GetString2(-1716756260)))
		{
			this.OnNewClick(null, null);
			return;
		}
		if (action.ToString().Equals(StringTable.GetString2(-1716756286)))
		{
			this.OnEditClick(null, null);
			return;
		}
		if (action.ToString().Equals(StringTable.GetString2(-1716756297)))
		{
			this.OnDeleteClick(null, null);
		}
	}
	/// <summary>
	/// Rebuilds the current page. The count query and the data query share the same WHERE clauses
	/// and the same parameter values. The count sets the page total and keeps pageIndex in range,
	/// then the data query adds the sort and paging. Until Load has set isLoaded, it returns at
	/// once, so events raised during setup cost nothing.
	/// </summary>
	public void RefreshGrid()
	{
		if (!this.isLoaded)
		{
			return;
		}
		string dataQuery = string.Empty;
		string countQuery = string.Empty;
		string clause = string.Empty;
		DateTime sinceDate = DateTime.Now;
		int days = 0;
		long totalCount = 0L;
		long totalPages = 0L;
		DateTime endDate = this.dteEndDate.DateTime;
		// A new connection object is created for each query on each refresh, and released to null
		// after use.
		this.countDb = new PostgresAccess(SharedState.CurrentSession);
		this.pageDb = new PostgresAccess(SharedState.CurrentSession);
		// The two queries differ only in their prefix; typeFilter and the suffix are shared, so
		// the count always describes the same rows that are paged.
		dataQuery = StringTable.GetString2(-1717073312) + this.typeFilter + StringTable.GetString2(-1717070372);
		countQuery = StringTable.GetString2(-1717070400) + this.typeFilter + StringTable.GetString2(-1717070372);
		// For the current kind, a status caption picks that group's primary or secondary alias.
		// Anything else, including blank, uses the clause that lists both aliases. An empty
		// formKind adds no status clause.
		if (!this.formKind.Equals(string.Empty))
		{
			if (this.formKind.Equals(FormKinds.aale))
			{
				if (this.cmbStatus.Text.Equals(StringTable.GetString2(-1716757582)))
				{
					clause = StringTable.GetString2(-1717070538) + LocaleAliasTable.AliasGroup02Primary + StringTable.GetString2(-1716738809);
				}
				else if (this.cmbStatus.Text.Equals(StringTable.GetString2(-1716757594)))
				{
					clause = StringTable.GetString2(-1717070538) + LocaleAliasTable.AliasGroup02Secondary + StringTable.GetString2(-1716738809);
				}
				else
				{
					clause = StringTable.GetString2(-1717070552) + LocaleAliasTable.AliasGroup02Primary + StringTable.GetString2(-1716739072) + LocaleAliasTable.AliasGroup02Secondary + StringTable.GetString2(-1716738060);
				}
			}
			else if (this.formKind.Equals(FormKinds.aalg))
			{
				if (this.cmbStatus.Text.Equals(StringTable.GetString2(-1716757582)))
				{
					clause = StringTable.GetString2(-1717070538) + LocaleAliasTable.AliasGroup05Primary + StringTable.GetString2(-1716738809);
				}
				else if (this.cmbStatus.Text.Equals(StringTable.GetString2(-1716757594)))
				{
					clause = StringTable.GetString2(-1717070538) + LocaleAliasTable.AliasGroup05Secondary + StringTable.GetString2(-1716738809);
				}
				else
				{
					clause = StringTable.GetString2(-1717070552) + LocaleAliasTable.AliasGroup05Primary + StringTable.GetString2(-1716739072) + LocaleAliasTable.AliasGroup05Secondary + StringTable.GetString2(-1716738060);
				}
			}
		}
		dataQuery += clause;
		countQuery += clause;
		// A non-blank days value adds a clause and moves sinceDate back from now by that many
		// days: 7 gives now minus 7 days. The matching parameter is bound only when days is
		// greater than 0.
		if (!this.cmbDays.EditValue.ToString().Equals(string.Empty))
		{
			clause = StringTable.GetString2(-1717070584);
			days = Convert.ToInt32(this.cmbDays.EditValue);
			sinceDate = sinceDate.AddDays((double)(days * -1));
			dataQuery += clause;
			countQuery += clause;
		}
		// Two clauses are always appended. The scope clause is appended only when the scope combo
		// has text, although the scope parameter itself is always bound.
		clause = StringTable.GetString2(-1717070626);
		clause += StringTable.GetString2(-1716738301);
		if (!this.cmbScope.Text.Equals(string.Empty))
		{
			clause += StringTable.GetString2(-1717070772);
		}
		dataQuery += clause;
		countQuery += clause;
		this.countDb.Prepare(countQuery);
		// The search text is wrapped on both sides with the same string and bound under five
		// parameter names. The page query repeats the same bindings below, and the two sets must
		// stay identical.
		this.countDb.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338));
		this.countDb.AddParameter(StringTable.GetString2(-1716738380), StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338));
		this.countDb.AddParameter(StringTable.GetString2(-1716738397), StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338));
		this.countDb.AddParameter(StringTable.GetString2(-1716577495), StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338));
		this.countDb.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338));
		this.countDb.AddParameter(StringTable.GetString2(-1717024364), this.cmbScope.EditValue);
		this.countDb.AddParameter(StringTable.GetString2(-1716755217), this.dteStartDate.EditValue);
		// endDate was read once at the top of the method, so both queries use the same value even
		// if the editor changes meanwhile.
		this.countDb.AddParameter(StringTable.GetString2(-1716774203), endDate);
		if (days > 0)
		{
			this.countDb.AddParameter(StringTable.GetString2(-1716738409), sinceDate);
		}
		DataTable dataTable = null;
		// A positive return from Fill ends the refresh, leaving the previous grid data, labels and
		// page buttons unchanged.
		if (this.countDb.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
		{
			return;
		}
		if (dataTable.Rows.Count > 0)
		{
			totalCount = Convert.ToInt64(dataTable.Rows[0][StringTable.GetString2(-1716738430)]);
		}
		this.countDb = null;
		// Page count is the ceiling of totalCount divided by page size. For example, 45 rows with
		// a page size of 20 give 3 pages, and 40 rows give 2. Settings2.PageSize must not be zero.
		if (totalCount % Settings2.PageSize == 0L)
		{
			totalPages = totalCount / Settings2.PageSize;
		}
		else
		{
			totalPages = totalCount / Settings2.PageSize + 1L;
		}
		this.pageCount = totalPages;
		// If the current page lies past the new total, the view goes back to the first page. For
		// example, pageIndex 4 (page 5) with only 3 pages left becomes 0. With 0 pages, any index
		// is reset.
		if (this.pageIndex + 1L > totalPages)
		{
			this.pageIndex = 0L;
		}
		// With 0 or 1 page both page buttons are disabled. The first page disables only Previous,
		// the last page only Next, and middle pages enable both.
		if (totalPages == 1L || totalPages == 0L)
		{
			this.btnPreviousPage.Enabled = false;
			this.btnNextPage.Enabled = false;
		}
		else if (this.pageIndex + 1L == 1L)
		{
			this.btnPreviousPage.Enabled = false;
			this.btnNextPage.Enabled = true;
		}
		else if (this.pageIndex + 1L == this.pageCount)
		{
			this.btnPreviousPage.Enabled = true;
			this.btnNextPage.Enabled = false;
		}
		else
		{
			this.btnPreviousPage.Enabled = true;
			this.btnNextPage.Enabled = true;
		}
		if (totalPages == 0L)
		{
			this.lblPage.Text = StringTable.GetString2(-1716780676);
		}
		else
		{
			// The label shows the one-based page number and the total, so pageIndex 1 of 3 pages
			// displays 2 and 3.
			this.lblPage.Text = StringTable.GetString2(-1716738442) + (this.pageIndex + 1L) + StringTable.GetString2(-1716738437) + totalPages;
		}
		if (totalCount > 0L)
		{
			this.lblRecordCount.Text = StringTable.GetString2(-1716738463) + totalCount + StringTable.GetString2(-1716771655);
		}
		else
		{
			this.lblRecordCount.Text = StringTable.GetString2(-1716738482);
		}
		// Ascending applies only when btnSortAscending is checked; otherwise the sort is
		// descending, which is the state set in OnFormLoad.
		if (this.btnSortAscending.Checked)
		{
			dataQuery = dataQuery + StringTable.GetString2(-1716738519) + this.GetSortColumn(this.cmbSortColumn.Text) + StringTable.GetString2(-1716738536);
		}
		else
		{
			dataQuery = dataQuery + StringTable.GetString2(-1716738519) + this.GetSortColumn(this.cmbSortColumn.Text) + StringTable.GetString2(-1716738548);
		}
		// Appends Settings2.PageSize and the product pageIndex * Settings2.PageSize. With a page
		// size of 20, the third page (pageIndex 2) gets 20 and 40.
		dataQuery = dataQuery + StringTable.GetString2(-1716739585) + Settings2.PageSize + StringTable.GetString2(-1716739614) + this.pageIndex * Settings2.PageSize + StringTable.GetString2(-1716768566);
		this.pageDb.Prepare(dataQuery);
		this.pageDb.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338));
		this.pageDb.AddParameter(StringTable.GetString2(-1716738380), StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338));
		this.pageDb.AddParameter(StringTable.GetString2(-1716738397), StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338));
		this.pageDb.AddParameter(StringTable.GetString2(-1716577495), StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338));
		this.pageDb.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + this.txtSearch.Text + StringTable.GetString2(-1716738338));
		this.pageDb.AddParameter(StringTable.GetString2(-1717024364), this.cmbScope.EditValue);
		this.pageDb.AddParameter(StringTable.GetString2(-1716755217), this.dteStartDate.EditValue);
		this.pageDb.AddParameter(StringTable.GetString2(-1716774203), endDate);
		if (days > 0)
		{
			this.pageDb.AddParameter(StringTable.GetString2(-1716738409), sinceDate);
		}
		dataTable = null;
		if (this.pageDb.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
		{
			return;
		}
		// The display column for status is filled here on the client. It shows the secondary
		// caption only when the type field equals the secondary alias of the form kind's group.
		// OnGridClick reads this column to enable or disable the status button.
		dataTable.Columns.Add(StringTable.GetString2(-1716757960), typeof(string));
		int rowIndex = 0;
		// rowIndex advances with the foreach so that each computed caption is written back into
		// the row just tested.
		foreach (DataRow dataRow in dataTable.Rows)
		{
			if (BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]).Equals(this.formKind.Equals(FormKinds.aalg) ? LocaleAliasTable.AliasGroup05Secondary : LocaleAliasTable.AliasGroup02Secondary))
			{
				dataTable.Rows[rowIndex][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757594);
			}
			else
			{
				dataTable.Rows[rowIndex][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757582);
			}
			rowIndex++;
		}
		// The first selected row handle is saved before the data source is replaced, and -1 is
		// used when nothing is selected and indexing throws. After rebinding, the same handle is
		// selected again, which points to the same position in the new page and not necessarily to
		// the same record.
		int selectedRow;
		try
		{
			selectedRow = this.gridView.GetSelectedRows()[0];
		}
		catch (Exception)
		{
			selectedRow = -1;
		}
		// Multi-row selection is turned on here because OnDeleteClick and OnStatusMenuItemClick
		// act on every selected row.
		this.gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
		this.gridView.OptionsSelection.MultiSelect = true;
		this.gridControl.DataSource = dataTable;
		this.pageDb = null;
		this.gridView.ClearSelection();
		this.gridView.SelectRow(selectedRow);
		this.pageDb = null;
	}
	/// <summary>
	/// Stretches the search box so that the search and clear buttons fit in the 120 pixels on the
	/// right, with 5-pixel gaps. Layout errors during resizing are ignored.
	/// </summary>
	private void OnFormResize(object sender, EventArgs e)
	{
		try
		{
			this.txtSearch.Width = base.Width - this.txtSearch.Left - 120;
			this.btnSearch.Left = this.txtSearch.Left + this.txtSearch.Width + 5;
			this.btnClearFilter.Left = this.btnSearch.Left + this.btnSearch.Width + 5;
		}
		catch (Exception)
		{
		}
	}
	private void OnSearchClick(object sender, EventArgs e)
	{
		this.RefreshGrid();
	}
	/// <summary>
	/// Previous is disabled on the first page, and RefreshGrid resets an out-of-range index to 0.
	/// </summary>
	private void OnPreviousPageClick(object sender, EventArgs e)
	{
		this.pageIndex -= 1L;
		this.RefreshGrid();
	}
	private void OnNextPageClick(object sender, EventArgs e)
	{
		this.pageIndex += 1L;
		this.RefreshGrid();
	}
	private void OnCloseClick(object sender, EventArgs e)
	{
		base.Close();
	}
	/// <summary>
	/// Resets only the search text and the scope, which goes back to Settings2.ActiveScope. Dates,
	/// status and sort stay as they are.
	/// </summary>
	private void OnClearFilterClick(object sender, EventArgs e)
	{
		this.txtSearch.Text = string.Empty;
		this.cmbScope.EditValue = Settings2.ActiveScope;
		this.RefreshGrid();
	}
	private void OnSortColumnChanged(object sender, EventArgs e)
	{
		this.RefreshGrid();
	}
	/// <summary>
	/// Needs INSERT access. The note returned by the check is handed to the new form as
	/// authorizedBy. The form always receives AliasGroup02Primary. When BeepPlayer.IsFormOpen
	/// reports an existing instance under the MDI parent, the new one is discarded.
	/// </summary>
	private void OnNewClick(object sender, EventArgs e)
	{
		string permissionNote;
		if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717063560), Bootstrapper.AccessLevel.INSERT, true, out permissionNote))
		{
			return;
		}
		BillingForm billingForm = new BillingForm(LocaleAliasTable.AliasGroup02Primary);
		billingForm.authorizedBy = permissionNote;
		if (BeepPlayer.IsFormOpen(billingForm, base.MdiParent, false, true))
		{
			billingForm = null;
			return;
		}
		billingForm.MdiParent = base.MdiParent;
		billingForm.Show();
	}
	/// <summary>
	/// When Settings2.aimr is true, the EDIT check is skipped and permissionNote stays empty. The
	/// first selected row supplies the id and type. Having no selection, or a null cell, shows a
	/// message instead. A non-empty note from GetAuditNote stops the edit and is shown. IsFormOpen
	/// is given recordId, so the open-form check is made per record.
	/// </summary>
	private void OnEditClick(object sender, EventArgs e)
	{
		string permissionNote = string.Empty;
		if (!Settings2.aimr && !this.bootstrapper.HasAccess(StringTable.GetString2(-1717063560), Bootstrapper.AccessLevel.EDIT, true, out permissionNote))
		{
			return;
		}
		int rowHandle = -1;
		string recordId = string.Empty;
		string recordType = string.Empty;
		string message = string.Empty;
		try
		{
			rowHandle = this.gridView.GetSelectedRows()[0];
			recordId = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
			recordType = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
		}
		catch (Exception)
		{
			message = StringTable.GetString2(-1716755775);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		message = this.lookupService.GetAuditNote(recordId, this.mainTable, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
		if (message != string.Empty)
		{
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return;
		}
		BillingForm billingForm = new BillingForm(recordId, recordType);
		billingForm.authorizedBy = permissionNote;
		if (BeepPlayer.IsFormOpen(billingForm, base.MdiParent, false, true, recordId))
		{
			billingForm = null;
			return;
		}
		billingForm.MdiParent = base.MdiParent;
		billingForm.Show();
	}
	/// <summary>
	/// Deletes every selected row after one confirmation. Each row is checked with GetAuditNote
	/// first. A non-empty note stops the loop at once: rows deleted before it stay deleted, and the
	/// grid is not refreshed. Each row gets its own DeleteRecord batch, so one failure does not
	/// roll back the others.
	/// </summary>
	private void OnDeleteClick(object sender, EventArgs e)
	{
		string permissionNote;
		if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717063560), Bootstrapper.AccessLevel.DELETE, true, out permissionNote))
		{
			return;
		}
		string recordId = string.Empty;
		string recordType = string.Empty;
		string uniqueCode = string.Empty;
		string message = string.Empty;
		int count = 0;
		if (this.gridView.GetSelectedRows().Length == 0)
		{
			message = StringTable.GetString2(-1716598283);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		message = string.Format(StringTable.GetString2(-1716595450), new object[0]);
		if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
		{
			return;
		}
		foreach (int rowHandle in this.gridView.GetSelectedRows())
		{
			count++;
			recordId = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
			recordType = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
			// The unique code is needed by the Extended-mode usage check in DeleteRecord.
			uniqueCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716840845)).ToString();
			message = this.lookupService.GetAuditNote(recordId, this.mainTable, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
			if (message != string.Empty)
			{
				MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			this.DeleteRecord(true, recordId, recordType, uniqueCode, permissionNote);
		}
		if (count == 0)
		{
			message = StringTable.GetString2(-1716755775);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// After the loop, open report search forms are refreshed as well, so they no longer show
		// the deleted records.
		this.RefreshGrid();
		this.RefreshReportSearchForms();
	}
	/// <summary>
	/// Deletes one record and reverses its effects. Everything is queued onto one QueryBuilder2 and
	/// run by a single ExecuteBatch(out error) call. The order of the queued steps is the order in which
	/// they run. The calculator and binder steps come first, then the detail rows, then the main
	/// row. An audit entry is written only when that call returns 0.
	/// </summary>
	private void DeleteRecord(bool showMessages, string recordId, string recordType, string uniqueCode, string auditNote)
	{
		// Each guard returns without deleting. In Standard mode a non-zero CheckUsage result stops
		// the delete. In Extended mode a non-zero CheckBatchUsage result stops it, unless
		// Settings2.ailc equals the compared string, in which case that check is skipped. Document
		// status 2 also stops it, with a message only when showMessages is true, and so does a
		// LoadAndShowDetails result of 2.
		if (Settings2.aiok == Settings2.ConfigMode.Standard)
		{
			if (this.priceCalculator.CheckUsage(string.Empty, recordId, recordType, string.Empty) != 0)
			{
				return;
			}
		}
		else if (Settings2.aiok == Settings2.ConfigMode.Extended && !Settings2.ailc.Equals(StringTable.GetString2(-1716772351)) && this.priceCalculator.CheckBatchUsage(string.Empty, recordId, recordType, uniqueCode, string.Empty) != 0)
		{
			return;
		}
		if (this.priceCalculator.GetDocumentStatus(recordId, recordType) == 2)
		{
			if (showMessages)
			{
				MessageBox.Show(string.Format(StringTable.GetString2(-1717074050), recordId), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return;
		}
		BeepPlayer.SetProgress(0);
		if (this.transactionRepository.LoadAndShowDetails(recordId, showMessages) == 2)
		{
			return;
		}
		// The SetProgress calls report progress at 0, 30, 50, 80 and 100. The value 100 is reached only
		// on success.
		BeepPlayer.SetProgress(30);
		string error = string.Empty;
		QueryBuilder2 query = new QueryBuilder2();
		// Every helper takes the builder by ref and appends its statements to it. Nothing reaches
		// the database until ExecuteBatch at the end.
		this.lookupBinder.WriteSimpleAuditRecord(recordId, ref query);
		this.priceCalculator.RemoveEntries(recordId, recordType, ref query);
		this.priceCalculator.RemoveDocumentEntries(recordId, recordType, ref query);
		this.ReverseDetails(recordId, ref query);
		BeepPlayer.SetProgress(50);
		this.priceCalculator.RemovePosting(string.Empty, recordId, recordType, PriceCalculator2.PostingKind.DELETE, ref query);
		// The detail rows are deleted before the main row, and both deletes use the same key field
		// compared with recordId.
		query.BeginStatement(QueryBuilder2.QueryMode.DELETEALL, this.detailTable);
		query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), recordId, string.Empty);
		query.AddToBatch();
		BeepPlayer.SetProgress(80);
		query.BeginStatement(QueryBuilder2.QueryMode.DELETEALL, this.mainTable);
		query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), recordId, string.Empty);
		query.AddToBatch();
		int result = query.ExecuteBatch(out error);
		query = null;
		if (result == 0)
		{
			EmptyMarker.WriteAudit(EmptyMarker.AuditAction.SYS, recordType, StringTable.GetString2(-1717074308), string.Empty, recordId, EmptyMarker.AuditSeverity.DELETE, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, auditNote);
			BeepPlayer.SetProgress(100);
			return;
		}
		// On failure no audit entry is written and the progress stays at 80. The error text from
		// ExecuteBatch is shown together with the record id.
		ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), recordId), error);
	}
	/// <summary>
	/// Reads the detail rows of recordId and appends reversal statements for each row to the
	/// caller's builder. If Fill fails or returns no table, nothing is queued and DeleteRecord goes
	/// on with its remaining statements.
	/// </summary>
	private void ReverseDetails(string recordId, ref QueryBuilder2 query)
	{
		string lastCode = string.Empty;
		decimal lastAmount = default(decimal);
		this.detailDb.Prepare(StringTable.GetString2(-1717070822));
		this.detailDb.AddParameter(StringTable.GetString2(-1716759929), recordId);
		DataTable dataTable = null;
		if (this.detailDb.Fill(this.detailTable, ref dataTable, true) > 0)
		{
			return;
		}
		if (dataTable == null)
		{
			return;
		}
		foreach (DataRow dataRow in dataTable.Rows)
		{
			// The per-row value entry depends on the form kind: QueueCostAmount for aale and
			// QueueItemValue for aalg. Both get the same fields and a final zero.
			if (this.formKind.Equals(FormKinds.aale))
			{
				this.priceCalculator.QueueCostAmount(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717075694)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716801753)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717075708)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]), decimal.Zero, ref query);
			}
			else if (this.formKind.Equals(FormKinds.aalg))
			{
				this.priceCalculator.QueueItemValue(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717075694)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716801753)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717075708)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]), decimal.Zero, ref query);
			}
			if (Settings2.aiok == Settings2.ConfigMode.Standard)
			{
				// In Standard mode the stock movement is queued with the row amount negated by
				// multiplying it by -1, so an amount of 5 is queued as -5.
				this.priceCalculator.QueueStockMovement(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716840845)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]), decimal.MinusOne * BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716776633)]), false, ref query);
			}
			else if (Settings2.aiok == Settings2.ConfigMode.Extended)
			{
				// remaining is the row value minus the result of ApplyRate on that value. For
				// example, a value of 100 and a rate result of 15 give 85, which is passed on
				// together with the row's rate.
				decimal remaining = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716729315)]) - this.priceCalculator.ApplyRate(BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716729315)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716553826)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606390)]));
				decimal rate = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716553792)]);
				string accountCode = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716732746)]);
				string uniqueCode = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716840845)]);
				string serialNumber = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]);
				string lineCode = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]);
				decimal amount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]);
				this.priceCalculator.QueueAccountAmount(accountCode, recordId, uniqueCode, lineCode, amount, serialNumber, remaining, rate, ref query);
			}
			// These are overwritten on every row, so after the loop they hold the last row's
			// values only.
			lastCode = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716801753)]);
			lastAmount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717143864)]);
		}
		// A single negated line entry is queued for the last row, so 250 is queued as -250. When
		// there are no rows, lastAmount stays zero and nothing is queued.
		if (lastAmount != decimal.Zero)
		{
			this.priceCalculator.QueueLineAmount(lastCode, lastAmount * decimal.MinusOne, ref query);
		}
		dataTable = null;
	}
	/// <summary>
	/// Keeps the two sort buttons mutually exclusive: checking one unchecks the other, and
	/// unchecking one checks the other. Then the grid reloads in the new direction.
	/// </summary>
	private void OnSortAscendingChanged(object sender, EventArgs e)
	{
		if (this.btnSortAscending.Checked)
		{
			this.btnSortDescending.Checked = false;
		}
		else
		{
			this.btnSortDescending.Checked = true;
		}
		this.RefreshGrid();
	}
	private void OnSortDescendingChanged(object sender, EventArgs e)
	{
		if (this.btnSortDescending.Checked)
		{
			this.btnSortAscending.Checked = false;
		}
		else
		{
			this.btnSortAscending.Checked = true;
		}
		this.RefreshGrid();
	}
	private void OnSearchKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.RefreshGrid();
		}
	}
	/// <summary>
	/// Changing a filter here starts again from the first page. The date handlers do the same; the
	/// search, scope and status handlers keep pageIndex and rely on the clamp in RefreshGrid.
	/// </summary>
	private void OnDaysChanged(object sender, EventArgs e)
	{
		this.pageIndex = 0L;
		this.RefreshGrid();
	}
	private void OnSortColumnKeyDown(object sender, KeyEventArgs e)
	{
	}
	private void OnDaysKeyDown(object sender, KeyEventArgs e)
	{
	}
	/// <summary>
	/// With Ctrl held, focus movement is handed to BeepPlayer.MoveFocus, with cmbDays and btnNew as
	/// the neighbouring controls.
	/// </summary>
	private void OnGridKeyDown(object sender, KeyEventArgs e)
	{
		if (e.Control)
		{
			BeepPlayer.MoveFocus(e.KeyCode, this.cmbDays, this.btnNew);
		}
	}
	private void OnGridEnter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
	}
	/// <summary>
	/// Takes id, code and name from the first selected row. Having no selection, or a null cell in
	/// any of the three fields, shows a message and keeps the dialog open. Only a complete read
	/// sets selectionResult to 1 before closing.
	/// </summary>
	private void OnSelectClick(object sender, EventArgs e)
	{
		int rowHandle = -1;
		string id = string.Empty;
		string code = string.Empty;
		string name = string.Empty;
		try
		{
			rowHandle = this.gridView.GetSelectedRows()[0];
			id = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
			code = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716707029)).ToString();
			name = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716553848)).ToString();
		}
		catch (Exception)
		{
			MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		this.selectionResult = 1;
		this.selectedId = id;
		this.selectedCode = code;
		this.selectedName = name;
		base.Close();
	}
	/// <summary>
	/// A double-click picks a row only while btnSelect is visible, which is only after
	/// ShowSelectionDialog.
	/// </summary>
	private void OnGridDoubleClick(object sender, EventArgs e)
	{
		if (!this.btnSelect.Visible)
		{
			return;
		}
		this.OnSelectClick(null, null);
	}
	private void OnSearchEnter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
	}
	private void OnSortColumnEnter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
	}
	/// <summary>
	/// KeyPreview is set in InitializeComponent, so this runs before the focused control sees the
	/// key.
	/// </summary>
	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		bool handled = true;
		this.HandleShortcut(e.KeyCode, e.Control, ref handled);
		if (!handled)
		{
			e.Handled = handled;
		}
	}
	/// <summary>
	/// F9, F11 and F12 run New, Edit and Delete only while their buttons are enabled and visible,
	/// so they have no effect in selection mode. F5 focuses the search box. F6 focuses the grid and
	/// selects the focused row. Ctrl+End closes the form.
	/// </summary>
	private void HandleShortcut(Keys key, bool control, ref bool handled)
	{
		handled = true;
		switch (key)
		{
		case Keys.F9:
			if (this.btnNew.Enabled && this.btnNew.Visible)
			{
				this.OnNewClick(null, null);
				return;
			}
			break;
		case Keys.F11:
			if (this.btnEdit.Enabled && this.btnEdit.Visible)
			{
				this.OnEditClick(null, null);
				return;
			}
			break;
		case Keys.F12:
			if (this.btnDelete.Enabled && this.btnDelete.Visible)
			{
				this.OnDeleteClick(null, null);
				return;
			}
			break;
		case Keys.F5:
			this.txtSearch.Focus();
			return;
		case Keys.F6:
		{
			this.gridControl.Focus();
			int focusedDataSourceRowIndex = this.gridView.FocusedRowHandle;
			this.gridView.SelectRow(focusedDataSourceRowIndex);
			this.gridView.FocusedRowHandle = focusedDataSourceRowIndex;
			return;
		}
		case Keys.End:
			if (control)
			{
				this.OnCloseClick(null, null);
				return;
			}
			break;
		}
		handled = true;
	}
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
	private void OnScopeChanged(object sender, EventArgs e)
	{
		this.RefreshGrid();
	}
	private void OnGridPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	private void OnStatusChanged(object sender, EventArgs e)
	{
		this.RefreshGrid();
	}
	/// <summary>
	/// Remembers the first selected handle and sets the status button from the row's display
	/// caption, as filled in by RefreshGrid. The secondary caption disables it and the primary
	/// caption enables it. A click with no selection throws inside the try block, and the button is
	/// left as it was.
	/// </summary>
	private void OnGridClick(object sender, EventArgs e)
	{
		string status = string.Empty;
		try
		{
			this.selectedRowHandle = this.gridView.GetSelectedRows()[0];
			status = this.gridView.GetRowCellValue(this.selectedRowHandle, StringTable.GetString2(-1716757960)).ToString();
			if (status.Equals(StringTable.GetString2(-1716757594)))
			{
				this.btnStatus.Enabled = false;
			}
			else if (status.Equals(StringTable.GetString2(-1716757582)))
			{
				this.btnStatus.Enabled = true;
			}
		}
		catch (Exception)
		{
		}
	}
	private void OnSearchTextChanged(object sender, EventArgs e)
	{
	}
	private void OnStartDateChanged(object sender, EventArgs e)
	{
		this.pageIndex = 0L;
		this.RefreshGrid();
	}
	private void OnEndDateChanged(object sender, EventArgs e)
	{
		this.pageIndex = 0L;
		this.RefreshGrid();
	}
	private void OnStatusButtonClick(object sender, EventArgs e)
	{
		this.btnStatus.ShowDropDown();
	}
	/// <summary>
	/// Looks through every open form by index and refreshes each one whose Name matches, casting it
	/// to ReportSearchForm2.
	/// </summary>
	private void RefreshReportSearchForms()
	{
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form form = Application.OpenForms[i];
			if (form.Name.Equals(StringTable.GetString2(-1717072757)))
			{
				((ReportSearchForm2)form).RefreshData();
			}
		}
	}
	/// <summary>
	/// When a dragged column ends up hidden, its field name is added to hiddenColumns. The whole
	/// list is then joined and saved to the setting and the local database, including names from
	/// the setting that match no column.
	/// </summary>
	private void OnGridColumnDrop(object sender, DragObjectDropEventArgs e)
	{
		string fieldName = ((GridColumn)e.DragObject).FieldName;
		if (!((GridColumn)e.DragObject).Visible)
		{
			this.hiddenColumns.Add(fieldName);
		}
		string[] value = this.hiddenColumns.ToArray();
		Settings2.LabelSlot7 = string.Join(StringTable.GetString2(-1716766670), value);
		this.localDb.UpdateValue(StringTable.GetString2(-1716687081), Settings2.LabelSlot7);
	}
	/// <summary>
	/// The picker edits the setting string directly. It is stored and saved only when the picker
	/// reports confirmation.
	/// </summary>
	private void OnColumnsClick(object sender, EventArgs e)
	{
		ItemPickerForm itemPicker = new ItemPickerForm(Settings2.LabelSlot7);
		itemPicker.ShowDialog();
		if (itemPicker.WasConfirmed())
		{
			Settings2.LabelSlot7 = itemPicker.GetResult();
			this.localDb.UpdateValue(StringTable.GetString2(-1716687081), Settings2.LabelSlot7);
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
	/// Creates the filter panel docked at the top, the grid filling the middle and the button bar
	/// at the bottom, and wires every event handler used above. cmbStatus and its label are created
	/// hidden, so the status text stays blank and RefreshGrid uses the clause that covers both
	/// aliases.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RecordBrowserForm3));
		this.btnEdit = new SimpleButton();
		this.pnlFilter = new PanelControl();
		this.btnColumns = new SimpleButton();
		this.dteStartDate = new DateEdit();
		this.dteEndDate = new DateEdit();
		this.lblDateSeparator = new Label();
		this.lblDateRange = new Label();
		this.cmbStatus = new ComboBoxEdit();
		this.lblStatus = new Label();
		this.lblScope = new Label();
		this.cmbScope = new ComboBoxEdit();
		this.lblDaysSuffix = new Label();
		this.cmbDays = new ComboBoxEdit();
		this.lblDays = new Label();
		this.btnSortDescending = new CheckButton();
		this.btnSortAscending = new CheckButton();
		this.cmbSortColumn = new ComboBoxEdit();
		this.lblSortColumn = new Label();
		this.btnClearFilter = new SimpleButton();
		this.btnSearch = new SimpleButton();
		this.lblRecordCount = new Label();
		this.txtSearch = new TextEdit();
		this.lblSearch = new Label();
		this.lblPage = new Label();
		this.gridControl = new GridControl();
		this.gridView = new GridView();
		this.pnlButtons = new PanelControl();
		this.btnStatus = new DropDownButton();
		this.pnlRightButtons = new Panel();
		this.btnSelect = new SimpleButton();
		this.btnClose = new SimpleButton();
		this.btnDelete = new SimpleButton();
		this.btnNew = new SimpleButton();
		this.btnNextPage = new SimpleButton();
		this.btnPreviousPage = new SimpleButton();
		this.pnlGrid = new PanelControl();
		this.pnlMain = new PanelControl();
		((ISupportInitialize)this.pnlFilter).BeginInit();
		this.pnlFilter.SuspendLayout();
		((ISupportInitialize)this.dteStartDate.Properties.VistaTimeProperties).BeginInit();
		((ISupportInitialize)this.dteStartDate.Properties).BeginInit();
		((ISupportInitialize)this.dteEndDate.Properties.VistaTimeProperties).BeginInit();
		((ISupportInitialize)this.dteEndDate.Properties).BeginInit();
		((ISupportInitialize)this.cmbStatus.Properties).BeginInit();
		((ISupportInitialize)this.cmbScope.Properties).BeginInit();
		((ISupportInitialize)this.cmbDays.Properties).BeginInit();
		((ISupportInitialize)this.cmbSortColumn.Properties).BeginInit();
		((ISupportInitialize)this.txtSearch.Properties).BeginInit();
		((ISupportInitialize)this.gridControl).BeginInit();
		((ISupportInitialize)this.gridView).BeginInit();
		((ISupportInitialize)this.pnlButtons).BeginInit();
		this.pnlButtons.SuspendLayout();
		this.pnlRightButtons.SuspendLayout();
		((ISupportInitialize)this.pnlGrid).BeginInit();
		this.pnlGrid.SuspendLayout();
		((ISupportInitialize)this.pnlMain).BeginInit();
		this.pnlMain.SuspendLayout();
		base.SuspendLayout();
		this.btnEdit.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716752913));
		this.btnEdit.Location = new Point(258, 6);
		this.btnEdit.Name = StringTable.GetString2(-1716752933);
		this.btnEdit.Size = new Size(84, 24);
		this.btnEdit.TabIndex = 4;
		this.btnEdit.Text = StringTable.GetString2(-1716739652);
		this.btnEdit.Click += new EventHandler(this.OnEditClick);
		this.pnlFilter.BorderStyle = BorderStyles.NoBorder;
		this.pnlFilter.Controls.Add(this.btnColumns);
		this.pnlFilter.Controls.Add(this.dteStartDate);
		this.pnlFilter.Controls.Add(this.dteEndDate);
		this.pnlFilter.Controls.Add(this.lblDateSeparator);
		this.pnlFilter.Controls.Add(this.lblDateRange);
		this.pnlFilter.Controls.Add(this.cmbStatus);
		this.pnlFilter.Controls.Add(this.lblStatus);
		this.pnlFilter.Controls.Add(this.lblScope);
		this.pnlFilter.Controls.Add(this.cmbScope);
		this.pnlFilter.Controls.Add(this.lblDaysSuffix);
		this.pnlFilter.Controls.Add(this.cmbDays);
		this.pnlFilter.Controls.Add(this.lblDays);
		this.pnlFilter.Controls.Add(this.btnSortDescending);
		this.pnlFilter.Controls.Add(this.btnSortAscending);
		this.pnlFilter.Controls.Add(this.cmbSortColumn);
		this.pnlFilter.Controls.Add(this.lblSortColumn);
		this.pnlFilter.Controls.Add(this.btnClearFilter);
		this.pnlFilter.Controls.Add(this.btnSearch);
		this.pnlFilter.Controls.Add(this.lblRecordCount);
		this.pnlFilter.Controls.Add(this.txtSearch);
		this.pnlFilter.Controls.Add(this.lblSearch);
		this.pnlFilter.Dock = DockStyle.Top;
		this.pnlFilter.Location = new Point(0, 0);
		this.pnlFilter.Name = StringTable.GetString2(-1716773412);
		this.pnlFilter.Size = new Size(864, 98);
		this.pnlFilter.TabIndex = 0;
		this.btnColumns.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.btnColumns.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716558103));
		this.btnColumns.Location = new Point(830, 70);
		this.btnColumns.Name = StringTable.GetString2(-1716558143);
		this.btnColumns.Size = new Size(27, 22);
		this.btnColumns.TabIndex = 74;
		this.btnColumns.TabStop = false;
		this.btnColumns.Click += new EventHandler(this.OnColumnsClick);
		this.dteStartDate.EditValue = null;
		this.dteStartDate.Location = new Point(458, 39);
		this.dteStartDate.Name = StringTable.GetString2(-1716754667);
		this.dteStartDate.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.dteStartDate.Properties.Appearance.Options.UseFont = true;
		this.dteStartDate.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dteStartDate.Properties.ValidateOnEnterKey = true;
		this.dteStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dteStartDate.Size = new Size(118, 20);
		this.dteStartDate.TabIndex = 14;
		this.dteStartDate.EditValueChanged += new EventHandler(this.OnStartDateChanged);
		this.dteEndDate.EditValue = null;
		this.dteEndDate.Location = new Point(612, 39);
		this.dteEndDate.Name = StringTable.GetString2(-1716754649);
		this.dteEndDate.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.dteEndDate.Properties.Appearance.Options.UseFont = true;
		this.dteEndDate.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dteEndDate.Properties.ValidateOnEnterKey = true;
		this.dteEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dteEndDate.Size = new Size(118, 20);
		this.dteEndDate.TabIndex = 15;
		this.dteEndDate.EditValueChanged += new EventHandler(this.OnEndDateChanged);
		this.lblDateSeparator.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lblDateSeparator.Location = new Point(582, 39);
		this.lblDateSeparator.Name = StringTable.GetString2(-1716749247);
		this.lblDateSeparator.Size = new Size(26, 18);
		this.lblDateSeparator.TabIndex = 67;
		this.lblDateSeparator.Text = StringTable.GetString2(-1716754595);
		this.lblDateSeparator.TextAlign = ContentAlignment.MiddleCenter;
		this.lblDateRange.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lblDateRange.Location = new Point(331, 39);
		this.lblDateRange.Name = StringTable.GetString2(-1716750126);
		this.lblDateRange.Size = new Size(121, 18);
		this.lblDateRange.TabIndex = 11;
		this.lblDateRange.Text = StringTable.GetString2(-1716754566);
		this.lblDateRange.TextAlign = ContentAlignment.MiddleRight;
		this.cmbStatus.Location = new Point(168, 179);
		this.cmbStatus.Name = StringTable.GetString2(-1716739680);
		this.cmbStatus.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.cmbStatus.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.cmbStatus.Size = new Size(84, 20);
		this.cmbStatus.TabIndex = 17;
		this.cmbStatus.Visible = false;
		this.cmbStatus.SelectedIndexChanged += new EventHandler(this.OnStatusChanged);
		this.lblStatus.Location = new Point(38, 179);
		this.lblStatus.Name = StringTable.GetString2(-1716739694);
		this.lblStatus.Size = new Size(133, 18);
		this.lblStatus.TabIndex = 10;
		this.lblStatus.Text = StringTable.GetString2(-1716739712);
		this.lblStatus.TextAlign = ContentAlignment.MiddleRight;
		this.lblStatus.Visible = false;
		this.lblScope.Location = new Point(12, 37);
		this.lblScope.Name = StringTable.GetString2(-1716750198);
		this.lblScope.Size = new Size(96, 18);
		this.lblScope.TabIndex = 4;
		this.lblScope.Text = StringTable.GetString2(-1716558257);
		this.lblScope.TextAlign = ContentAlignment.MiddleRight;
		this.cmbScope.Location = new Point(114, 37);
		this.cmbScope.Name = StringTable.GetString2(-1716762426);
		this.cmbScope.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.cmbScope.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.cmbScope.Properties.ValidateOnEnterKey = true;
		this.cmbScope.Size = new Size(150, 20);
		this.cmbScope.TabIndex = 5;
		this.cmbScope.SelectedIndexChanged += new EventHandler(this.OnScopeChanged);
		this.lblDaysSuffix.Location = new Point(438, 180);
		this.lblDaysSuffix.Name = StringTable.GetString2(-1716750243);
		this.lblDaysSuffix.Size = new Size(133, 18);
		this.lblDaysSuffix.TabIndex = 8;
		this.lblDaysSuffix.Text = StringTable.GetString2(-1716739743);
		this.lblDaysSuffix.TextAlign = ContentAlignment.MiddleLeft;
		this.cmbDays.Location = new Point(388, 180);
		this.cmbDays.Name = StringTable.GetString2(-1716739747);
		this.cmbDays.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.cmbDays.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.cmbDays.Size = new Size(44, 20);
		this.cmbDays.TabIndex = 7;
		this.cmbDays.SelectedIndexChanged += new EventHandler(this.OnDaysChanged);
		this.cmbDays.KeyDown += new KeyEventHandler(this.OnDaysKeyDown);
		this.lblDays.Location = new Point(255, 180);
		this.lblDays.Name = StringTable.GetString2(-1716750211);
		this.lblDays.Size = new Size(136, 18);
		this.lblDays.TabIndex = 12;
		this.lblDays.Text = StringTable.GetString2(-1716739775);
		this.lblDays.TextAlign = ContentAlignment.MiddleRight;
		this.btnSortDescending.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739805));
		this.btnSortDescending.ImageLocation = ImageLocation.MiddleCenter;
		this.btnSortDescending.Location = new Point(295, 59);
		this.btnSortDescending.Name = StringTable.GetString2(-1716739812);
		this.btnSortDescending.Size = new Size(27, 25);
		this.btnSortDescending.TabIndex = 9;
		this.btnSortDescending.CheckedChanged += new EventHandler(this.OnSortDescendingChanged);
		this.btnSortAscending.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739829));
		this.btnSortAscending.ImageLocation = ImageLocation.MiddleCenter;
		this.btnSortAscending.Location = new Point(268, 59);
		this.btnSortAscending.Name = StringTable.GetString2(-1716739867);
		this.btnSortAscending.Size = new Size(27, 25);
		this.btnSortAscending.TabIndex = 8;
		this.btnSortAscending.CheckedChanged += new EventHandler(this.OnSortAscendingChanged);
		this.cmbSortColumn.Location = new Point(114, 62);
		this.cmbSortColumn.Name = StringTable.GetString2(-1716739883);
		this.cmbSortColumn.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.cmbSortColumn.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.cmbSortColumn.Size = new Size(150, 20);
		this.cmbSortColumn.TabIndex = 7;
		this.cmbSortColumn.SelectedIndexChanged += new EventHandler(this.OnSortColumnChanged);
		this.cmbSortColumn.Enter += new EventHandler(this.OnSortColumnEnter);
		this.cmbSortColumn.KeyDown += new KeyEventHandler(this.OnSortColumnKeyDown);
		this.lblSortColumn.Location = new Point(12, 62);
		this.lblSortColumn.Name = StringTable.GetString2(-1716763804);
		this.lblSortColumn.Size = new Size(96, 18);
		this.lblSortColumn.TabIndex = 6;
		this.lblSortColumn.Text = StringTable.GetString2(-1716739879);
		this.lblSortColumn.TextAlign = ContentAlignment.MiddleRight;
		this.btnClearFilter.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739917));
		this.btnClearFilter.ImageLocation = ImageLocation.MiddleCenter;
		this.btnClearFilter.Location = new Point(693, 10);
		this.btnClearFilter.Name = StringTable.GetString2(-1716739924);
		this.btnClearFilter.Size = new Size(42, 24);
		this.btnClearFilter.TabIndex = 3;
		this.btnClearFilter.Click += new EventHandler(this.OnClearFilterClick);
		this.btnSearch.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739941));
		this.btnSearch.ImageLocation = ImageLocation.MiddleCenter;
		this.btnSearch.Location = new Point(648, 10);
		this.btnSearch.Name = StringTable.GetString2(-1716739977);
		this.btnSearch.Size = new Size(42, 24);
		this.btnSearch.TabIndex = 2;
		this.btnSearch.Click += new EventHandler(this.OnSearchClick);
		this.lblRecordCount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.lblRecordCount.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.lblRecordCount.Location = new Point(555, 70);
		this.lblRecordCount.Name = StringTable.GetString2(-1716739975);
		this.lblRecordCount.Size = new Size(265, 18);
		this.lblRecordCount.TabIndex = 13;
		this.lblRecordCount.Text = StringTable.GetString2(-1716738482);
		this.lblRecordCount.TextAlign = ContentAlignment.MiddleRight;
		this.txtSearch.Location = new Point(114, 12);
		this.txtSearch.Name = StringTable.GetString2(-1716739987);
		this.txtSearch.Size = new Size(530, 20);
		this.txtSearch.TabIndex = 1;
		this.txtSearch.EditValueChanged += new EventHandler(this.OnSearchTextChanged);
		this.txtSearch.Enter += new EventHandler(this.OnSearchEnter);
		this.txtSearch.KeyDown += new KeyEventHandler(this.OnSearchKeyDown);
		this.lblSearch.Location = new Point(12, 12);
		this.lblSearch.Name = StringTable.GetString2(-1716750159);
		this.lblSearch.Size = new Size(96, 18);
		this.lblSearch.TabIndex = 0;
		this.lblSearch.Text = StringTable.GetString2(-1716740004);
		this.lblSearch.TextAlign = ContentAlignment.MiddleRight;
		this.lblPage.Location = new Point(39, 10);
		this.lblPage.Name = StringTable.GetString2(-1716740023);
		this.lblPage.Size = new Size(72, 18);
		this.lblPage.TabIndex = 1;
		this.lblPage.Text = StringTable.GetString2(-1716740039);
		this.lblPage.TextAlign = ContentAlignment.MiddleCenter;
		this.gridControl.Dock = DockStyle.Fill;
		this.gridControl.Location = new Point(0, 0);
		this.gridControl.MainView = this.gridView;
		this.gridControl.Name = StringTable.GetString2(-1716756042);
		this.gridControl.Size = new Size(864, 339);
		this.gridControl.TabIndex = 0;
		this.gridControl.ViewCollection.AddRange(new BaseView[]
		{
			this.gridView
		});
		this.gridControl.Click += new EventHandler(this.OnGridClick);
		this.gridControl.DoubleClick += new EventHandler(this.OnGridDoubleClick);
		this.gridControl.Enter += new EventHandler(this.OnGridEnter);
		this.gridControl.KeyDown += new KeyEventHandler(this.OnGridKeyDown);
		this.gridView.GridControl = this.gridControl;
		this.gridView.Name = StringTable.GetString2(-1716756039);
		this.gridView.OptionsView.ColumnAutoWidth = false;
		this.gridView.OptionsView.ShowGroupPanel = false;
		this.gridView.DragObjectDrop += new DragObjectDropEventHandler(this.OnGridColumnDrop);
		this.gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.OnGridPopupMenuShowing);
		this.gridView.MouseUp += new MouseEventHandler(this.OnGridMouseUp);
		this.pnlButtons.BorderStyle = BorderStyles.NoBorder;
		this.pnlButtons.Controls.Add(this.btnStatus);
		this.pnlButtons.Controls.Add(this.lblPage);
		this.pnlButtons.Controls.Add(this.btnEdit);
		this.pnlButtons.Controls.Add(this.pnlRightButtons);
		this.pnlButtons.Controls.Add(this.btnDelete);
		this.pnlButtons.Controls.Add(this.btnNew);
		this.pnlButtons.Controls.Add(this.btnNextPage);
		this.pnlButtons.Controls.Add(this.btnPreviousPage);
		this.pnlButtons.Dock = DockStyle.Bottom;
		this.pnlButtons.Location = new Point(0, 339);
		this.pnlButtons.Name = StringTable.GetString2(-1716754861);
		this.pnlButtons.Size = new Size(864, 36);
		this.pnlButtons.TabIndex = 1;
		this.btnStatus.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716740055));
		this.btnStatus.Location = new Point(438, 6);
		this.btnStatus.Name = StringTable.GetString2(-1716740090);
		this.btnStatus.Size = new Size(136, 24);
		this.btnStatus.TabIndex = 6;
		this.btnStatus.Text = StringTable.GetString2(-1716740087);
		this.btnStatus.Click += new EventHandler(this.OnStatusButtonClick);
		this.pnlRightButtons.Controls.Add(this.btnSelect);
		this.pnlRightButtons.Controls.Add(this.btnClose);
		this.pnlRightButtons.Dock = DockStyle.Right;
		this.pnlRightButtons.Location = new Point(678, 0);
		this.pnlRightButtons.Name = StringTable.GetString2(-1716762223);
		this.pnlRightButtons.Size = new Size(186, 36);
		this.pnlRightButtons.TabIndex = 7;
		this.btnSelect.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739101));
		this.btnSelect.Location = new Point(6, 6);
		this.btnSelect.Name = StringTable.GetString2(-1716739106);
		this.btnSelect.Size = new Size(84, 24);
		this.btnSelect.TabIndex = 0;
		this.btnSelect.Text = StringTable.GetString2(-1716739121);
		this.btnSelect.Click += new EventHandler(this.OnSelectClick);
		this.btnClose.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
		this.btnClose.Location = new Point(95, 6);
		this.btnClose.Name = StringTable.GetString2(-1716754758);
		this.btnClose.Size = new Size(84, 24);
		this.btnClose.TabIndex = 1;
		this.btnClose.Text = StringTable.GetString2(-1716754773);
		this.btnClose.Click += new EventHandler(this.OnCloseClick);
		this.btnDelete.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716755963));
		this.btnDelete.Location = new Point(348, 6);
		this.btnDelete.Name = StringTable.GetString2(-1716765294);
		this.btnDelete.Size = new Size(84, 24);
		this.btnDelete.TabIndex = 5;
		this.btnDelete.Text = StringTable.GetString2(-1716739149);
		this.btnDelete.Click += new EventHandler(this.OnDeleteClick);
		this.btnNew.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716752963));
		this.btnNew.Location = new Point(168, 6);
		this.btnNew.Name = StringTable.GetString2(-1716752983);
		this.btnNew.Size = new Size(84, 24);
		this.btnNew.TabIndex = 3;
		this.btnNew.Text = StringTable.GetString2(-1716739162);
		this.btnNew.Click += new EventHandler(this.OnNewClick);
		this.btnNextPage.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739160));
		this.btnNextPage.Location = new Point(114, 6);
		this.btnNextPage.Name = StringTable.GetString2(-1716739199);
		this.btnNextPage.Size = new Size(30, 23);
		this.btnNextPage.TabIndex = 2;
		this.btnNextPage.Click += new EventHandler(this.OnNextPageClick);
		this.btnPreviousPage.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739216));
		this.btnPreviousPage.Location = new Point(6, 6);
		this.btnPreviousPage.Name = StringTable.GetString2(-1716739223);
		this.btnPreviousPage.Size = new Size(30, 23);
		this.btnPreviousPage.TabIndex = 0;
		this.btnPreviousPage.Click += new EventHandler(this.OnPreviousPageClick);
		this.pnlGrid.BorderStyle = BorderStyles.NoBorder;
		this.pnlGrid.Controls.Add(this.gridControl);
		this.pnlGrid.Controls.Add(this.pnlButtons);
		this.pnlGrid.Dock = DockStyle.Fill;
		this.pnlGrid.Location = new Point(0, 98);
		this.pnlGrid.Name = StringTable.GetString2(-1716739240);
		this.pnlGrid.Size = new Size(864, 375);
		this.pnlGrid.TabIndex = 1;
		this.pnlMain.BorderStyle = BorderStyles.NoBorder;
		this.pnlMain.Controls.Add(this.pnlGrid);
		this.pnlMain.Controls.Add(this.pnlFilter);
		this.pnlMain.Dock = DockStyle.Fill;
		this.pnlMain.Location = new Point(0, 0);
		this.pnlMain.Name = StringTable.GetString2(-1716739276);
		this.pnlMain.Size = new Size(864, 473);
		this.pnlMain.TabIndex = 0;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(864, 473);
		base.Controls.Add(this.pnlMain);
		base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.KeyPreview = true;
		base.Name = StringTable.GetString2(-1717063667);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1717073161);
		this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
		base.Load += new EventHandler(this.OnFormLoad);
		base.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
		base.Resize += new EventHandler(this.OnFormResize);
		((ISupportInitialize)this.pnlFilter).EndInit();
		this.pnlFilter.ResumeLayout(false);
		((ISupportInitialize)this.dteStartDate.Properties.VistaTimeProperties).EndInit();
		((ISupportInitialize)this.dteStartDate.Properties).EndInit();
		((ISupportInitialize)this.dteEndDate.Properties.VistaTimeProperties).EndInit();
		((ISupportInitialize)this.dteEndDate.Properties).EndInit();
		((ISupportInitialize)this.cmbStatus.Properties).EndInit();
		((ISupportInitialize)this.cmbScope.Properties).EndInit();
		((ISupportInitialize)this.cmbDays.Properties).EndInit();
		((ISupportInitialize)this.cmbSortColumn.Properties).EndInit();
		((ISupportInitialize)this.txtSearch.Properties).EndInit();
		((ISupportInitialize)this.gridControl).EndInit();
		((ISupportInitialize)this.gridView).EndInit();
		((ISupportInitialize)this.pnlButtons).EndInit();
		this.pnlButtons.ResumeLayout(false);
		this.pnlRightButtons.ResumeLayout(false);
		((ISupportInitialize)this.pnlGrid).EndInit();
		this.pnlGrid.ResumeLayout(false);
		((ISupportInitialize)this.pnlMain).EndInit();
		this.pnlMain.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	private PostgresAccess detailDb;

	private PostgresAccess pageDb;

	private PostgresAccess countDb;

	private TransactionRepository transactionRepository;

	/// <summary>
	/// Page total from the last successful count. RefreshGrid compares against it to disable Next
	/// on the last page.
	/// </summary>
	private long pageCount;

	/// <summary>
	/// Zero-based index of the page shown. The page buttons change it, some filter handlers reset
	/// it, and RefreshGrid keeps it below the page total.
	/// </summary>
	private long pageIndex;

	/// <summary>
	/// Gate for RefreshGrid; it becomes true in OnFormLoad after the grid and menus are built.
	/// </summary>
	private bool isLoaded = false;

	/// <summary>
	/// Set only by ShowSelectionDialog. It hides the status button and blocks the grid context
	/// menu.
	/// </summary>
	private bool isSelectionMode = false;

	/// <summary>
	/// Local store where the hidden-column setting is saved; its connection is opened in the
	/// constructor.
	/// </summary>
	private SqliteDatabase2 localDb = new SqliteDatabase2();

	private PriceCalculator2 priceCalculator;

	private LookupService lookupService;

	private LookupBinder lookupBinder;

	/// <summary>
	/// Main record table, used for the status UPDATE, the audit-note lookups and the final delete.
	/// </summary>
	private string mainTable = StringTable.GetString2(-1717014444);

	/// <summary>
	/// Detail table, read by ReverseDetails and cleared by DeleteRecord before the main row.
	/// </summary>
	private string detailTable = StringTable.GetString2(-1717063388);

	private string formKind = string.Empty;

	/// <summary>
	/// Type fragment set in OnFormLoad per form kind and placed into both RefreshGrid queries.
	/// </summary>
	private string typeFilter = string.Empty;

	private Bootstrapper bootstrapper;

	/// <summary>
	/// -1 until OnSelectClick reads a row, then 1; ShowSelectionDialog returns it.
	/// </summary>
	private int selectionResult = -1;

	private string selectedId = string.Empty;

	private string selectedCode = string.Empty;

	private string selectedName = string.Empty;

	/// <summary>
	/// Written only by OnGridClick.
	/// </summary>
	private int selectedRowHandle = -1;

	private MenuManager gridMenu;

	private MenuManager actionMenu;

	/// <summary>
	/// Field names hidden from the grid. It is seeded from the setting in SetupGrid and saved again
	/// by OnGridColumnDrop.
	/// </summary>
	private List<string> hiddenColumns = new List<string>();

	private IContainer components;

	private SimpleButton btnEdit;

	private PanelControl pnlFilter;

	private ComboBoxEdit cmbSortColumn;

	private Label lblSortColumn;

	private SimpleButton btnClearFilter;

	private SimpleButton btnSearch;

	private Label lblRecordCount;

	private TextEdit txtSearch;

	private Label lblSearch;

	private Label lblPage;

	private GridControl gridControl;

	private GridView gridView;

	private PanelControl pnlButtons;

	private Panel pnlRightButtons;

	private SimpleButton btnSelect;

	private SimpleButton btnClose;

	private SimpleButton btnDelete;

	private SimpleButton btnNew;

	private SimpleButton btnNextPage;

	private SimpleButton btnPreviousPage;

	private PanelControl pnlGrid;

	private PanelControl pnlMain;

	private CheckButton btnSortAscending;

	private CheckButton btnSortDescending;

	private ComboBoxEdit cmbDays;

	private Label lblDays;

	private Label lblDaysSuffix;

	private ComboBoxEdit cmbScope;

	private Label lblScope;

	private ComboBoxEdit cmbStatus;

	private Label lblStatus;

	private DateEdit dteStartDate;

	private DateEdit dteEndDate;

	private Label lblDateSeparator;

	private Label lblDateRange;

	private DropDownButton btnStatus;

	private SimpleButton btnColumns;

	/// <summary>
	/// Created with the form. BuildStatusMenu attaches it to this form and registers the status
	/// entries with it.
	/// </summary>
	private BarManager barManager = new BarManager();

	private PopupMenu statusPopup = new PopupMenu();
}
