/*
 * Edits one entry document: a header (code, date, warehouse, account, notes) plus detail lines in
 * a DevExpress grid, and a separate in-memory table of serial entries tied to those lines by
 * detail id. LoadRecord reads the header, serials and lines into detailTable and serialTable. Grid
 * event handlers keep each row's price, unit ratio, subtotal and row-state marker current, and
 * RecalculateTotals rolls them into the total boxes. SaveRecord and DeleteRecord check their
 * preconditions, queue every header, line, stock, serial and journal statement into one
 * QueryBuilder2 batch, and run it with a single ExecuteBatch; an early return leaves the queued
 * statements unrun. Item lookup passes its result from ValidatingEditor to CellValueChanged
 * through the shared selectedItem field, so those handlers must fire in that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// One instance edits one document at a time. currentCode and currentWarehouse hold the values last
/// loaded or saved, while codeEdit and warehouseCombo hold what the user has typed; SaveRecord
/// compares the two pairs to detect a rename and a warehouse change.
/// </summary>
public sealed class EntryEditorForm2 : XtraForm
{
	/// <summary>
	/// Used for the direct reads in LoadRecord, LoadDetails, LoadSerials and RevertStock and for
	/// the CheckExists tests; each read calls Prepare, then AddParameter, then Fill, in that order.
	/// </summary>
	private PostgresAccess database;
	private LookupService lookupService;
	/// <summary>
	/// Replaced by a fresh instance in every ClearForm, so state it held for the previous record is
	/// dropped when the form is cleared.
	/// </summary>
	private LookupBinder lookupBinder;
	private ProfileStore profileStore;
	/// <summary>
	/// Queues stock, posting and serial statements into the caller's batch through its ref query
	/// parameters, and also answers price, unit ratio, usage, status and server time queries.
	/// </summary>
	private PriceCalculator2 priceCalculator;
	private TransactionRepository transactionRepository;
	private RecordLookup recordLookup;
	private Bootstrapper bootstrapper;
	/// <summary>
	/// Data source of the grid. CreateDetailTable builds a new instance in each ClearForm and
	/// LoadDetails, so a reference taken before a reload points at a discarded table.
	/// </summary>
	private DataTable detailTable;
	/// <summary>
	/// Serial rows linked to detail lines through the shared detail-id column; passed by reference
	/// to CodeEntryForm and read by SaveSerials, CountSerials and the overdue check.
	/// </summary>
	private DataTable serialTable;
	/// <summary>
	/// Highest line counter in use. CreateDetailTable resets it to 0, LoadDetails raises it to the
	/// largest number extracted from stored ids, and CellValueChanged increments it before building
	/// each new line id.
	/// </summary>
	private int lastDetailNumber;
	/// <summary>
	/// Running number for journal lines in one save: AddJournalEntries increments it per line and
	/// PostTransactionEntries takes it by ref, so both draw from the same sequence.
	/// </summary>
	private int journalLineCount;
	/// <summary>
	/// Set by AddJournalEntries when its read fails; SaveRecord checks it after all journal groups
	/// are queued and returns -1 before ExecuteBatch.
	/// </summary>
	private bool journalReadFailed;
	/// <summary>
	/// Header, detail and archive table names resolved from StringTable; a new code must be absent
	/// from both the header and the archive table.
	/// </summary>
	private string headerTableName = StringTable.GetString2(-1717014444);
	private string detailTableName = StringTable.GetString2(-1717063388);
	private string archiveTableName = StringTable.GetString2(-1716777383);
	/// <summary>
	/// Default type for a new document; the two-argument constructor overwrites it before
	/// ProfileStore is built, so the profile store and all saves use the final type.
	/// </summary>
	private string transactionType = StringTable.GetString2(-1716778806);
	/// <summary>
	/// Key of the loaded or last saved record, used for header updates, deletes and old-row reads;
	/// codeEdit.Text differs from it while a rename is pending.
	/// </summary>
	private string currentCode = string.Empty;
	/// <summary>
	/// Warehouse stored with the record. Stock reversals for removed or moved lines run against
	/// this value, not the combo's current selection.
	/// </summary>
	private string currentWarehouse = string.Empty;
	private string defaultAccount = string.Empty;
	/// <summary>
	/// Written by detailView_ValidatingEditor when an item code is accepted, then read and reset by
	/// detailView_CellValueChanged for the item-code column.
	/// </summary>
	private RecordData selectedItem = new RecordData();
	/// <summary>
	/// True from InitNewRow on the grid's new-item row until ValidateRow clears it.
	/// ValidatingEditor refuses item-code changes while it is false, and ValidateRow opens the
	/// serial dialog only while it is true.
	/// </summary>
	private bool isNewRow;
	/// <summary>
	/// Sum of line quantities kept by RecalculateTotals; both save paths write it into the header.
	/// </summary>
	private decimal totalQuantity;
	/// <summary>
	/// New, Edit, Saved or Deleted. ApplyEditMode maps each value to button states, MarkAsEdited
	/// moves Saved back to Edit, and SaveRecord branches on New versus Edit.
	/// </summary>
	private BeepPlayer.EditMode editMode;
	/// <summary>
	/// Out value from FillComboByMode; RecalculateTotals passes it with the row count to
	/// SetEnabledByCount.
	/// </summary>
	private bool warehouseComboEnabled;
	/// <summary>
	/// Set after every cell change; SelectionChanged and the grid's Leave handler then run
	/// RecalculateTotals once more and clear it.
	/// </summary>
	private bool needsRecalculation;
	/// <summary>
	/// Guards progress updates, audit writes, year warnings, browser refresh and several message
	/// boxes in SaveRecord and ValidateSerialCounts.
	/// </summary>
	private bool silentMode;
	/// <summary>
	/// Makes LoadDetails give every row the rebuild state, lets SaveRecord skip the edit-access
	/// check, and makes SaveSerials delete and re-add every serial.
	/// </summary>
	private bool rebuildMode;
	/// <summary>
	/// Passed to AccessChecker in SaveRecord; OpenNewRecord turns it off.
	/// </summary>
	private bool showAccessMessages = true;
	/// <summary>
	/// When true, ClearForm and LoadRecord do not call lookupService.SaveAuditEntry;
	/// Form_FormClosing still calls it.
	/// </summary>
	private bool skipRecordLock;
	/// <summary>
	/// Filled through the out parameter of HasAccess in save, delete and new; when not empty it is
	/// written into the header and passed to every audit entry.
	/// </summary>
	public string sessionNote = string.Empty;
	private IContainer components;
	private PanelControl buttonPanel;
	private Panel closePanel;
	private SimpleButton deleteButton;
	private SimpleButton closeButton;
	private SimpleButton saveButton;
	private GridControl detailGrid;
	private GridView detailView;
	private GridView gridView2;
	private GridView gridView3;
	private DateEdit dateEdit;
	private TextEdit codeEdit;
	private TextEdit clockEdit;
	private TextEdit userEdit;
	private GridColumn colNumber;
	private GridColumn colItemCode;
	private GridColumn colItemName;
	private GridColumn colQuantity;
	private GridColumn colUnit;
	private SimpleButton printButton;
	private SimpleButton newButton;
	private SimpleButton deleteRowButton;
	private GridColumn colDetailId;
	private GridColumn colRowState;
	private System.Windows.Forms.Timer clockTimer;
	private PictureEdit itemPicture;
	private RepositoryItemTextEdit quantityEdit;
	private TextEdit scopeEdit;
	private SimpleButton serialButton;
	private GridColumn colItemType;
	private Panel bottomPanel;
	private Panel totalPanel;
	private Panel headerPanel;
	private Panel picturePanel;
	private LabelControl itemNameLabel;
	private Panel infoPanel;
	private LabelControl codeLabel;
	private LabelControl dateLabel;
	private LabelControl userLabel;
	private LabelControl clockLabel;
	private LabelControl notesLabel;
	private TextEdit notesEdit;
	private LabelControl warehouseLabel;
	private ComboBoxEdit warehouseCombo;
	private RepositoryItemComboBox unitCombo;
	private RepositoryItemTextEdit itemCodeEdit;
	private LabelControl accountLabel;
	private LookUpEdit accountLookup;
	private GridColumn colPrice;
	private RepositoryItemTextEdit priceEdit;
	private GridColumn colSubtotal;
	private RepositoryItemTextEdit subtotalEdit;
	private TextEdit totalEdit;
	private GridColumn colSourceType;
	private TextEdit quantityTotalEdit;
	private LabelControl quantityTotalLabel;
	private LabelControl scopeLabel;
	private GridColumn colInfo1;
	private GridColumn colRemark;
	private GridColumn colInfo2;
	private GridColumn colUnitRatio;
	private SimpleButton exportButton;
	private GridColumn colLineDate;
	private RepositoryItemDateEdit lineDateEdit;
	private GridColumn colLineCode;

	/// <summary>
	/// Starts in New mode. ApplyEditMode runs here, so button states and read-only settings exist
	/// before the Load handler; currentCode stays empty until OnFormLoad calls SetAutoCode.
	/// </summary>
	public EntryEditorForm2()
	{
		InitializeComponent();
		editMode = BeepPlayer.EditMode.New;
		database = new PostgresAccess(SharedState.CurrentSession);
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		profileStore = new ProfileStore(transactionType);
		lookupService = new LookupService(SharedState.CurrentSession);
		recordLookup = new RecordLookup(SharedState.CurrentSession);
		lookupBinder = new LookupBinder();
		transactionRepository = new TransactionRepository();
		bootstrapper = new Bootstrapper();
		ApplyEditMode();
		currentCode = string.Empty;
	}

	/// <summary>
	/// transactionType is assigned first because ProfileStore is built from it. ApplyEditMode runs
	/// before currentCode is set, so the Edit caption uses the empty code until LoadRecord applies
	/// the mode again with the loaded code.
	/// </summary>
	public EntryEditorForm2(string code, string type)
	{
		InitializeComponent();
		transactionType = type;
		editMode = BeepPlayer.EditMode.Edit;
		database = new PostgresAccess(SharedState.CurrentSession);
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		profileStore = new ProfileStore(transactionType);
		lookupService = new LookupService(SharedState.CurrentSession);
		recordLookup = new RecordLookup(SharedState.CurrentSession);
		lookupBinder = new LookupBinder();
		transactionRepository = new TransactionRepository();
		bootstrapper = new Bootstrapper();
		ApplyEditMode();
		currentCode = code;
	}

	/// <summary>
	/// Sets the four flags, then calls the Load handler directly, so a record loads without the
	/// form being shown. With a code from the constructor, the record loads in rebuild mode with no
	/// SaveAuditEntry calls and no access messages.
	/// </summary>
	public void OpenNewRecord()
	{
		showAccessMessages = false;
		silentMode = true;
		rebuildMode = true;
		skipRecordLock = true;
		OnFormLoad(null, null);
	}

	/// <summary>
	/// Forces Edit mode and silentMode, then saves without message boxes. It returns SaveRecord's
	/// code: -1 when a check stops the save, 0 on success, 1 when ExecuteBatch fails; message
	/// carries the matching text.
	/// </summary>
	public int SaveRecordSilently(out string message)
	{
		message = string.Empty;
		editMode = BeepPlayer.EditMode.Edit;
		silentMode = true;
		return SaveRecord(false, out message);
	}

	/// <summary>
	/// ClearForm runs first so the tables, combos and defaults exist before LoadRecord fills them.
	/// New gets the automatic-code text; Edit loads currentCode.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		ClearForm();
		if (editMode == BeepPlayer.EditMode.New)
		{
			SetAutoCode();
		}
		else if (editMode == BeepPlayer.EditMode.Edit)
		{
			LoadRecord(currentCode);
			// Runs after LoadRecord, so the access rules in SetReadOnly override whatever the load
			// left in the read-only flags.
			SetReadOnly(false);
		}
		BeepPlayer.ApplyStyle(buttonPanel);
		BeepPlayer.ApplyStyle(newButton);
		BeepPlayer.ApplyStyle(saveButton);
		BeepPlayer.ApplyStyle(deleteButton);
		BeepPlayer.ApplyStyle(printButton);
		BeepPlayer.ApplyStyle(closeButton);
		BeepPlayer.ApplyStyle(exportButton);
		BeepPlayer.ApplyStyle(detailView);
		BeepPlayer.ApplyStyle(colNumber);
		BeepPlayer.ApplyStyle(colItemCode);
		BeepPlayer.ApplyStyle(colItemName);
		BeepPlayer.ApplyStyle(colQuantity);
		BeepPlayer.ApplyStyle(colUnit);
		BeepPlayer.ApplyStyle(colInfo1);
		BeepPlayer.ApplyStyle(colInfo2);
		BeepPlayer.ApplyStyle(colRemark);
		BeepPlayer.ApplyStyle(colPrice);
		BeepPlayer.ApplyStyle(colSubtotal);
		BeepPlayer.ApplyStyle(colLineDate);
		BeepPlayer.ApplyStyle(colLineCode);
	}

	/// <summary>
	/// Builds the 19-column grid table: six decimal columns, one DateTime column, and the rest
	/// untyped, which DataTable stores as string. Column names match those the grid columns bind to
	/// and that SaveRecord and LoadDetails index by.
	/// </summary>
	private void CreateDetailTable()
	{
		detailTable = new DataTable(StringTable.GetString2(-1716737363));
		detailTable.Columns.Add(StringTable.GetString2(-1716777419));
		detailTable.Columns.Add(StringTable.GetString2(-1716737392));
		detailTable.Columns.Add(StringTable.GetString2(-1716606064));
		detailTable.Columns.Add(StringTable.GetString2(-1716776633));
		detailTable.Columns.Add(StringTable.GetString2(-1716760493));
		detailTable.Columns.Add(StringTable.GetString2(-1716729436));
		detailTable.Columns.Add(StringTable.GetString2(-1716748054));
		detailTable.Columns.Add(StringTable.GetString2(-1717063421), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1717063436), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716729448));
		detailTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716729209));
		detailTable.Columns.Add(StringTable.GetString2(-1716764765));
		detailTable.Columns.Add(StringTable.GetString2(-1717079434));
		detailTable.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
		detailTable.Columns.Add(StringTable.GetString2(-1716553971), typeof(DateTime));
		detailTable.Columns.Add(StringTable.GetString2(-1716605652));
		// Restarts line numbering; LoadDetails raises it again from the stored ids.
		lastDetailNumber = 0;
	}

	/// <summary>
	/// Six columns. The first uses the same detail-id name as the grid table, which lets
	/// CountSerials and DeleteRowsWithValueAlt match serials to their line.
	/// </summary>
	private void CreateSerialTable()
	{
		serialTable = new DataTable(StringTable.GetString2(-1716596438));
		serialTable.Columns.Add(StringTable.GetString2(-1716777419));
		serialTable.Columns.Add(StringTable.GetString2(-1717118314));
		serialTable.Columns.Add(StringTable.GetString2(-1716737392));
		serialTable.Columns.Add(StringTable.GetString2(-1716729436));
		serialTable.Columns.Add(StringTable.GetString2(-1717147871));
		serialTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
	}

	/// <summary>
	/// Maps editMode to enabled buttons, delete-button image and text, and the form caption.
	/// </summary>
	private void ApplyEditMode()
	{
		switch (editMode)
		{
			// Print, export and serial stay off until something is stored. The delete button gets
			// the refresh image and text, because DeleteRecord in New mode only discards the
			// unsaved record.
			case BeepPlayer.EditMode.New:
				newButton.Enabled = false;
				printButton.Enabled = false;
				exportButton.Enabled = false;
				deleteButton.Enabled = true;
				saveButton.Enabled = true;
				serialButton.Enabled = false;
				deleteButton.Image = iResLib.Properties.Resources.refresh_16;
				BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717533809), StringTable.GetString2(-1716950118), string.Empty);
				deleteButton.Text = StringTable.GetString2(-1716773378);
				SetReadOnly(false);
				break;
			// Edit and Saved differ only in saveButton.Enabled; serialButton is left as it is here
			// and is set by SelectionChanged from the selected row.
			case BeepPlayer.EditMode.Edit:
				newButton.Enabled = true;
				printButton.Enabled = true;
				exportButton.Enabled = true;
				deleteButton.Enabled = true;
				saveButton.Enabled = true;
				deleteButton.Image = iResLib.Properties.Resources.delete;
				BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717533828), StringTable.GetString2(-1716950118), currentCode);
				deleteButton.Text = StringTable.GetString2(-1716765309);
				break;
			case BeepPlayer.EditMode.Saved:
				newButton.Enabled = true;
				printButton.Enabled = true;
				exportButton.Enabled = true;
				deleteButton.Enabled = true;
				saveButton.Enabled = false;
				deleteButton.Image = iResLib.Properties.Resources.delete;
				BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717533828), StringTable.GetString2(-1716950118), currentCode);
				deleteButton.Text = StringTable.GetString2(-1716765309);
				break;
			// Clears and locks the form. newButton stays enabled as the only way to start another
			// record.
			case BeepPlayer.EditMode.Deleted:
				newButton.Enabled = true;
				printButton.Enabled = false;
				exportButton.Enabled = false;
				deleteButton.Enabled = false;
				saveButton.Enabled = false;
				serialButton.Enabled = false;
				deleteButton.Image = iResLib.Properties.Resources.refresh_16;
				BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717533809), StringTable.GetString2(-1716950118), string.Empty);
				ClearForm();
				deleteButton.Text = StringTable.GetString2(-1716773378);
				SetReadOnly(true);
				BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
				break;
		}
	}

	/// <summary>
	/// Resets the form to new-record defaults. Called on load, by newButton, by LoadRecord before
	/// filling, and when the Deleted mode is applied.
	/// </summary>
	private void ClearForm()
	{
		if (!skipRecordLock)
		{
			// Called with false and empty strings for the code being left; LoadRecord makes the
			// matching call with true, the machine name and the user.
			lookupService.SaveAuditEntry(currentCode, headerTableName, false, string.Empty, string.Empty);
		}
		lookupBinder = new LookupBinder();
		accountLookup.EditValue = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754250));
		defaultAccount = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));
		journalLineCount = 0;
		codeEdit.Text = string.Empty;
		scopeEdit.EditValue = Settings2.ActiveScope;
		// The read-only flag here is whatever SetReadOnly last set. On first load it comes from
		// the constructor's ApplyEditMode: local time when the date is editable, server time when
		// it is locked.
		if (!dateEdit.Properties.ReadOnly)
		{
			dateEdit.EditValue = DateTime.Now;
		}
		else
		{
			dateEdit.EditValue = priceCalculator.GetServerTime();
		}
		totalEdit.EditValue = 0m;
		quantityTotalEdit.EditValue = 0m;
		totalQuantity = 0m;
		notesEdit.Text = string.Empty;
		// Unbinding the grid before the tables are rebuilt keeps it off the old table while
		// CreateDetailTable replaces it; it is rebound further down.
		detailGrid.DataSource = null;
		userEdit.EditValue = Bootstrapper.CurrentUser;
		itemPicture.Image = null;
		BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
		// Fills the warehouse list and reports through warehouseComboEnabled whether it may be
		// changed; the selection then defaults to the active scope.
		lookupService.FillComboByMode(warehouseCombo, editMode, out warehouseComboEnabled);
		warehouseCombo.SelectedItem = Settings2.ActiveScope;
		// Client and Standalone modes bind the account lookup with the last option false, other
		// modes with true; accountLookup_Enter repeats the same choice.
		if (Settings2.CurrentAppMode == Settings2.AppMode.Client || Settings2.CurrentAppMode == Settings2.AppMode.Standalone)
		{
			lookupBinder.BindLookUpWithOptions(accountLookup, string.Empty, true, false);
		}
		else
		{
			lookupBinder.BindLookUpWithOptions(accountLookup, string.Empty, true, true);
		}
		CreateDetailTable();
		CreateSerialTable();
		// A new record's reference warehouse is whatever the combo shows after the default
		// selection.
		currentWarehouse = warehouseCombo.Text;
		picturePanel.Visible = Settings2.ShowItemPicture;
		BeepPlayer.FormatQuantity(quantityTotalEdit, true);
		BeepPlayer.FormatAmount(totalEdit, true);
		BeepPlayer.FormatQuantity(quantityEdit);
		BeepPlayer.FormatAmount(priceEdit);
		BeepPlayer.FormatAmount(subtotalEdit);
		// A new record gets the date format applied; any other mode only gets the style.
		if (editMode == BeepPlayer.EditMode.New)
		{
			BeepPlayer.FormatDateEdit(dateEdit);
		}
		else
		{
			BeepPlayer.ApplyStyle(dateEdit);
		}
		detailGrid.DataSource = detailTable;
		colItemCode.OptionsColumn.AllowEdit = true;
		colRemark.Visible = Settings2.ShowRemarkColumn;
		colInfo1.Visible = Settings2.ShowInfoColumn1;
		colInfo2.Visible = Settings2.ShowInfoColumn2;
		colLineDate.Visible = Settings2.ShowLineColumns;
		colLineCode.Visible = Settings2.ShowLineColumns;
		// The totals were just zeroed, so no recalculation is pending.
		needsRecalculation = false;
	}

	/// <summary>
	/// The argument sets most editors, but access checks override it field by field.
	/// </summary>
	private void SetReadOnly(bool readOnly)
	{
		// When HasAccess returns true for EditCode, the code box is read-only whatever readOnly
		// is; the date box follows the same rule with EditDate.
		if (bootstrapper.HasAccess(StringTable.GetString2(-1717533848), Bootstrapper.AccessLevel.EditCode, true))
		{
			codeEdit.Properties.ReadOnly = true;
		}
		else
		{
			codeEdit.Properties.ReadOnly = readOnly;
		}
		if (bootstrapper.HasAccess(StringTable.GetString2(-1717533848), Bootstrapper.AccessLevel.EditDate, true))
		{
			dateEdit.Properties.ReadOnly = true;
		}
		else
		{
			dateEdit.Properties.ReadOnly = readOnly;
		}
		notesEdit.Properties.ReadOnly = readOnly;
		warehouseCombo.Properties.ReadOnly = readOnly;
		// The account lookup is read-only when HasAccess returns true for its key at View level.
		if (bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.View, false))
		{
			accountLookup.Properties.ReadOnly = true;
		}
		else
		{
			accountLookup.Properties.ReadOnly = readOnly;
		}
		// Price, subtotal and total are shown only when HasAccess returns true for this key;
		// otherwise the return is skipped and all three are hidden.
		if (bootstrapper.HasAccess(StringTable.GetString2(-1717533881), Bootstrapper.AccessLevel.View, false))
		{
			totalEdit.Visible = true;
			colPrice.Visible = true;
			colSubtotal.Visible = true;
			return;
		}
		totalEdit.Visible = false;
		colPrice.Visible = false;
		colSubtotal.Visible = false;
	}

	/// <summary>
	/// Only Saved moves to Edit; New, Edit and Deleted are left as they are. Every header editor
	/// and RecalculateTotals call this, which is why LoadRecord sets Saved only after its controls
	/// are filled.
	/// </summary>
	private void MarkAsEdited()
	{
		if (editMode == BeepPlayer.EditMode.Saved)
		{
			editMode = BeepPlayer.EditMode.Edit;
			ApplyEditMode();
		}
	}

	/// <summary>
	/// Walks Application.OpenForms by index and calls ReloadRows on each form whose Name matches,
	/// so open lists pick up the saved or deleted record.
	/// </summary>
	private void RefreshBrowserForms()
	{
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form form = Application.OpenForms[i];
			if (form.Name.Equals(StringTable.GetString2(-1717533890)))
			{
				((DocumentBrowserForm)form).ReloadRows();
			}
		}
	}

	/// <summary>
	/// Because currentCode is set together with codeEdit, the later rename check in the New branch
	/// sees no change for a fetched code; a hand-typed code still differs from the placeholder held
	/// in currentCode and triggers AppendRecordParams.
	/// </summary>
	private void LoadNextCode()
	{
		codeEdit.Text = profileStore.ReadStoredValue();
		currentCode = codeEdit.Text;
	}

	/// <summary>
	/// Puts the automatic-code placeholder into both codeEdit and currentCode; SaveRecord
	/// recognizes the placeholder and replaces it with the next stored code.
	/// </summary>
	private void SetAutoCode()
	{
		codeEdit.Text = StringTable.GetString2(-1716758839);
		currentCode = codeEdit.Text;
	}

	/// <summary>
	/// Sums the subtotal and quantity columns of the grid's table. When the source is null,
	/// totalQuantity is zeroed but both boxes keep their old values.
	/// </summary>
	private void RecalculateTotals()
	{
		DataTable table = (DataTable)detailGrid.DataSource;
		decimal total = 0m;
		totalQuantity = 0m;
		if (table == null)
		{
			return;
		}
		int rowCount = 0;
		foreach (DataRow row in table.Rows)
		{
			total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
			totalQuantity += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
			rowCount++;
		}
		// Only the total is rounded, to Settings2.RetryLimit1 places with banker's rounding.
		// Example: subtotals 1.005 and 2.10 sum to 3.105, and with 2 places this becomes 3.10,
		// because the midpoint goes to the even digit.
		total = Math.Round(total, Settings2.RetryLimit1);
		quantityTotalEdit.EditValue = totalQuantity;
		totalEdit.EditValue = total;
		// Passes the row count so the warehouse combo can be enabled or disabled depending on how
		// many lines exist.
		LookupService.SetEnabledByCount(warehouseCombo, warehouseComboEnabled, rowCount);
		// Any grid change that reaches here moves a Saved record back to Edit and re-enables
		// saving.
		MarkAsEdited();
	}

	/// <summary>
	/// Returns -1 when a check stops the save, 0 when the batch ran, and 1 when ExecuteBatch
	/// failed. Checks run in this order: edit access, AccessChecker, date, code, date value,
	/// account, lines, warehouse, serial counts; then the New or Edit branch queues and runs one
	/// batch.
	/// </summary>
	private int SaveRecord(bool showMessages, out string message)
	{
		message = string.Empty;
		int result = -1;
		// The edit-access check applies only to interactive saves of a stored record; silent and
		// rebuild saves skip it. It also fills sessionNote.
		if (editMode == BeepPlayer.EditMode.Edit && !silentMode && !rebuildMode && !bootstrapper.HasAccess(StringTable.GetString2(-1717533848), Bootstrapper.AccessLevel.Edit, true, out sessionNote))
		{
			return result;
		}
		AccessChecker accessChecker = new AccessChecker(SharedState.CurrentSession, showAccessMessages);
		if (!accessChecker.IsAllowedWithContext(headerTableName, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), transactionType))
		{
			return result;
		}
		string text = string.Empty;
		string error = string.Empty;
		int status = -1;
		journalReadFailed = false;
		string code = codeEdit.Text.Trim();
		// The date check runs before the field checks, and its message reaches the caller through
		// message.
		if (!DataValidationHelpers.ValidateDateNotBeforeMonth(dateEdit.DateTime, showMessages, out message))
		{
			return result;
		}
		if (codeEdit.Text.Trim().Equals(string.Empty))
		{
			text = StringTable.GetString2(-1716758850);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			codeEdit.Focus();
			codeEdit.EditValue = code;
			return result;
		}
		if (dateEdit.EditValue == null)
		{
			text = StringTable.GetString2(-1716758887);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			dateEdit.Focus();
			return result;
		}
		if (Convert.ToString(accountLookup.EditValue).Equals(string.Empty))
		{
			text = StringTable.GetString2(-1717522102);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			accountLookup.Focus();
			return result;
		}
		// A null grid source and an empty table are refused with the same text.
		DataTable rows = (DataTable)detailGrid.DataSource;
		if (rows == null)
		{
			text = StringTable.GetString2(-1716746277);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			detailGrid.Focus();
			return result;
		}
		if (rows.Rows.Count == 0)
		{
			text = StringTable.GetString2(-1716746277);
			MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			detailGrid.Focus();
			return result;
		}
		// Warehouse validation is skipped in silent mode. In Edit it runs only when a stored
		// warehouse exists and the combo differs from it; in New it always runs.
		if (!silentMode)
		{
			if (editMode == BeepPlayer.EditMode.Edit)
			{
				if (currentWarehouse != string.Empty && warehouseCombo.EditValue.ToString() != currentWarehouse)
				{
					bool found = lookupService.HasMatchingRowAlt(warehouseCombo.EditValue.ToString());
					text = string.Empty;
					if (!found)
					{
						text = StringTable.GetString2(-1717062732) + warehouseCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return result;
					}
				}
			}
			else
			{
				bool found = lookupService.HasMatchingRowAlt(warehouseCombo.EditValue.ToString());
				text = string.Empty;
				if (!found)
				{
					text = StringTable.GetString2(-1717062732) + warehouseCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return result;
				}
			}
		}
		// With askToContinue false, any line whose serial count mismatches returns 1 and stops the
		// save; in silent mode the text goes to message instead of a box.
		status = ValidateSerialCounts(false);
		if (status == 1)
		{
			if (silentMode)
			{
				text = StringTable.GetString2(-1717060336);
				message = text;
			}
			return result;
		}
		DateTime entryDate = DateTime.Now;
		int processed = 0;
		if (editMode == BeepPlayer.EditMode.New)
		{
			// A code equal to the placeholder, compared trimmed and upper-cased, is replaced by
			// the next stored code before the uniqueness checks.
			if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
			{
				LoadNextCode();
				code = codeEdit.Text.Trim();
			}
			// CheckExists returning 1 means the code is present; a code found in either the header
			// or the archive table is refused.
			status = database.CheckExists(headerTableName, StringTable.GetString2(-1716777434), code);
			if (status == 1)
			{
				text = string.Format(StringTable.GetString2(-1716760264), code);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				codeEdit.Focus();
				return result;
			}
			status = database.CheckExists(archiveTableName, StringTable.GetString2(-1716777434), code);
			if (status == 1)
			{
				text = string.Format(StringTable.GetString2(-1716760264), code);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				codeEdit.Focus();
				return result;
			}
			// An editable date keeps its day and takes the current local time of day, so the
			// stored value has a clock time; a locked date uses server time.
			if (!dateEdit.Properties.ReadOnly)
			{
				entryDate = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
			}
			else
			{
				entryDate = priceCalculator.GetServerTime();
			}
			// The batch opens with the header insert; every later statement for lines, stock,
			// serials and journals joins the same batch.
			QueryBuilder2 query = new QueryBuilder2();
			query.BeginBatch();
			query.BeginStatement(QueryBuilder2.QueryMode.Insert, headerTableName);
			query.AddValue(StringTable.GetString2(-1716777434), code);
			query.AddValue(StringTable.GetString2(-1716760337), scopeEdit.EditValue);
			query.AddValue(StringTable.GetString2(-1717064595), warehouseCombo.EditValue);
			query.AddValue(StringTable.GetString2(-1716756087), entryDate);
			query.AddValue(StringTable.GetString2(-1716776633), transactionType);
			query.AddValue(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
			query.AddValue(StringTable.GetString2(-1716760370), 1);
			query.AddValue(StringTable.GetString2(-1716756119), notesEdit.EditValue.ToString());
			query.AddValue(StringTable.GetString2(-1716746545), totalEdit.EditValue);
			query.AddValue(StringTable.GetString2(-1717060414), totalQuantity);
			query.AddValue(StringTable.GetString2(-1717060469), totalEdit.EditValue);
			query.AddValue(StringTable.GetString2(-1716760410), userEdit.EditValue);
			query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
			query.AddValue(StringTable.GetString2(-1716980179), accountLookup.EditValue);
			query.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
			query.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
			// sessionNote is added only when HasAccess filled it.
			if (!string.IsNullOrEmpty(sessionNote))
			{
				query.AddValue(StringTable.GetString2(-1716760453), sessionNote);
			}
			query.AddToBatch();
			if (!silentMode)
			{
				BeepPlayer.SetProgress(20);
			}
			// status still holds the archive CheckExists result, so line inserts are queued only
			// when that call returned 0.
			if (status == 0)
			{
				foreach (DataRow row in rows.Rows)
				{
					string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
					string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
					decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
					string sourceType = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
					// The stored line id is the document code followed by the grid's id.
					// SaveSerials builds the same prefix for new serials, so the two stay linked.
					string detailId = code + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
					decimal ratio = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
					query.BeginStatement(QueryBuilder2.QueryMode.Insert, detailTableName);
					query.AddValue(StringTable.GetString2(-1716777419), detailId);
					query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
					query.AddValue(StringTable.GetString2(-1716777434), code);
					query.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
					query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
					query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
					query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
					query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
					query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
					query.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
					query.AddValue(StringTable.GetString2(-1717022916), ratio);
					query.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716553971)]));
					query.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
					query.AddToBatch();
					decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
					decimal discount = 0m;
					decimal tax = 0m;
					// Standard mode posts the stock line and then adds the positive quantity to
					// stock; Advanced mode calls the PostStockLine overload without a ratio and
					// makes no UpdateStock call.
					if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
					{
						priceCalculator.PostStockLine(detailId, code, entryDate, transactionType, warehouseCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), price, discount, tax, ratio, ref query);
						priceCalculator.UpdateStock(itemCode, warehouseCombo.Text, unit, quantity, ratio, sourceType, false, ref query);
					}
					else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Advanced)
					{
						priceCalculator.PostStockLine(detailId, code, entryDate, transactionType, warehouseCombo.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), price, discount, tax, ref query);
					}
					processed++;
					if (!silentMode)
					{
						BeepPlayer.ReportProgress(rows.Rows.Count, processed, 20, 80);
					}
				}
			}
			// When the saved code differs from currentCode, the profile store's record parameters
			// are moved from the old code to the new one.
			if (!currentCode.Equals(code))
			{
				profileStore.AppendRecordParams(currentCode, code, ref query);
			}
			// Serial statements join the same batch. In New mode SaveSerials skips its read of
			// stored serials, which runs only in Edit.
			SaveSerials(ref query);
			// Journal entries are queued only for a positive total. The first group's kind depends
			// on the access level, the second kind is fixed, and PostTransactionEntries then adds
			// the account line for the full total.
			if (Convert.ToDecimal(totalEdit.EditValue) > 0m)
			{
				string notes = notesEdit.Text;
				if (Settings2.CurrentAccessLevel == Settings2.AccessLevel.Full)
				{
					AddJournalEntries(ref query, notes, StringTable.GetString2(-1717059633), StringTable.GetString2(-1716767675), entryDate);
				}
				else
				{
					AddJournalEntries(ref query, notes, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), entryDate);
				}
				AddJournalEntries(ref query, notes, StringTable.GetString2(-1716989468), StringTable.GetString2(-1716767675), entryDate);
				// Positional call in which most slots are empty or zero. Only the account and
				// total slot and the trailing document fields carry values, and journalLineCount
				// goes by ref so numbering continues after the AddJournalEntries lines.
				lookupBinder.PostTransactionEntries(
					string.Empty, 0m, string.Empty, ref journalLineCount,
					string.Empty, 0m, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					false, string.Empty, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					accountLookup.EditValue.ToString(), Convert.ToDecimal(totalEdit.EditValue), StringTable.GetString2(-1716767723), 0,
					string.Empty, 0m, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					code, StringTable.GetString2(-1716767587), entryDate, StringTable.GetString2(-1716778092), notes,
					Convert.ToString(scopeEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, transactionType, ref query);
			}
			// A failed journal read stops the save with -1 before anything runs, and the line
			// counter is reset for the next attempt.
			if (journalReadFailed)
			{
				journalLineCount = 0;
				text = string.Format(StringTable.GetString2(-1717059689), code);
				message = text;
				if (showMessages)
				{
					ErrorReporter2.ShowError(text, error);
				}
				return result;
			}
			// A return of 0 from ExecuteBatch means the batch ran; any other value goes to the
			// failure branch with the error text.
			status = query.ExecuteBatch(out error);
			if (status == 0)
			{
				if (!silentMode)
				{
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Transaction, transactionType, StringTable.GetString2(-1717533929), string.Empty, code, EmptyMarker.AuditSeverity.Add, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, sessionNote);
				}
				result = 0;
				currentCode = code;
				currentWarehouse = warehouseCombo.Text;
				// Reloading from the database puts the stored, code-prefixed line ids and fresh
				// row states into the grid, so later edits compare against what was written.
				LoadRecord(code);
				text = string.Format(StringTable.GetString2(-1716760528), code);
				message = text;
				if (showMessages)
				{
					if (!silentMode)
					{
						// The year warning is appended only when messages are shown interactively.
						string warning = lookupService.GetYearWarning(entryDate);
						if (warning != string.Empty)
						{
							text += warning;
						}
					}
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				editMode = BeepPlayer.EditMode.Saved;
				ApplyEditMode();
				RefreshBrowserForms();
				if (!silentMode)
				{
					BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
				}
				journalLineCount = 0;
			}
			else
			{
				// A -2 result returns the form to Edit. In this branch the error box is shown
				// whatever showMessages is, and result becomes 1.
				if (status == -2)
				{
					editMode = BeepPlayer.EditMode.Edit;
				}
				result = 1;
				message = error;
				text = string.Format(StringTable.GetString2(-1717059689), code);
				ErrorReporter2.ShowError(text, error);
			}
		}
		else if (editMode == BeepPlayer.EditMode.Edit)
		{
			// In Edit mode the placeholder code is refused rather than replaced.
			if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
			{
				text = string.Format(StringTable.GetString2(-1716759609), code);
				message = text;
				if (!silentMode)
				{
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					codeEdit.Focus();
				}
				return result;
			}
			// If the stored header has disappeared, the form switches to Deleted instead of
			// saving.
			status = database.CheckExists(headerTableName, StringTable.GetString2(-1716777434), currentCode);
			if (status == 0)
			{
				text = string.Format(StringTable.GetString2(-1716759656), currentCode);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				editMode = BeepPlayer.EditMode.Deleted;
				ApplyEditMode();
				return result;
			}
			// A rename needs a code absent from both tables. When BeepPlayer.HasRows reports rows
			// for the grid table, the rename is refused and the old code is put back.
			if (!code.Equals(currentCode))
			{
				status = database.CheckExists(headerTableName, StringTable.GetString2(-1716777434), code);
				if (status == 1)
				{
					text = string.Format(StringTable.GetString2(-1716760264), code);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					codeEdit.Focus();
					return result;
				}
				status = database.CheckExists(archiveTableName, StringTable.GetString2(-1716777434), code);
				if (status == 1)
				{
					text = string.Format(StringTable.GetString2(-1716760264), code);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					codeEdit.Focus();
					return result;
				}
				if (BeepPlayer.HasRows(rows))
				{
					text = string.Format(StringTable.GetString2(-1717059717), code);
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					codeEdit.Focus();
					codeEdit.Text = currentCode;
					return result;
				}
			}
			// Rebuilds the date from its parts down to the second, dropping any milliseconds: a
			// time of 10:15:30.750 is stored as 10:15:30.
			entryDate = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day, dateEdit.DateTime.Hour, dateEdit.DateTime.Minute, dateEdit.DateTime.Second);
			if (BeepPlayer.HasRows(rows))
			{
				// The overdue check runs against serialTable; any non-empty text stops the save.
				string overdue = lookupService.BuildOverdueMessage(serialTable, entryDate);
				if (overdue != string.Empty)
				{
					text = overdue;
					message = text;
					if (showMessages)
					{
						MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return result;
				}
			}
			// A non-empty result from FindEarlierEntry blocks the save, and its text becomes the
			// message.
			text = lookupService.FindEarlierEntry(currentCode, entryDate, transactionType);
			if (text != string.Empty)
			{
				message = text;
				if (showMessages)
				{
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				return result;
			}
			// The update is keyed on currentCode while it sets the code column to the edited code,
			// which is how a rename reaches the header.
			QueryBuilder2 query = new QueryBuilder2();
			query.BeginBatch();
			query.BeginStatement(QueryBuilder2.QueryMode.Update, headerTableName);
			query.AddValue(StringTable.GetString2(-1716777434), code);
			query.AddValue(StringTable.GetString2(-1716756087), entryDate);
			query.AddValue(StringTable.GetString2(-1716776633), transactionType);
			query.AddValue(StringTable.GetString2(-1717064595), warehouseCombo.EditValue);
			query.AddValue(StringTable.GetString2(-1716777607), Settings2.BaseCurrency);
			query.AddValue(StringTable.GetString2(-1716760370), 1);
			query.AddValue(StringTable.GetString2(-1716756119), notesEdit.EditValue.ToString());
			query.AddValue(StringTable.GetString2(-1717060414), totalQuantity);
			query.AddValue(StringTable.GetString2(-1717060469), totalEdit.EditValue);
			query.AddValue(StringTable.GetString2(-1716746545), totalEdit.EditValue);
			// The modifying user and time are written only in interactive saves, so a silent save
			// leaves them unchanged.
			if (!silentMode)
			{
				query.AddValue(StringTable.GetString2(-1716759777), userEdit.EditValue);
				query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
			}
			query.AddValue(StringTable.GetString2(-1716980179), accountLookup.EditValue);
			if (!string.IsNullOrEmpty(sessionNote))
			{
				query.AddValue(StringTable.GetString2(-1716760453), sessionNote);
			}
			query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), currentCode, string.Empty);
			query.AddToBatch();
			if (!silentMode)
			{
				BeepPlayer.SetProgress(20);
			}
			string sql = StringTable.GetString2(-1717533942);
			DataTable oldRows = null;
			query.BeginStatement(QueryBuilder2.QueryMode.Select);
			query.SetSql(sql);
			// The old detail rows are read with `currentCode`, like the header update above.
			// When the code is being renamed in the same save, this read runs before the batch
			// has changed anything.
			query.AddValue(StringTable.GetString2(-1716777434), currentCode);
			// A positive Fill result ends the save with -1; nothing queued so far runs.
			if (query.Fill(ref oldRows) > 0)
			{
				return result;
			}
			processed = 0;
			// First pass: each stored line whose id is no longer in the grid is reversed and
			// deleted.
			if (oldRows != null)
			{
				foreach (DataRow oldRow in oldRows.Rows)
				{
					string detailId = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716777419)]);
					if (BeepPlayer.FindRowIndex(rows, StringTable.GetString2(-1716777419), detailId) == -1)
					{
						string sourceType = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716776633)]);
						priceCalculator.DeleteStockLine(BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716777419)]), transactionType, ref query);
						// Standard mode subtracts the stored quantity at currentWarehouse (a
						// stored 5 becomes -5) and removes the line posting; Advanced mode reverts
						// the batch line from the stored batch columns.
						if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
						{
							priceCalculator.UpdateStock(BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729436)]), currentWarehouse, BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729448)]), decimal.MinusOne * BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717022916)]), sourceType, false, ref query);
							priceCalculator.RemovePosting(detailId, code, transactionType, PriceCalculator2.PostingKind.Line, ref query);
						}
						else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Advanced)
						{
							decimal cost = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716729315)]);
							decimal extra = 0m;
							string batchUnit = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729196)]);
							string batchItem = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729135)]);
							decimal batchQuantity = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716778572)]);
							priceCalculator.RevertBatchLine(detailId, code, currentWarehouse, batchItem, batchQuantity, batchUnit, cost, extra, ref query);
						}
						// The detail row itself is deleted last, after its stock effects are
						// queued.
						query.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTableName);
						query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), detailId, string.Empty);
						query.AddToBatch();
						if (!silentMode)
						{
							BeepPlayer.ReportProgress(rows.Rows.Count, processed, 20, 20);
						}
					}
				}
			}
			// Second pass: every grid row is dispatched on its row-state text as changed, new,
			// rebuild, or unchanged as loaded.
			if (oldRows != null)
			{
				processed = 0;
				foreach (DataRow row in rows.Rows)
				{
					string detailId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
					// Changed rows get a full update; FindRow supplies the stored row, whose item,
					// unit, quantity and ratio are the values to reverse.
					if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
					{
						DataRow oldRow = BeepPlayer.FindRow(oldRows, StringTable.GetString2(-1716777419), detailId);
						string oldItem = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729436)]);
						string newItem = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
						string oldUnit = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729448)]);
						string newUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
						decimal oldQuantity = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716760397)]);
						decimal newQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
						string sourceType = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
						decimal oldRatio = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717022916)]);
						decimal newRatio = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
						query.BeginStatement(QueryBuilder2.QueryMode.Update, detailTableName);
						query.AddValue(StringTable.GetString2(-1716777419), detailId);
						query.AddValue(StringTable.GetString2(-1716777434), code);
						query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
						query.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
						query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
						query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
						query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
						query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
						query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
						query.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
						query.AddValue(StringTable.GetString2(-1717022916), newRatio);
						query.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716553971)]));
						query.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
						query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), detailId, string.Empty);
						query.AddToBatch();
						decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
						decimal discount = 0m;
						decimal tax = 0m;
						string lineId = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
						if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
						{
							// Standard mode always moves stock for a changed row: the old quantity
							// negated at currentWarehouse and the new one at the combo's
							// warehouse. Example: old 4 and new 6 pass -4 and 6, with their own
							// ratios.
							priceCalculator.UpdateStockLine(lineId, code, entryDate, transactionType, warehouseCombo.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), price, discount, tax, newRatio, ref query);
							priceCalculator.MoveStock(oldItem, currentWarehouse, oldUnit, decimal.MinusOne * oldQuantity, oldRatio, warehouseCombo.Text, newUnit, newQuantity, newRatio, sourceType, false, ref query);
						}
						else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Advanced)
						{
							// Advanced mode passes old and new price, quantity, unit and warehouse
							// to UpdateBatchLine.
							decimal oldPrice = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716729579)]);
							decimal oldExtra = 0m;
							decimal newPrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
							decimal newExtra = 0m;
							priceCalculator.UpdateBatchLine(detailId, code, newItem, currentWarehouse, oldQuantity, oldUnit, oldPrice, oldExtra, warehouseCombo.Text, newQuantity, newUnit, newPrice, newExtra, ref query);
						}
					}
					else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
					{
						string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
						string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
						decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
						string sourceType = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
						string newDetailId = code + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
						decimal ratio = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
						query.BeginStatement(QueryBuilder2.QueryMode.Insert, detailTableName);
						query.AddValue(StringTable.GetString2(-1716777419), newDetailId);
						query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
						query.AddValue(StringTable.GetString2(-1716777434), code);
						query.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
						query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
						query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
						query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
						query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
						query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
						query.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
						query.AddValue(StringTable.GetString2(-1717022916), ratio);
						query.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716553971)]));
						query.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
						query.AddToBatch();
						decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
						decimal discount = 0m;
						decimal tax = 0m;
						if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
						{
							priceCalculator.PostStockLine(newDetailId, code, entryDate, transactionType, warehouseCombo.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), price, discount, tax, ratio, ref query);
							priceCalculator.UpdateStock(itemCode, warehouseCombo.Text, unit, quantity, ratio, sourceType, false, ref query);
						}
						else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Advanced)
						{
							priceCalculator.PostStockLine(newDetailId, code, entryDate, transactionType, warehouseCombo.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), price, discount, tax, ref query);
						}
					}
					else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717126356)))
					{
						string lineId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
						decimal ratio = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
						if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
						{
							decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
							decimal discount = 0m;
							decimal tax = 0m;
							priceCalculator.PostStockLine(lineId, code, entryDate, transactionType, warehouseCombo.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), price, discount, tax, ratio, ref query);
						}
					}
					else
					{
						DataRow oldRow = BeepPlayer.FindRow(oldRows, StringTable.GetString2(-1716777419), detailId);
						string oldItem = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729436)]);
						string oldUnit = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729448)]);
						string newUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
						decimal oldQuantity = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716760397)]);
						decimal newQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
						string sourceType = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
						decimal oldRatio = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717022916)]);
						decimal newRatio = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
						query.BeginStatement(QueryBuilder2.QueryMode.Update, detailTableName);
						query.AddValue(StringTable.GetString2(-1716777419), detailId);
						query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
						query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), detailId, string.Empty);
						query.AddToBatch();
						if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
						{
							decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
							decimal discount = 0m;
							decimal tax = 0m;
							string lineId = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
							priceCalculator.UpdateStockLine(lineId, code, entryDate, transactionType, warehouseCombo.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), price, discount, tax, newRatio, ref query);
							if (!currentWarehouse.Equals(warehouseCombo.Text))
							{
								priceCalculator.MoveStock(oldItem, currentWarehouse, oldUnit, decimal.MinusOne * oldQuantity, oldRatio, warehouseCombo.Text, newUnit, newQuantity, newRatio, sourceType, false, ref query);
							}
						}
					}
					processed++;
					if (!silentMode)
					{
						BeepPlayer.ReportProgress(rows.Rows.Count, processed, 20, 80);
					}
				}
			}
			// A rename also moves the profile store's record parameters to the new code.
			if (!currentCode.Equals(code))
			{
				profileStore.AppendRecordParams(currentCode, code, ref query);
			}
			// Serials and the audit record are queued before the journal entries, all in the same
			// batch.
			SaveSerials(ref query);
			lookupBinder.WriteSimpleAuditRecord(currentCode, ref query);
			// Same journal rules as a new record: only for a positive total, with the first kind
			// chosen by access level.
			if (Convert.ToDecimal(totalEdit.EditValue) > 0m)
			{
				string notes = notesEdit.Text;
				if (Settings2.CurrentAccessLevel == Settings2.AccessLevel.Full)
				{
					AddJournalEntries(ref query, notes, StringTable.GetString2(-1717059633), StringTable.GetString2(-1716767675), entryDate);
				}
				else
				{
					AddJournalEntries(ref query, notes, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), entryDate);
				}
				AddJournalEntries(ref query, notes, StringTable.GetString2(-1716989468), StringTable.GetString2(-1716767675), entryDate);
				lookupBinder.PostTransactionEntries(
					string.Empty, 0m, string.Empty, ref journalLineCount,
					string.Empty, 0m, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					false, string.Empty, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					accountLookup.EditValue.ToString(), Convert.ToDecimal(totalEdit.EditValue), StringTable.GetString2(-1716767723), 0,
					string.Empty, 0m, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					string.Empty, 0m, string.Empty, 0,
					code, StringTable.GetString2(-1716767587), entryDate, StringTable.GetString2(-1716778092), notes,
					Convert.ToString(scopeEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, transactionType, ref query);
			}
			// The counter is reset before ExecuteBatch, although the journal lines have already been
			// queued with their numbers.
			journalLineCount = 0;
			if (journalReadFailed)
			{
				text = string.Format(StringTable.GetString2(-1717059689), code);
				message = text;
				if (showMessages)
				{
					ErrorReporter2.ShowError(text, error);
				}
				return result;
			}
			// Runs every statement queued since the header update.
			status = query.ExecuteBatch(out error);
			if (status == 0)
			{
				if (!silentMode)
				{
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Transaction, transactionType, StringTable.GetString2(-1717534205), string.Empty, code, EmptyMarker.AuditSeverity.Edit, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, sessionNote);
				}
				// currentCode and currentWarehouse take the saved values before the reload, so
				// LoadRecord reads the renamed record. A silent save skips the reload and the grid
				// keeps its pre-save row states.
				currentCode = code;
				currentWarehouse = warehouseCombo.Text;
				if (!silentMode)
				{
					LoadRecord(code);
				}
				text = string.Format(StringTable.GetString2(-1716760528), code);
				message = text;
				if (showMessages)
				{
					if (!silentMode)
					{
						string warning = lookupService.GetYearWarning(entryDate);
						if (warning != string.Empty)
						{
							text += warning;
						}
					}
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				// StepRunner is started only after interactive saves in Standard mode, with the
				// code shown in codeEdit.
				if (!silentMode && Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
				{
					StepRunner runner = new StepRunner(transactionType, codeEdit.Text, this);
					runner.Start();
				}
				result = 0;
				editMode = BeepPlayer.EditMode.Saved;
				ApplyEditMode();
				if (!silentMode)
				{
					RefreshBrowserForms();
				}
				if (!silentMode)
				{
					BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
				}
				if (!silentMode)
				{
					BeepPlayer.SetProgress(100);
				}
			}
			else
			{
				// A batch failure returns 1 with the error text; the error box appears only when
				// showMessages is set.
				result = 1;
				message = error;
				text = string.Format(StringTable.GetString2(-1717059689), code);
				if (showMessages)
				{
					ErrorReporter2.ShowError(text, error);
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Returns 1 to stop and 0 to go on. Only rows of the serial-tracked item type, the same type
	/// that enables the serial button, are checked; a null table or no mismatch returns 0 without a
	/// message.
	/// </summary>
	private int ValidateSerialCounts(bool askToContinue)
	{
		string itemCode = string.Empty;
		string unit = string.Empty;
		int result = 0;
		int serialCount = 0;
		int mismatches = 0;
		decimal ratio = 0m;
		if (detailTable == null)
		{
			return 0;
		}
		string text = StringTable.GetString2(-1717061197);
		foreach (DataRow row in detailTable.Rows)
		{
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
			{
				// Expected serials = quantity × ratio, with the ratio from GetUnitRatio rounded by
				// Convert.ToInt32 (half to even). Example: quantity 3 and ratio 2 need 6 serials,
				// so finding 5 is a mismatch.
				int quantity = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);
				itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
				unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
				serialCount = CountSerials(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
				ratio = priceCalculator.GetUnitRatio(itemCode, unit, decimal.One);
				if (quantity * Convert.ToInt32(ratio) != serialCount)
				{
					text = text + StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
					mismatches++;
				}
			}
		}
		// The message is the opening text, one entry per mismatched line, and the closing text,
		// plus a question when askToContinue is true.
		text += StringTable.GetString2(-1717061255);
		if (askToContinue)
		{
			text += StringTable.GetString2(-1717061353);
		}
		if (mismatches > 0)
		{
			// Without asking, a mismatch returns 1 and shows the box unless silent. With asking,
			// Yes returns 0 and No returns 1.
			if (!askToContinue)
			{
				if (!silentMode)
				{
					MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				result = 1;
			}
			else if (MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
		}
		return result;
	}

	/// <summary>
	/// Linear count of serial rows whose detail-id column equals detailId; a line with no serials
	/// gives 0.
	/// </summary>
	private int CountSerials(string detailId)
	{
		int count = 0;
		foreach (DataRow row in serialTable.Rows)
		{
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]).Equals(detailId))
			{
				count++;
			}
		}
		return count;
	}

	/// <summary>
	/// Chooses an amount column and an account column by comparing kind against five table strings;
	/// with no match both stay empty. It then reads rows for the current code and queues one
	/// distributed journal line per row.
	/// </summary>
	private void AddJournalEntries(ref QueryBuilder2 query, string notes, string kind, string side, DateTime entryDate)
	{
		string amountColumn = string.Empty;
		string accountColumn = string.Empty;
		if (kind.Equals(StringTable.GetString2(-1716753187)))
		{
			amountColumn = StringTable.GetString2(-1716988257);
			accountColumn = StringTable.GetString2(-1716988280);
		}
		else if (kind.Equals(StringTable.GetString2(-1716777189)))
		{
			amountColumn = StringTable.GetString2(-1716988294);
			accountColumn = StringTable.GetString2(-1716988280);
		}
		else if (kind.Equals(StringTable.GetString2(-1716988324)))
		{
			amountColumn = StringTable.GetString2(-1716988351);
			accountColumn = StringTable.GetString2(-1716988381);
		}
		else if (kind.Equals(StringTable.GetString2(-1716988399)))
		{
			amountColumn = StringTable.GetString2(-1716988410);
			accountColumn = StringTable.GetString2(-1716989442);
		}
		else if (kind.Equals(StringTable.GetString2(-1716989468)))
		{
			amountColumn = StringTable.GetString2(-1716989481);
			accountColumn = StringTable.GetString2(-1716989513);
		}
		string code = codeEdit.Text.Trim();
		// The SQL text is assembled from table fragments and the two column names; the code is
		// bound as a parameter.
		string sql = StringTable.GetString2(-1717531144) + amountColumn + StringTable.GetString2(-1717531261) + accountColumn + StringTable.GetString2(-1717060892) + amountColumn;
		DataTable table = null;
		query.BeginStatement(QueryBuilder2.QueryMode.Select);
		query.SetSql(sql);
		query.AddValue(StringTable.GetString2(-1716777434), code);
		// A failed read skips the journal group and flags it, so the caller stops the save
		// before the batch runs.
		if (query.Fill(ref table) > 0)
		{
			journalReadFailed = true;
			return;
		}
		foreach (DataRow row in table.Rows)
		{
			decimal amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
			// Each amount is rounded away from zero to Settings2.DecimalPlaces; with 2 places,
			// 2.345 becomes 2.35.
			amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
			string account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
			// With UseWarehouseAccount set, lines of this kind take their account from the
			// selected warehouse rather than from the row.
			if (Settings2.UseWarehouseAccount && kind.Equals(StringTable.GetString2(-1716777189)))
			{
				account = lookupBinder.QueryDescriptionByCode(warehouseCombo.EditValue.ToString());
			}
			// The counter is incremented before use, so the first line of the group gets the
			// previous count plus one.
			journalLineCount++;
			lookupBinder.DistributeAmount(account, amount, side, journalLineCount, code, StringTable.GetString2(-1716767587), entryDate, StringTable.GetString2(-1716778092), notes, Convert.ToString(scopeEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref query);
		}
	}

	/// <summary>
	/// Queues serial writes for the current save. In Edit mode it first queues removal of stored
	/// serials that are no longer in serialTable.
	/// </summary>
	private void SaveSerials(ref QueryBuilder2 query)
	{
		string code = string.Empty;
		string serial = string.Empty;
		string sql = string.Empty;
		string detailId = string.Empty;
		if (editMode == BeepPlayer.EditMode.Edit)
		{
			code = currentCode.Trim();
			sql = StringTable.GetString2(-1717060917);
			DataTable oldSerials = null;
			query.BeginStatement(QueryBuilder2.QueryMode.Select);
			query.SetSql(sql);
			query.AddValue(StringTable.GetString2(-1717149177), code);
			// A positive Fill result ends the method, so no serial statement of this save is
			// queued, including those for new serials.
			if (query.Fill(ref oldSerials) > 0)
			{
				return;
			}
			foreach (DataRow row in oldSerials.Rows)
			{
				serial = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
				// A stored serial absent from serialTable has its link deleted, using the item and
				// detail id from the stored row.
				if (BeepPlayer.FindRowIndex(serialTable, StringTable.GetString2(-1717147871), serial) == -1)
				{
					priceCalculator.DeleteSerialLink(serial, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), transactionType, ref query);
				}
			}
		}
		// In rebuild mode every serial row is first given the rebuild state, so the loop below
		// deletes and re-adds all of them.
		if (rebuildMode)
		{
			foreach (DataRow row in serialTable.Rows)
			{
				row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717131138);
			}
		}
		foreach (DataRow row in serialTable.Rows)
		{
			code = codeEdit.Text.Trim();
			// New serials get a code-prefixed detail id, matching the id the new line receives in
			// the detail insert.
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
			{
				detailId = code + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
				priceCalculator.AddSerialEntry(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), detailId, code, transactionType, Convert.ToString(warehouseCombo.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
			}
			else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717131138)))
			{
				detailId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
				// In rebuild mode the serial's rows in two tables are deleted first, the second by
				// serial and detail id, and then the entry and its history are added again.
				if (rebuildMode)
				{
					serial = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
					query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
					query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), serial, StringTable.GetString2(-1716768566));
					query.AddToBatch();
					query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716974928));
					query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), serial, StringTable.GetString2(-1716711917));
					query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), detailId, StringTable.GetString2(-1716768566));
					query.AddToBatch();
				}
				priceCalculator.AddSerialEntry(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), detailId, code, transactionType, Convert.ToString(warehouseCombo.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
				priceCalculator.UpdateSerialHistory(detailId, BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), code, ref query);
			}
			else
			{
				detailId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
				priceCalculator.UpdateSerialEntry(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), detailId, currentCode, code, transactionType, Convert.ToString(warehouseCombo.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
			}
		}
	}

	/// <summary>
	/// Loads a stored record into the form and leaves it in Saved mode.
	/// </summary>
	private void LoadRecord(string code)
	{
		database.Prepare(StringTable.GetString2(-1717060980));
		database.AddParameter(StringTable.GetString2(-1716759929), code);
		DataTable table = null;
		// A positive Fill result returns with the form untouched.
		if (database.Fill(detailTableName, ref table, true) > 0)
		{
			return;
		}
		// The form is cleared before filling, so a code with no header row leaves it empty and
		// editMode unchanged.
		ClearForm();
		if (!skipRecordLock)
		{
			lookupService.SaveAuditEntry(code, headerTableName, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
		}
		if (table != null && table.Rows.Count > 0)
		{
			codeEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777434)]);
			scopeEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760337)]);
			currentWarehouse = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064595)]);
			warehouseCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064595)]);
			dateEdit.EditValue = BeepPlayer.ToDateValue(table.Rows[0][StringTable.GetString2(-1716756087)]);
			notesEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716756119)]);
			totalEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
			accountLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716980179)]);
			// Serials load before the lines; LoadDetails ends with RecalculateTotals.
			LoadSerials(code);
			LoadDetails(code);
			// Saved is set after every control is filled, because setting the warehouse, date and
			// notes fires MarkAsEdited, which would otherwise flip a Saved record back to Edit.
			editMode = BeepPlayer.EditMode.Saved;
			ApplyEditMode();
			// Called with nulls to refresh the picture, unit list and serial button for the row
			// selected after loading.
			detailView_SelectionChanged(null, null);
		}
	}

	/// <summary>
	/// Rebuilds detailTable from the stored lines and keeps the highest line number found.
	/// </summary>
	private void LoadDetails(string code)
	{
		int number = 0;
		database.Prepare(StringTable.GetString2(-1717531428));
		database.AddParameter(StringTable.GetString2(-1716759929), code);
		DataTable table = null;
		if (database.Fill(detailTableName, ref table, true) > 0)
		{
			return;
		}
		CreateDetailTable();
		if (table != null)
		{
			for (int i = 0; i < table.Rows.Count; i++)
			{
				DataRow row = detailTable.NewRow();
				// The digits in each stored id become a counter, and the running maximum lands in
				// lastDetailNumber. Example: counters 3 and 7 leave it at 7, so the next new line
				// uses 8.
				number = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716777419)])));
				row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716777419)]);
				// Outside rebuild mode rows get the as-loaded state, which SaveRecord treats as
				// unchanged; in rebuild mode they get the state that re-posts only the stock line.
				if (!rebuildMode)
				{
					row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
				}
				else
				{
					row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717126356);
				}
				row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716606064)]);
				row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716776633)]);
				row[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(table.Rows[i][StringTable.GetString2(-1716760493)]);
				row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716729436)]);
				row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716748054)]);
				row[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1716760397)]);
				row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716729448)]);
				row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1716729579)]);
				row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1716738430)]);
				row[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1717079434)]);
				row[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716729209)]);
				row[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716764765)]);
				row[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1717063462)]);
				row[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(table.Rows[i][StringTable.GetString2(-1716553971)]);
				row[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716605652)]);
				detailTable.Rows.Add(row);
				if (number > lastDetailNumber)
				{
					lastDetailNumber = number;
				}
			}
		}
		// Rebinding and recalculating happen even when the read returned no rows.
		detailGrid.DataSource = detailTable;
		RecalculateTotals();
	}

	/// <summary>
	/// Reads serials filtered by code and transaction type; every row starts in the as-loaded
	/// state.
	/// </summary>
	private void LoadSerials(string code)
	{
		database.Prepare(StringTable.GetString2(-1717530632));
		database.AddParameter(StringTable.GetString2(-1716759929), code);
		database.AddParameter(StringTable.GetString2(-1717074708), transactionType);
		DataTable table = null;
		if (database.Fill(StringTable.GetString2(-1716596438), ref table, true) > 0)
		{
			return;
		}
		CreateSerialTable();
		if (table != null)
		{
			for (int i = 0; i < table.Rows.Count; i++)
			{
				DataRow row = serialTable.NewRow();
				row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716777419)]);
				row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
				row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716729436)]);
				row[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1717147871)]);
				row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1716729579)]);
				serialTable.Rows.Add(row);
			}
		}
	}

	/// <summary>
	/// Deletes a stored record, or discards an unsaved new one. confirm false skips the prompts, as
	/// Form_FormClosing uses it.
	/// </summary>
	private void DeleteRecord(bool confirm)
	{
		// Delete access is checked only for stored records and fills sessionNote.
		if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Saved)
		{
			if (!bootstrapper.HasAccess(StringTable.GetString2(-1717533848), Bootstrapper.AccessLevel.Delete, true, out sessionNote))
			{
				return;
			}
		}
		string text = string.Empty;
		string oldCode = currentCode.Trim();
		string code = codeEdit.Text.Trim();
		// A non-zero usage result from CheckStockUsage, or from CheckBatchUsage in Advanced mode
		// outside one edition code, stops the delete.
		if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
		{
			if (priceCalculator.CheckStockUsage(string.Empty, oldCode, transactionType, string.Empty) != 0)
			{
				return;
			}
		}
		else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Advanced && !Settings2.EditionCode.Equals(StringTable.GetString2(-1716772351)) && priceCalculator.CheckBatchUsage(string.Empty, oldCode, transactionType, warehouseCombo.EditValue.ToString(), string.Empty) != 0)
		{
			return;
		}
		// A non-placeholder record with document status 2 cannot be deleted; the explanation is
		// shown only when confirm is set.
		if (currentCode.Trim().ToUpper() != StringTable.GetString2(-1716760269) && priceCalculator.GetDocumentStatus(oldCode, transactionType) == 2)
		{
			if (confirm)
			{
				text = string.Format(StringTable.GetString2(-1717074050), code);
				MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return;
		}
		BeepPlayer.SetProgress(0);
		// A result of 2 from LoadAndShowDetails stops the delete.
		if (transactionRepository.LoadAndShowDetails(oldCode, confirm) == 2)
		{
			return;
		}
		if (confirm)
		{
			if (editMode == BeepPlayer.EditMode.New)
			{
				text = string.Format(StringTable.GetString2(-1717074146), code);
			}
			else if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Saved)
			{
				text = string.Format(StringTable.GetString2(-1716630842), code);
			}
			if (MessageBox.Show(text, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
		}
		// A new record has nothing stored. A code other than the placeholder is handed back
		// through profileStore.SaveValue, then the form goes to Deleted.
		if (editMode == BeepPlayer.EditMode.New)
		{
			BeepPlayer.SetProgress(50);
			if (codeEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
			{
				profileStore.SaveValue(code);
			}
			editMode = BeepPlayer.EditMode.Deleted;
			ApplyEditMode();
			BeepPlayer.SetProgress(100);
			return;
		}
		if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Saved)
		{
			// Batch order: audit record, document stock deletion, per-line stock reversal, line
			// posting removal in Standard mode, details, then header.
			QueryBuilder2 query = new QueryBuilder2();
			string error = string.Empty;
			BeepPlayer.SetProgress(30);
			lookupBinder.WriteSimpleAuditRecord(oldCode, ref query);
			priceCalculator.DeleteDocumentStock(oldCode, transactionType, ref query);
			RevertStock(oldCode, ref query);
			BeepPlayer.SetProgress(50);
			if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
			{
				priceCalculator.RemovePosting(string.Empty, oldCode, transactionType, PriceCalculator2.PostingKind.Document, ref query);
			}
			query.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTableName);
			query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), oldCode, string.Empty);
			query.AddToBatch();
			BeepPlayer.SetProgress(80);
			query.BeginStatement(QueryBuilder2.QueryMode.Delete, headerTableName);
			query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), oldCode, string.Empty);
			query.AddToBatch();
			int status = query.ExecuteBatch(out error);
			if (status == 0)
			{
				if (!silentMode)
				{
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Transaction, string.Empty, StringTable.GetString2(-1717530739), string.Empty, oldCode, EmptyMarker.AuditSeverity.Delete, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, sessionNote);
				}
				// After success the lists are refreshed and the code is handed back to the profile
				// store unless it is the placeholder.
				RefreshBrowserForms();
				if (codeEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
				{
					profileStore.SaveValue(code);
				}
				editMode = BeepPlayer.EditMode.Deleted;
				ApplyEditMode();
				BeepPlayer.SetProgress(100);
				return;
			}
			// On failure the form stays in its mode and the error is shown.
			text = string.Format(StringTable.GetString2(-1717201973), code);
			ErrorReporter2.ShowError(text, error);
		}
	}

	/// <summary>
	/// Reads the stored lines directly, before the batch runs, so they are still present. Standard
	/// mode subtracts each quantity at currentWarehouse; Advanced mode reverts each batch line
	/// using the warehouse stored on the row.
	/// </summary>
	private void RevertStock(string code, ref QueryBuilder2 query)
	{
		database.Prepare(StringTable.GetString2(-1717530783));
		database.AddParameter(StringTable.GetString2(-1716759929), code);
		DataTable table = null;
		if (database.Fill(detailTableName, ref table, true) > 0)
		{
			return;
		}
		if (table == null)
		{
			return;
		}
		foreach (DataRow row in table.Rows)
		{
			if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
			{
				priceCalculator.UpdateStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), currentWarehouse, BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), decimal.MinusOne * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]), false, ref query);
			}
			else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Advanced)
			{
				decimal cost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
				decimal extra = 0m;
				string detailId = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
				string warehouse = BeepPlayer.ToText(row[StringTable.GetString2(-1716840845)]);
				string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
				string item = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
				decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
				priceCalculator.RevertBatchLine(detailId, code, warehouse, item, quantity, unit, cost, extra, ref query);
			}
		}
	}

	/// <summary>
	/// Wraps an interactive save in the wait indicator.
	/// </summary>
	private void saveButton_Click(object sender, EventArgs e)
	{
		BeepPlayer.BeginWait();
		string message = string.Empty;
		SaveRecord(true, out message);
		BeepPlayer.EndWait();
	}

	/// <summary>
	/// Needs Add access. While a record is unsaved (New or Edit) it only shows a message with the
	/// current code.
	/// </summary>
	private void newButton_Click(object sender, EventArgs e)
	{
		if (!bootstrapper.HasAccess(StringTable.GetString2(-1717533848), Bootstrapper.AccessLevel.Add, true, out sessionNote))
		{
			return;
		}
		if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
			return;
		}
		// editMode is set before ClearForm because ClearForm reads it to choose the date format
		// and fill the warehouse list.
		editMode = BeepPlayer.EditMode.New;
		ClearForm();
		ApplyEditMode();
		SetAutoCode();
	}

	private void deleteButton_Click(object sender, EventArgs e)
	{
		BeepPlayer.BeginWait();
		DeleteRecord(true);
		BeepPlayer.EndWait();
	}

	private void closeButton_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Deletes the first selected line after checks and confirmation.
	/// </summary>
	private void deleteRowButton_Click(object sender, EventArgs e)
	{
		int rowHandle = -1;
		string itemCode = string.Empty;
		string detailId = string.Empty;
		string code = currentCode.Trim();
		try
		{
			// Any failure reading the selection leaves itemCode empty, so the method returns
			// without action.
			rowHandle = detailView.GetSelectedRows()[0];
			itemCode = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			detailId = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			return;
		}
		// In Standard mode a non-zero stock usage result blocks the delete; a line with status 2
		// on a stored record is refused with a message.
		if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard && priceCalculator.CheckStockUsage(detailId, code, transactionType, string.Empty) != 0)
		{
			return;
		}
		if (currentCode.Trim().ToUpper() != StringTable.GetString2(-1716760269) && priceCalculator.GetLineStatus(code, itemCode, detailId, transactionType) == 2)
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), itemCode), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), itemCode), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			// After DeleteRow the same handle points at the next line, which is selected. The
			// line's serials are then removed, the lines renumbered, and totals recomputed.
			detailView.DeleteRow(rowHandle);
			detailView.SelectRow(rowHandle);
			DataValidationHelpers.DeleteRowsWithValueAlt(serialTable, detailId);
			BeepPlayer.RenumberRows((DataTable)detailGrid.DataSource);
			RecalculateTotals();
		}
	}

	/// <summary>
	/// Opens the serial dialog for the first selected line. A failed read leaves the later values
	/// at zero or empty.
	/// </summary>
	private void serialButton_Click(object sender, EventArgs e)
	{
		int rowHandle = -1;
		string itemCode = string.Empty;
		string itemType = string.Empty;
		string rowState = string.Empty;
		string detailId = string.Empty;
		decimal quantity = 0m;
		decimal ratio = 0m;
		decimal price = 0m;
		try
		{
			rowHandle = detailView.GetSelectedRows()[0];
			itemCode = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			detailId = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
			detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
			itemType = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
			rowState = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
			quantity = (decimal)detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397));
			price = (decimal)detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579));
			ratio = Convert.ToDecimal(detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462)));
		}
		catch (Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// Lines of one item type get a message instead of the dialog.
		if (itemType.Equals(StringTable.GetString2(-1716767579)))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// The dialog expects ratio × quantity serials; a ratio of 12 and quantity 2 gives 24, and
		// CalculateUnitPrice splits the line price over that count.
		decimal unitCount = ratio * quantity;
		decimal unitPrice = priceCalculator.CalculateUnitPrice(price, unitCount);
		CodeEntryForm form = new CodeEntryForm(itemCode, detailId, null, unitCount, transactionType, rowState, unitPrice, serialTable);
		form.ShowDialog();
		// Only a reported change marks the record edited.
		if (form.HasChanges())
		{
			MarkAsEdited();
		}
	}

	/// <summary>
	/// Syncs the item-code lock, serial button, picture and unit list with the first selected row,
	/// and runs any pending recalculation.
	/// </summary>
	private void detailView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
	{
		int rowHandle = -1;
		string itemCode = string.Empty;
		string itemType = string.Empty;
		try
		{
			rowHandle = detailView.GetSelectedRows()[0];
			itemCode = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			itemType = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
		}
		catch (Exception)
		{
		}
		// Item code is editable only on the new-item row, whose handle is negative.
		if (rowHandle < 0)
		{
			colItemCode.OptionsColumn.AllowEdit = true;
		}
		else
		{
			colItemCode.OptionsColumn.AllowEdit = false;
		}
		if (needsRecalculation)
		{
			RecalculateTotals();
			needsRecalculation = false;
		}
		if (itemCode.Equals(string.Empty))
		{
			serialButton.Enabled = false;
			return;
		}
		// The serial button is enabled only for the serial-tracked item type.
		if (itemType.Equals(StringTable.GetString2(-1716767659)))
		{
			serialButton.Enabled = true;
		}
		else
		{
			serialButton.Enabled = false;
		}
		colItemCode.OptionsColumn.AllowEdit = false;
		recordLookup.LoadPictureAndText(itemCode, itemPicture, itemNameLabel);
		// The unit combo is refilled with the selected item's units.
		lookupService.FillRepositoryComboFromQuery(unitCombo, itemCode);
	}

	/// <summary>
	/// Dispatches on the changed column; every path ends with a recalculation and leaves
	/// needsRecalculation set.
	/// </summary>
	private void detailView_CellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		object newValue = e.Value;
		decimal quantity = 0m;
		decimal price = 0m;
		decimal subtotal = 0m;
		string rowState = string.Empty;
		int number = 0;
		int existingNumber = -1;
		decimal ratio = 0m;
		try
		{
			rowState = detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
		}
		catch (Exception)
		{
		}
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
		{
			// Consumes the item that ValidatingEditor stored, then resets it so a later change
			// cannot reuse stale values.
			string itemCode = selectedItem.GetName();
			string itemName = selectedItem.GetReference();
			string unit = selectedItem.GetCategory();
			string itemType = selectedItem.GetStatus();
			string sourceType = selectedItem.GetDescription();
			string info1 = selectedItem.GetComment();
			string info2 = selectedItem.GetNotes();
			selectedItem.ResetValues();
			// number becomes row count + 1 and is used only when the row has no number yet.
			number = BeepPlayer.GetRowCount(detailTable);
			quantity = decimal.One;
			try
			{
				// Quantity defaults to 1; a missing or unreadable line number leaves
				// existingNumber at -1, which marks a new line.
				quantity = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
				existingNumber = Convert.ToInt32(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
			}
			catch (Exception)
			{
			}
			// Price is rounded to DecimalPlaces; the ratio comes from the chosen unit.
			price = Math.Round(priceCalculator.GetPrice(itemCode, unit, Settings2.BaseCurrency, decimal.One), Settings2.DecimalPlaces);
			ratio = priceCalculator.GetUnitRatio(itemCode, unit, decimal.One);
			// A new line gets an id built from a separator, the scope, the current ticks, a
			// separator and the next counter, and the new state only if it has no state yet.
			if (existingNumber <= 0)
			{
				lastDetailNumber++;
				number++;
				// Example: with lastDetailNumber at 7 the counter becomes 8 and the id ends with
				// 8; SaveRecord later prefixes it with the document code.
				string detailId = StringTable.GetString2(-1716780676) + scopeEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lastDetailNumber.ToString();
				if (rowState.Equals(string.Empty))
				{
					detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
				}
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), detailId);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), number);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemType);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), sourceType);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), info1);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), info2);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), ratio);
				if (Settings2.ShowLineColumns)
				{
					detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971), DateTime.Now);
				}
				colItemCode.OptionsColumn.AllowEdit = false;
			}
			else
			{
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemType);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), sourceType);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), info1);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), info2);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
			}
			lookupService.FillRepositoryComboFromQuery(unitCombo, itemCode);
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
		{
			try
			{
				if (!rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			// The quantity is taken as absolute: -3 at price 2.50 gives a subtotal of 7.50.
			try
			{
				price = Math.Round(Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Settings2.DecimalPlaces);
				quantity = Math.Abs(Convert.ToDecimal(newValue));
				subtotal = Math.Round(quantity * price, Settings2.DecimalPlaces);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), subtotal);
				if (!rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
		{
			// Price and quantity are both made absolute; the price is rounded before the subtotal
			// is computed.
			try
			{
				price = Math.Abs(Convert.ToDecimal(newValue));
				quantity = Math.Abs(Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				price = Math.Round(price, Settings2.DecimalPlaces);
				subtotal = Math.Round(quantity * price, Settings2.DecimalPlaces);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), subtotal);
				if (!rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
		{
			try
			{
				if (!rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		RecalculateTotals();
		// The flag stays set, so the next selection change or grid exit recalculates once more.
		needsRecalculation = true;
	}

	/// <summary>
	/// Reads the focused column rather than the event's column. A unit change fetches the price and
	/// ratio for the new unit; unlike item selection, this price is not rounded.
	/// </summary>
	private void detailView_CellValueChanging(object sender, CellValueChangedEventArgs e)
	{
		string itemCode = string.Empty;
		string unit = string.Empty;
		string fieldName = string.Empty;
		try
		{
			itemCode = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
			fieldName = detailView.FocusedColumn.FieldName;
		}
		catch (Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			return;
		}
		if (fieldName.Equals(StringTable.GetString2(-1716729448)))
		{
			unit = e.Value.ToString();
			decimal price = priceCalculator.GetPrice(itemCode, unit, Settings2.BaseCurrency, decimal.One);
			detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			decimal ratio = priceCalculator.GetUnitRatio(itemCode, unit, decimal.One);
			detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), ratio);
		}
	}

	/// <summary>
	/// Normalizes the quantity and, for a new serial-tracked line, opens the serial dialog.
	/// </summary>
	private void detailView_ValidateRow(object sender, ValidateRowEventArgs e)
	{
		decimal quantity = 0m;
		decimal ratio = 0m;
		decimal price = 0m;
		string itemType = string.Empty;
		string rowState = string.Empty;
		string itemCode = string.Empty;
		string detailId = string.Empty;
		try
		{
			quantity = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			itemType = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
			itemCode = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
			detailId = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
			rowState = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
			price = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
			ratio = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
		}
		catch (Exception)
		{
		}
		// An empty item code sends a table key string and marks the row invalid, but the rest of
		// the method still runs.
		if (itemCode.Equals(string.Empty))
		{
			SendKeys.Send(StringTable.GetString2(-1716734152));
			e.Valid = false;
		}
		if (itemType.Equals(StringTable.GetString2(-1716767659)))
		{
			// Serial-tracked quantities are floored before the sign is dropped: -2.7 floors to -3
			// and ends as 3, while other items turn -2.7 into 2.7.
			quantity = Math.Floor(quantity);
			if (isNewRow)
			{
				decimal unitCount = ratio * quantity;
				decimal unitPrice = priceCalculator.CalculateUnitPrice(price, unitCount);
				CodeEntryForm form = new CodeEntryForm(itemCode, detailId, null, unitCount, transactionType, rowState, unitPrice, serialTable);
				form.ShowDialog();
			}
		}
		quantity = Math.Abs(quantity);
		detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
		if (e.RowHandle < 0)
		{
			colItemCode.OptionsColumn.AllowEdit = true;
		}
		// Ends the new-row phase, so ValidatingEditor refuses item-code changes on this row from
		// now on.
		isNewRow = false;
	}

	/// <summary>
	/// Validates only the item-code editor, and only on the new-item row.
	/// </summary>
	private void detailView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		string itemCode = string.Empty;
		string fieldName = string.Empty;
		string foundCode = string.Empty;
		string altCode = string.Empty;
		string itemName = string.Empty;
		string unit = string.Empty;
		string itemType = string.Empty;
		string sourceType = string.Empty;
		string info1 = string.Empty;
		string info2 = string.Empty;
		decimal price = 0m;
		try
		{
			fieldName = detailView.FocusedColumn.FieldName;
		}
		catch (Exception)
		{
		}
		if (!fieldName.Equals(StringTable.GetString2(-1716729436)))
		{
			return;
		}
		try
		{
			itemCode = e.Value.ToString();
		}
		catch (Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			return;
		}
		itemCode = itemCode.Trim();
		// Changing the item on an existing line is refused with an error text.
		if (!isNewRow)
		{
			e.ErrorText = DataValidationHelpers.StringText07;
			e.Valid = false;
			return;
		}
		// The lookup is scoped by the selected warehouse before LoadItemSimple runs.
		recordLookup.SetScopeCode(warehouseCombo.EditValue.ToString());
		int found = recordLookup.LoadItemSimple(itemCode, itemPicture, itemNameLabel, false, ref foundCode, ref altCode, ref itemName, ref unit, ref price, ref itemType, ref sourceType, ref info1, ref info2);
		// Results 0 and 1 count as found; the item's fields go into selectedItem for
		// CellValueChanged to pick up.
		if (found == 0 || found == 1)
		{
			selectedItem.SetName(foundCode);
			selectedItem.SetCode(altCode);
			selectedItem.SetReference(itemName);
			selectedItem.SetCategory(unit);
			selectedItem.SetStatus(itemType);
			selectedItem.SetTax(price);
			selectedItem.SetDescription(sourceType);
			selectedItem.SetComment(info1);
			selectedItem.SetNotes(info2);
			// A price of zero or less needs confirmation; answering No rejects the value.
			if (price <= 0m && MessageBox.Show(StringTable.GetString2(-1717075132) + foundCode + StringTable.GetString2(-1717075151), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
			{
				SendKeys.Send(StringTable.GetString2(-1716734152));
				e.Valid = false;
				return;
			}
			// Replaces the typed text with the code the lookup returned.
			e.Value = foundCode;
			return;
		}
		// Not found: the key string is sent twice, the value cleared and the edit rejected.
		SendKeys.Send(StringTable.GetString2(-1716734152));
		SendKeys.Send(StringTable.GetString2(-1716734152));
		e.ErrorText = DataValidationHelpers.StringText02;
		e.Value = null;
		e.Valid = false;
	}

	/// <summary>
	/// Ticks every 1000 ms, as set in InitializeComponent, and shows the time formatted by a table
	/// string.
	/// </summary>
	private void clockTimer_Tick(object sender, EventArgs e)
	{
		clockEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
	}

	/// <summary>
	/// Stops the close while serials mismatch and the user refuses to continue, then settles
	/// unsaved changes.
	/// </summary>
	private void Form_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (ValidateSerialCounts(true) == 1)
		{
			e.Cancel = true;
			return;
		}
		if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
		{
			DialogResult answer = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			// Yes saves and cancels the close in every case, so the user must close again after
			// saving.
			if (answer == DialogResult.Yes)
			{
				string message = string.Empty;
				SaveRecord(true, out message);
				e.Cancel = true;
				return;
			}
			if (answer == DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
			// No on a new record discards it without another prompt; No in Edit closes without
			// writing.
			if (answer == DialogResult.No && editMode == BeepPlayer.EditMode.New)
			{
				DeleteRecord(false);
			}
		}
		// This call runs on every close that gets here, even when skipRecordLock is set.
		lookupService.SaveAuditEntry(currentCode, headerTableName, false, string.Empty, string.Empty);
		BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
	}

	/// <summary>
	/// Printing uses currentCode, the stored code, not the text in codeEdit.
	/// </summary>
	private void printButton_Click(object sender, EventArgs e)
	{
		QueryResultForm form = new QueryResultForm(currentCode.Trim(), transactionType);
		form.SetOutputName(StringTable.GetString2(-1717519622));
		form.ShowDialog();
	}

	/// <summary>
	/// Each header editor's change handler calls MarkAsEdited, so only a Saved record reacts.
	/// </summary>
	private void codeEdit_EditValueChanged(object sender, EventArgs e)
	{
		MarkAsEdited();
	}

	private void dateEdit_EditValueChanged(object sender, EventArgs e)
	{
		MarkAsEdited();
	}

	private void notesEdit_EditValueChanged(object sender, EventArgs e)
	{
		MarkAsEdited();
	}

	private void warehouseCombo_SelectedIndexChanged(object sender, EventArgs e)
	{
		MarkAsEdited();
	}

	private void accountLookup_EditValueChanged(object sender, EventArgs e)
	{
		MarkAsEdited();
	}

	/// <summary>
	/// Form-level shortcuts; Enter first sends a table key string through SendKeys before the
	/// switch runs.
	/// </summary>
	private void Form_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			SendKeys.Send(StringTable.GetString2(-1716776417));
		}
		switch (e.KeyCode)
		{
			case Keys.F9:
				if (newButton.Enabled)
				{
					newButton_Click(null, null);
				}
				break;
			case Keys.F11:
				// Moving focus to notes first fires detailGrid_Leave when the grid had focus,
				// which runs any pending total recalculation before the save.
				e.Handled = true;
				notesEdit.Focus();
				if (saveButton.Enabled)
				{
					saveButton_Click(null, null);
				}
				break;
			case Keys.F12:
				e.Handled = true;
				if (deleteButton.Enabled)
				{
					deleteButton_Click(null, null);
				}
				break;
			case Keys.P:
				if (e.Control && printButton.Enabled)
				{
					printButton_Click(null, null);
				}
				break;
			case Keys.End:
				if (e.Control)
				{
					closeButton_Click(null, null);
				}
				break;
			// PageDown moves focus into the grid, or from the grid to the delete-row button.
			case Keys.PageDown:
				if (!detailGrid.Focused)
				{
					detailGrid.Focus();
				}
				else
				{
					deleteRowButton.Focus();
				}
				break;
			case Keys.PageUp:
				codeEdit.Focus();
				break;
		}
	}

	/// <summary>
	/// Delete removes the selected line; other keys are forwarded because KeyPreview is off while
	/// the grid has focus.
	/// </summary>
	private void detailGrid_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete)
		{
			deleteRowButton_Click(null, null);
			return;
		}
		Form_KeyDown(sender, e);
	}

	private void codeEdit_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
	}

	private void dateEdit_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
	}

	/// <summary>
	/// With KeyPreview off, keys reach Form_KeyDown only through detailGrid_KeyDown while the grid
	/// has focus.
	/// </summary>
	private void detailGrid_Enter(object sender, EventArgs e)
	{
		KeyPreview = false;
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
	}

	/// <summary>
	/// Restores form-level key handling and runs any pending recalculation.
	/// </summary>
	private void detailGrid_Leave(object sender, EventArgs e)
	{
		KeyPreview = true;
		if (needsRecalculation)
		{
			RecalculateTotals();
			needsRecalculation = false;
		}
	}

	private void deleteRowButton_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void serialButton_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	/// <summary>
	/// The lookup is rebound on every entry with the same mode-dependent options that ClearForm
	/// uses.
	/// </summary>
	private void accountLookup_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
		if (Settings2.CurrentAppMode == Settings2.AppMode.Client || Settings2.CurrentAppMode == Settings2.AppMode.Standalone)
		{
			lookupBinder.BindLookUpWithOptions(accountLookup, string.Empty, true, false);
			return;
		}
		lookupBinder.BindLookUpWithOptions(accountLookup, string.Empty, true, true);
	}

	private void newButton_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void saveButton_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void deleteButton_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void printButton_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void closeButton_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void notesEdit_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
	}

	/// <summary>
	/// NoAction keeps the grid from showing its own message for rows that ValidateRow marks
	/// invalid.
	/// </summary>
	private void detailView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
	{
		e.ExceptionMode = ExceptionMode.NoAction;
	}

	/// <summary>
	/// A negative handle is the grid's new-item row; that sets isNewRow, which ValidatingEditor and
	/// ValidateRow depend on.
	/// </summary>
	private void detailView_InitNewRow(object sender, InitNewRowEventArgs e)
	{
		if (e.RowHandle < 0)
		{
			isNewRow = true;
		}
		else
		{
			isNewRow = false;
		}
	}

	private void detailView_KeyDown(object sender, KeyEventArgs e)
	{
	}

	/// <summary>
	/// Committing a row recalculates totals, which also moves a Saved record to Edit.
	/// </summary>
	private void detailView_RowUpdated(object sender, RowObjectEventArgs e)
	{
		RecalculateTotals();
	}

	private void detailView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}

	private void codeEdit_Leave(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Item code is editable only when the new-item row has focus.
	/// </summary>
	private void detailView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
	{
		if (e.FocusedRowHandle < 0)
		{
			colItemCode.OptionsColumn.AllowEdit = true;
			return;
		}
		colItemCode.OptionsColumn.AllowEdit = false;
	}

	/// <summary>
	/// Corrects sign while a cell's editor is assigned. A quantity of zero or less becomes its
	/// absolute value, with 0 becoming 1 (-2 gives 2), and a negative price or the other listed
	/// field becomes absolute.
	/// </summary>
	private void detailView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
	{
		string fieldName = e.Column.FieldName;
		int rowHandle = e.RowHandle;
		object value = e.CellValue;
		if (value == null)
		{
			return;
		}
		if (value == DBNull.Value)
		{
			return;
		}
		if (fieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			decimal quantity = Convert.ToDecimal(value);
			if (quantity <= 0m)
			{
				quantity = Math.Abs(quantity);
				if (quantity == 0m)
				{
					quantity = decimal.One;
				}
				detailView.SetRowCellValue(rowHandle, fieldName, quantity);
			}
		}
		else if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)))
		{
			decimal amount = Convert.ToDecimal(value);
			if (amount < 0m)
			{
				amount = Math.Abs(amount);
				detailView.SetRowCellValue(rowHandle, fieldName, amount);
			}
		}
	}

	/// <summary>
	/// Export uses the code in codeEdit, while print uses currentCode.
	/// </summary>
	private void exportButton_Click(object sender, EventArgs e)
	{
		ExportForm form = new ExportForm(codeEdit.Text.Trim());
		form.ShowDialog();
	}

	/// <summary>
	/// Disposes the designer container, which owns the clock timer, before the base form is
	/// disposed.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and lays out every control and wires all event handlers, so a handler renamed
	/// elsewhere must be rewired here. Notable settings include a 1000 ms clock timer, the new-item
	/// row at the grid's bottom, multi-select rows, a 46-character code limit, disabled total
	/// boxes, read-only number, name and subtotal columns, and KeyPreview on at start.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryEditorForm2));
		this.serialButton = new SimpleButton();
		this.scopeEdit = new TextEdit();
		this.itemPicture = new PictureEdit();
		this.deleteRowButton = new SimpleButton();
		this.userEdit = new TextEdit();
		this.clockEdit = new TextEdit();
		this.dateEdit = new DateEdit();
		this.codeEdit = new TextEdit();
		this.detailGrid = new GridControl();
		this.detailView = new GridView();
		this.colDetailId = new GridColumn();
		this.colRowState = new GridColumn();
		this.colItemType = new GridColumn();
		this.colSourceType = new GridColumn();
		this.colNumber = new GridColumn();
		this.colItemCode = new GridColumn();
		this.itemCodeEdit = new RepositoryItemTextEdit();
		this.colItemName = new GridColumn();
		this.colInfo1 = new GridColumn();
		this.colRemark = new GridColumn();
		this.colInfo2 = new GridColumn();
		this.colQuantity = new GridColumn();
		this.quantityEdit = new RepositoryItemTextEdit();
		this.colUnit = new GridColumn();
		this.unitCombo = new RepositoryItemComboBox();
		this.colPrice = new GridColumn();
		this.priceEdit = new RepositoryItemTextEdit();
		this.colSubtotal = new GridColumn();
		this.subtotalEdit = new RepositoryItemTextEdit();
		this.colUnitRatio = new GridColumn();
		this.buttonPanel = new PanelControl();
		this.exportButton = new SimpleButton();
		this.newButton = new SimpleButton();
		this.printButton = new SimpleButton();
		this.deleteButton = new SimpleButton();
		this.closePanel = new Panel();
		this.closeButton = new SimpleButton();
		this.saveButton = new SimpleButton();
		this.gridView2 = new GridView();
		this.gridView3 = new GridView();
		this.clockTimer = new System.Windows.Forms.Timer(this.components);
		this.bottomPanel = new Panel();
		this.totalPanel = new Panel();
		this.quantityTotalEdit = new TextEdit();
		this.quantityTotalLabel = new LabelControl();
		this.totalEdit = new TextEdit();
		this.notesEdit = new TextEdit();
		this.notesLabel = new LabelControl();
		this.headerPanel = new Panel();
		this.accountLabel = new LabelControl();
		this.accountLookup = new LookUpEdit();
		this.warehouseLabel = new LabelControl();
		this.warehouseCombo = new ComboBoxEdit();
		this.dateLabel = new LabelControl();
		this.codeLabel = new LabelControl();
		this.infoPanel = new Panel();
		this.scopeLabel = new LabelControl();
		this.userLabel = new LabelControl();
		this.clockLabel = new LabelControl();
		this.picturePanel = new Panel();
		this.itemNameLabel = new LabelControl();
		this.lineDateEdit = new RepositoryItemDateEdit();
		this.colLineDate = new GridColumn();
		this.colLineCode = new GridColumn();
		((ISupportInitialize)this.scopeEdit.Properties).BeginInit();
		((ISupportInitialize)this.itemPicture.Properties).BeginInit();
		((ISupportInitialize)this.userEdit.Properties).BeginInit();
		((ISupportInitialize)this.clockEdit.Properties).BeginInit();
		((ISupportInitialize)this.dateEdit.Properties.VistaTimeProperties).BeginInit();
		((ISupportInitialize)this.dateEdit.Properties).BeginInit();
		((ISupportInitialize)this.codeEdit.Properties).BeginInit();
		((ISupportInitialize)this.detailGrid).BeginInit();
		((ISupportInitialize)this.detailView).BeginInit();
		((ISupportInitialize)this.itemCodeEdit).BeginInit();
		((ISupportInitialize)this.quantityEdit).BeginInit();
		((ISupportInitialize)this.unitCombo).BeginInit();
		((ISupportInitialize)this.priceEdit).BeginInit();
		((ISupportInitialize)this.subtotalEdit).BeginInit();
		((ISupportInitialize)this.buttonPanel).BeginInit();
		this.buttonPanel.SuspendLayout();
		this.closePanel.SuspendLayout();
		((ISupportInitialize)this.gridView2).BeginInit();
		((ISupportInitialize)this.gridView3).BeginInit();
		this.bottomPanel.SuspendLayout();
		this.totalPanel.SuspendLayout();
		((ISupportInitialize)this.quantityTotalEdit.Properties).BeginInit();
		((ISupportInitialize)this.totalEdit.Properties).BeginInit();
		((ISupportInitialize)this.notesEdit.Properties).BeginInit();
		this.headerPanel.SuspendLayout();
		((ISupportInitialize)this.accountLookup.Properties).BeginInit();
		((ISupportInitialize)this.warehouseCombo.Properties).BeginInit();
		this.infoPanel.SuspendLayout();
		this.picturePanel.SuspendLayout();
		((ISupportInitialize)this.lineDateEdit).BeginInit();
		((ISupportInitialize)this.lineDateEdit.VistaTimeProperties).BeginInit();
		this.SuspendLayout();
		this.serialButton.Location = new Point(90, 6);
		this.serialButton.Name = StringTable.GetString2(-1717072824);
		this.serialButton.Size = new Size(81, 23);
		this.serialButton.TabIndex = 1;
		this.serialButton.TabStop = false;
		this.serialButton.Text = StringTable.GetString2(-1716917261);
		this.serialButton.Click += new EventHandler(this.serialButton_Click);
		this.serialButton.Enter += new EventHandler(this.serialButton_Enter);
		this.scopeEdit.Enabled = false;
		this.scopeEdit.Location = new Point(62, 55);
		this.scopeEdit.Name = StringTable.GetString2(-1716756660);
		this.scopeEdit.Size = new Size(63, 20);
		this.scopeEdit.TabIndex = 1;
		this.itemPicture.Location = new Point(6, 6);
		this.itemPicture.Name = StringTable.GetString2(-1716611211);
		this.itemPicture.Properties.NullText = StringTable.GetString2(-1716611225);
		this.itemPicture.Properties.PictureAlignment = ContentAlignment.TopLeft;
		this.itemPicture.Properties.ReadOnly = true;
		this.itemPicture.Properties.SizeMode = PictureSizeMode.Stretch;
		this.itemPicture.Size = new Size(115, 104);
		this.itemPicture.TabIndex = 0;
		this.deleteRowButton.Location = new Point(5, 6);
		this.deleteRowButton.Name = StringTable.GetString2(-1716734164);
		this.deleteRowButton.Size = new Size(81, 23);
		this.deleteRowButton.TabIndex = 0;
		this.deleteRowButton.TabStop = false;
		this.deleteRowButton.Text = StringTable.GetString2(-1716734201);
		this.deleteRowButton.Click += new EventHandler(this.deleteRowButton_Click);
		this.deleteRowButton.Enter += new EventHandler(this.deleteRowButton_Enter);
		this.userEdit.Enabled = false;
		this.userEdit.Location = new Point(62, 32);
		this.userEdit.Name = StringTable.GetString2(-1716756712);
		this.userEdit.Size = new Size(63, 20);
		this.userEdit.TabIndex = 22;
		this.clockEdit.Enabled = false;
		this.clockEdit.Location = new Point(62, 9);
		this.clockEdit.Name = StringTable.GetString2(-1716756724);
		this.clockEdit.Size = new Size(63, 20);
		this.clockEdit.TabIndex = 21;
		this.dateEdit.EditValue = null;
		this.dateEdit.Location = new Point(82, 32);
		this.dateEdit.Name = StringTable.GetString2(-1716756751);
		this.dateEdit.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateEdit.Properties.ValidateOnEnterKey = true;
		this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateEdit.Size = new Size(129, 20);
		this.dateEdit.TabIndex = 2;
		this.dateEdit.EditValueChanged += new EventHandler(this.dateEdit_EditValueChanged);
		this.dateEdit.Enter += new EventHandler(this.dateEdit_Enter);
		this.codeEdit.Location = new Point(82, 9);
		this.codeEdit.Name = StringTable.GetString2(-1716756767);
		this.codeEdit.Properties.MaxLength = 46;
		this.codeEdit.Properties.ValidateOnEnterKey = true;
		this.codeEdit.Size = new Size(129, 20);
		this.codeEdit.TabIndex = 0;
		this.codeEdit.EditValueChanged += new EventHandler(this.codeEdit_EditValueChanged);
		this.codeEdit.Enter += new EventHandler(this.codeEdit_Enter);
		this.codeEdit.Leave += new EventHandler(this.codeEdit_Leave);
		this.detailGrid.Dock = DockStyle.Fill;
		this.detailGrid.Location = new Point(0, 83);
		this.detailGrid.MainView = this.detailView;
		this.detailGrid.Name = StringTable.GetString2(-1716756042);
		this.detailGrid.RepositoryItems.AddRange(new RepositoryItem[]
		{
			this.quantityEdit,
			this.unitCombo,
			this.itemCodeEdit,
			this.priceEdit,
			this.subtotalEdit,
			this.lineDateEdit
		});
		this.detailGrid.Size = new Size(649, 261);
		this.detailGrid.TabIndex = 1;
		this.detailGrid.ViewCollection.AddRange(new BaseView[]
		{
			this.detailView
		});
		this.detailGrid.Enter += new EventHandler(this.detailGrid_Enter);
		this.detailGrid.KeyDown += new KeyEventHandler(this.detailGrid_KeyDown);
		this.detailGrid.Leave += new EventHandler(this.detailGrid_Leave);
		this.detailView.Columns.AddRange(new GridColumn[]
		{
			this.colDetailId,
			this.colRowState,
			this.colItemType,
			this.colSourceType,
			this.colNumber,
			this.colItemCode,
			this.colItemName,
			this.colInfo1,
			this.colRemark,
			this.colInfo2,
			this.colQuantity,
			this.colUnit,
			this.colPrice,
			this.colSubtotal,
			this.colUnitRatio,
			this.colLineDate,
			this.colLineCode
		});
		this.detailView.GridControl = this.detailGrid;
		this.detailView.Name = StringTable.GetString2(-1716756039);
		this.detailView.OptionsNavigation.AutoMoveRowFocus = false;
		this.detailView.OptionsNavigation.UseTabKey = false;
		this.detailView.OptionsSelection.MultiSelect = true;
		this.detailView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
		this.detailView.OptionsView.ShowGroupPanel = false;
		this.detailView.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.detailView_CustomRowCellEdit);
		this.detailView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.detailView_PopupMenuShowing);
		this.detailView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.detailView_SelectionChanged);
		this.detailView.InitNewRow += new InitNewRowEventHandler(this.detailView_InitNewRow);
		this.detailView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.detailView_FocusedRowChanged);
		this.detailView.CellValueChanged += new CellValueChangedEventHandler(this.detailView_CellValueChanged);
		this.detailView.CellValueChanging += new CellValueChangedEventHandler(this.detailView_CellValueChanging);
		this.detailView.InvalidRowException += new InvalidRowExceptionEventHandler(this.detailView_InvalidRowException);
		this.detailView.ValidateRow += new ValidateRowEventHandler(this.detailView_ValidateRow);
		this.detailView.RowUpdated += new RowObjectEventHandler(this.detailView_RowUpdated);
		this.detailView.KeyDown += new KeyEventHandler(this.detailView_KeyDown);
		this.detailView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.detailView_ValidatingEditor);
		this.colDetailId.Caption = StringTable.GetString2(-1716734353);
		this.colDetailId.FieldName = StringTable.GetString2(-1716777419);
		this.colDetailId.Name = StringTable.GetString2(-1716734369);
		this.colDetailId.Width = 32;
		this.colRowState.Caption = StringTable.GetString2(-1716734387);
		this.colRowState.FieldName = StringTable.GetString2(-1716737392);
		this.colRowState.Name = StringTable.GetString2(-1716734402);
		this.colRowState.Width = 30;
		this.colItemType.Caption = StringTable.GetString2(-1716606064);
		this.colItemType.FieldName = StringTable.GetString2(-1716606064);
		this.colItemType.Name = StringTable.GetString2(-1717071927);
		this.colSourceType.Caption = StringTable.GetString2(-1716776633);
		this.colSourceType.FieldName = StringTable.GetString2(-1716776633);
		this.colSourceType.Name = StringTable.GetString2(-1717071943);
		this.colNumber.AppearanceHeader.Options.UseTextOptions = true;
		this.colNumber.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colNumber.Caption = StringTable.GetString2(-1716734418);
		this.colNumber.FieldName = StringTable.GetString2(-1716760493);
		this.colNumber.Name = StringTable.GetString2(-1716734443);
		this.colNumber.OptionsColumn.AllowEdit = false;
		this.colNumber.OptionsColumn.AllowFocus = false;
		this.colNumber.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colNumber.OptionsColumn.ReadOnly = true;
		this.colNumber.OptionsFilter.AllowAutoFilter = false;
		this.colNumber.OptionsFilter.AllowFilter = false;
		this.colNumber.Visible = true;
		this.colNumber.VisibleIndex = 0;
		this.colNumber.Width = 20;
		this.colItemCode.AppearanceHeader.Options.UseTextOptions = true;
		this.colItemCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colItemCode.Caption = StringTable.GetString2(-1716705050);
		this.colItemCode.ColumnEdit = this.itemCodeEdit;
		this.colItemCode.FieldName = StringTable.GetString2(-1716729436);
		this.colItemCode.Name = StringTable.GetString2(-1716705066);
		this.colItemCode.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colItemCode.OptionsFilter.AllowAutoFilter = false;
		this.colItemCode.OptionsFilter.AllowFilter = false;
		this.colItemCode.Visible = true;
		this.colItemCode.VisibleIndex = 1;
		this.colItemCode.Width = 63;
		this.itemCodeEdit.AutoHeight = false;
		this.itemCodeEdit.Name = StringTable.GetString2(-1716684125);
		this.colItemName.AppearanceHeader.Options.UseTextOptions = true;
		this.colItemName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colItemName.Caption = StringTable.GetString2(-1716756119);
		this.colItemName.FieldName = StringTable.GetString2(-1716748054);
		this.colItemName.Name = StringTable.GetString2(-1716732888);
		this.colItemName.OptionsColumn.AllowEdit = false;
		this.colItemName.OptionsColumn.AllowFocus = false;
		this.colItemName.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colItemName.OptionsColumn.ReadOnly = true;
		this.colItemName.OptionsFilter.AllowAutoFilter = false;
		this.colItemName.OptionsFilter.AllowFilter = false;
		this.colItemName.Visible = true;
		this.colItemName.VisibleIndex = 2;
		this.colItemName.Width = 139;
		this.colInfo1.AppearanceHeader.Options.UseTextOptions = true;
		this.colInfo1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colInfo1.Caption = StringTable.GetString2(-1716729461);
		this.colInfo1.FieldName = StringTable.GetString2(-1716729209);
		this.colInfo1.Name = StringTable.GetString2(-1716705091);
		this.colInfo1.OptionsColumn.AllowEdit = false;
		this.colInfo1.OptionsColumn.AllowFocus = false;
		this.colInfo1.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colInfo1.OptionsFilter.AllowAutoFilter = false;
		this.colInfo1.OptionsFilter.AllowFilter = false;
		this.colInfo1.Visible = true;
		this.colInfo1.VisibleIndex = 3;
		this.colInfo1.Width = 46;
		this.colRemark.AppearanceHeader.Options.UseTextOptions = true;
		this.colRemark.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colRemark.Caption = StringTable.GetString2(-1716758181);
		this.colRemark.FieldName = StringTable.GetString2(-1717079434);
		this.colRemark.Name = StringTable.GetString2(-1716545332);
		this.colRemark.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colRemark.OptionsFilter.AllowAutoFilter = false;
		this.colRemark.OptionsFilter.AllowFilter = false;
		this.colRemark.Visible = true;
		this.colRemark.VisibleIndex = 4;
		this.colRemark.Width = 46;
		this.colInfo2.AppearanceHeader.Options.UseTextOptions = true;
		this.colInfo2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colInfo2.Caption = StringTable.GetString2(-1716757834);
		this.colInfo2.FieldName = StringTable.GetString2(-1716764765);
		this.colInfo2.Name = StringTable.GetString2(-1716705175);
		this.colInfo2.OptionsColumn.AllowEdit = false;
		this.colInfo2.OptionsColumn.AllowFocus = false;
		this.colInfo2.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colInfo2.OptionsFilter.AllowAutoFilter = false;
		this.colInfo2.OptionsFilter.AllowFilter = false;
		this.colInfo2.Visible = true;
		this.colInfo2.VisibleIndex = 5;
		this.colInfo2.Width = 45;
		this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
		this.colQuantity.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colQuantity.Caption = StringTable.GetString2(-1716760397);
		this.colQuantity.ColumnEdit = this.quantityEdit;
		this.colQuantity.FieldName = StringTable.GetString2(-1716760397);
		this.colQuantity.Name = StringTable.GetString2(-1716705109);
		this.colQuantity.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colQuantity.OptionsFilter.AllowAutoFilter = false;
		this.colQuantity.OptionsFilter.AllowFilter = false;
		this.colQuantity.Visible = true;
		this.colQuantity.VisibleIndex = 6;
		this.colQuantity.Width = 48;
		this.quantityEdit.AutoHeight = false;
		this.quantityEdit.Name = StringTable.GetString2(-1716684143);
		this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
		this.colUnit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colUnit.Caption = StringTable.GetString2(-1716729448);
		this.colUnit.ColumnEdit = this.unitCombo;
		this.colUnit.FieldName = StringTable.GetString2(-1716729448);
		this.colUnit.Name = StringTable.GetString2(-1716705138);
		this.colUnit.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colUnit.OptionsFilter.AllowAutoFilter = false;
		this.colUnit.OptionsFilter.AllowFilter = false;
		this.colUnit.Visible = true;
		this.colUnit.VisibleIndex = 7;
		this.colUnit.Width = 41;
		this.unitCombo.AutoHeight = false;
		this.unitCombo.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.unitCombo.Name = StringTable.GetString2(-1716684146);
		this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
		this.colPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colPrice.Caption = StringTable.GetString2(-1716729579);
		this.colPrice.ColumnEdit = this.priceEdit;
		this.colPrice.FieldName = StringTable.GetString2(-1716729579);
		this.colPrice.Name = StringTable.GetString2(-1716705157);
		this.colPrice.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colPrice.OptionsFilter.AllowAutoFilter = false;
		this.colPrice.OptionsFilter.AllowFilter = false;
		this.colPrice.Visible = true;
		this.colPrice.VisibleIndex = 8;
		this.colPrice.Width = 70;
		this.priceEdit.AutoHeight = false;
		this.priceEdit.Name = StringTable.GetString2(-1716684162);
		this.colSubtotal.AppearanceHeader.Options.UseTextOptions = true;
		this.colSubtotal.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colSubtotal.Caption = StringTable.GetString2(-1716738430);
		this.colSubtotal.ColumnEdit = this.subtotalEdit;
		this.colSubtotal.FieldName = StringTable.GetString2(-1716738430);
		this.colSubtotal.Name = StringTable.GetString2(-1716684247);
		this.colSubtotal.OptionsColumn.AllowEdit = false;
		this.colSubtotal.OptionsColumn.AllowFocus = false;
		this.colSubtotal.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colSubtotal.OptionsColumn.ReadOnly = true;
		this.colSubtotal.OptionsFilter.AllowAutoFilter = false;
		this.colSubtotal.OptionsFilter.AllowFilter = false;
		this.colSubtotal.Visible = true;
		this.colSubtotal.VisibleIndex = 9;
		this.colSubtotal.Width = 84;
		this.subtotalEdit.AutoHeight = false;
		this.subtotalEdit.Name = StringTable.GetString2(-1717531101);
		this.colUnitRatio.Caption = StringTable.GetString2(-1717072087);
		this.colUnitRatio.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.colUnitRatio.DisplayFormat.FormatType = FormatType.Numeric;
		this.colUnitRatio.FieldName = StringTable.GetString2(-1717063462);
		this.colUnitRatio.Name = StringTable.GetString2(-1717072122);
		this.colUnitRatio.OptionsColumn.AllowEdit = false;
		this.colUnitRatio.OptionsColumn.ReadOnly = true;
		this.buttonPanel.BorderStyle = BorderStyles.NoBorder;
		this.buttonPanel.Controls.Add(this.exportButton);
		this.buttonPanel.Controls.Add(this.newButton);
		this.buttonPanel.Controls.Add(this.printButton);
		this.buttonPanel.Controls.Add(this.deleteButton);
		this.buttonPanel.Controls.Add(this.closePanel);
		this.buttonPanel.Controls.Add(this.saveButton);
		this.buttonPanel.Dock = DockStyle.Bottom;
		this.buttonPanel.Location = new Point(0, 39);
		this.buttonPanel.Name = StringTable.GetString2(-1716756770);
		this.buttonPanel.Size = new Size(775, 36);
		this.buttonPanel.TabIndex = 7;
		this.exportButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1717072239));
		this.exportButton.Location = new Point(367, 6);
		this.exportButton.Name = StringTable.GetString2(-1717072267);
		this.exportButton.Size = new Size(117, 24);
		this.exportButton.TabIndex = 6;
		this.exportButton.Text = StringTable.GetString2(-1716704454);
		this.exportButton.Click += new EventHandler(this.exportButton_Click);
		this.newButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716756795));
		this.newButton.Location = new Point(7, 6);
		this.newButton.Name = StringTable.GetString2(-1716756801);
		this.newButton.Size = new Size(84, 24);
		this.newButton.TabIndex = 0;
		this.newButton.Text = StringTable.GetString2(-1716756817);
		this.newButton.Click += new EventHandler(this.newButton_Click);
		this.newButton.Enter += new EventHandler(this.newButton_Enter);
		this.printButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754689));
		this.printButton.Location = new Point(277, 6);
		this.printButton.Name = StringTable.GetString2(-1716754710);
		this.printButton.Size = new Size(84, 24);
		this.printButton.TabIndex = 3;
		this.printButton.Text = StringTable.GetString2(-1716754725);
		this.printButton.Click += new EventHandler(this.printButton_Click);
		this.printButton.Enter += new EventHandler(this.printButton_Enter);
		this.deleteButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
		this.deleteButton.Location = new Point(187, 6);
		this.deleteButton.Name = StringTable.GetString2(-1716765406);
		this.deleteButton.Size = new Size(84, 24);
		this.deleteButton.TabIndex = 2;
		this.deleteButton.Text = StringTable.GetString2(-1716773378);
		this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
		this.deleteButton.Enter += new EventHandler(this.deleteButton_Enter);
		this.closePanel.Controls.Add(this.closeButton);
		this.closePanel.Dock = DockStyle.Right;
		this.closePanel.Location = new Point(673, 0);
		this.closePanel.Name = StringTable.GetString2(-1716756846);
		this.closePanel.Size = new Size(102, 36);
		this.closePanel.TabIndex = 5;
		this.closeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
		this.closeButton.Location = new Point(12, 6);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new Size(84, 24);
		this.closeButton.TabIndex = 0;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new EventHandler(this.closeButton_Click);
		this.closeButton.Enter += new EventHandler(this.closeButton_Enter);
		this.saveButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
		this.saveButton.Location = new Point(97, 6);
		this.saveButton.Name = StringTable.GetString2(-1716764821);
		this.saveButton.Size = new Size(84, 24);
		this.saveButton.TabIndex = 1;
		this.saveButton.Text = StringTable.GetString2(-1716764837);
		this.saveButton.Click += new EventHandler(this.saveButton_Click);
		this.saveButton.Enter += new EventHandler(this.saveButton_Enter);
		this.gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		this.gridView2.Name = StringTable.GetString2(-1716756839);
		this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridView2.OptionsView.ShowGroupPanel = false;
		this.gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		this.gridView3.Name = StringTable.GetString2(-1716756865);
		this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridView3.OptionsView.ShowGroupPanel = false;
		this.clockTimer.Enabled = true;
		this.clockTimer.Interval = 1000;
		this.clockTimer.Tick += new EventHandler(this.clockTimer_Tick);
		this.bottomPanel.Controls.Add(this.totalPanel);
		this.bottomPanel.Controls.Add(this.buttonPanel);
		this.bottomPanel.Controls.Add(this.serialButton);
		this.bottomPanel.Controls.Add(this.deleteRowButton);
		this.bottomPanel.Dock = DockStyle.Bottom;
		this.bottomPanel.Location = new Point(0, 344);
		this.bottomPanel.Name = StringTable.GetString2(-1716756881);
		this.bottomPanel.Size = new Size(775, 75);
		this.bottomPanel.TabIndex = 2;
		this.totalPanel.Controls.Add(this.quantityTotalEdit);
		this.totalPanel.Controls.Add(this.quantityTotalLabel);
		this.totalPanel.Controls.Add(this.totalEdit);
		this.totalPanel.Dock = DockStyle.Right;
		this.totalPanel.Location = new Point(277, 0);
		this.totalPanel.Name = StringTable.GetString2(-1716734220);
		this.totalPanel.Size = new Size(498, 39);
		this.totalPanel.TabIndex = 6;
		this.quantityTotalEdit.EditValue = new decimal(new int[]
		{
			0,
			0,
			0,
			0
		});
		this.quantityTotalEdit.Enabled = false;
		this.quantityTotalEdit.Location = new Point(285, 8);
		this.quantityTotalEdit.Name = StringTable.GetString2(-1717073739);
		this.quantityTotalEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.quantityTotalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.quantityTotalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.quantityTotalEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.quantityTotalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.quantityTotalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.quantityTotalEdit.Size = new Size(76, 20);
		this.quantityTotalEdit.TabIndex = 81;
		this.quantityTotalLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.quantityTotalLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.quantityTotalLabel.Location = new Point(217, 11);
		this.quantityTotalLabel.Name = StringTable.GetString2(-1716764885);
		this.quantityTotalLabel.Size = new Size(62, 13);
		this.quantityTotalLabel.TabIndex = 80;
		this.quantityTotalLabel.Text = StringTable.GetString2(-1716697965);
		this.totalEdit.EditValue = new decimal(new int[]
		{
			0,
			0,
			0,
			0
		});
		this.totalEdit.Enabled = false;
		this.totalEdit.Location = new Point(367, 8);
		this.totalEdit.Name = StringTable.GetString2(-1717071909);
		this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.totalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.totalEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.totalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.totalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.totalEdit.Size = new Size(125, 20);
		this.totalEdit.TabIndex = 7;
		this.notesEdit.Location = new Point(326, 9);
		this.notesEdit.Name = StringTable.GetString2(-1716734319);
		this.notesEdit.Size = new Size(189, 20);
		this.notesEdit.TabIndex = 4;
		this.notesEdit.EditValueChanged += new EventHandler(this.notesEdit_EditValueChanged);
		this.notesEdit.Enter += new EventHandler(this.notesEdit_Enter);
		this.notesLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.notesLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.notesLabel.Location = new Point(247, 12);
		this.notesLabel.Name = StringTable.GetString2(-1716754545);
		this.notesLabel.Size = new Size(75, 13);
		this.notesLabel.TabIndex = 60;
		this.notesLabel.Text = StringTable.GetString2(-1716756906);
		this.headerPanel.Controls.Add(this.accountLabel);
		this.headerPanel.Controls.Add(this.accountLookup);
		this.headerPanel.Controls.Add(this.notesEdit);
		this.headerPanel.Controls.Add(this.notesLabel);
		this.headerPanel.Controls.Add(this.warehouseLabel);
		this.headerPanel.Controls.Add(this.warehouseCombo);
		this.headerPanel.Controls.Add(this.dateLabel);
		this.headerPanel.Controls.Add(this.codeLabel);
		this.headerPanel.Controls.Add(this.infoPanel);
		this.headerPanel.Controls.Add(this.codeEdit);
		this.headerPanel.Controls.Add(this.dateEdit);
		this.headerPanel.Dock = DockStyle.Top;
		this.headerPanel.Location = new Point(0, 0);
		this.headerPanel.Name = StringTable.GetString2(-1716754785);
		this.headerPanel.Size = new Size(775, 83);
		this.headerPanel.TabIndex = 0;
		this.accountLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.accountLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.accountLabel.Location = new Point(244, 35);
		this.accountLabel.Name = StringTable.GetString2(-1716764941);
		this.accountLabel.Size = new Size(76, 13);
		this.accountLabel.TabIndex = 69;
		this.accountLabel.Text = StringTable.GetString2(-1716747350);
		this.accountLookup.Location = new Point(326, 32);
		this.accountLookup.Name = StringTable.GetString2(-1716754636);
		this.accountLookup.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.accountLookup.Properties.NullText = string.Empty;
		this.accountLookup.Size = new Size(126, 20);
		this.accountLookup.TabIndex = 5;
		this.accountLookup.EditValueChanged += new EventHandler(this.accountLookup_EditValueChanged);
		this.accountLookup.Enter += new EventHandler(this.accountLookup_Enter);
		this.warehouseLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.warehouseLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.warehouseLabel.Location = new Point(15, 58);
		this.warehouseLabel.Name = StringTable.GetString2(-1716773635);
		this.warehouseLabel.Size = new Size(63, 13);
		this.warehouseLabel.TabIndex = 67;
		this.warehouseLabel.Text = StringTable.GetString2(-1717073054);
		this.warehouseCombo.Location = new Point(82, 55);
		this.warehouseCombo.Name = StringTable.GetString2(-1716762426);
		this.warehouseCombo.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.warehouseCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.warehouseCombo.Properties.ValidateOnEnterKey = true;
		this.warehouseCombo.Size = new Size(129, 20);
		this.warehouseCombo.TabIndex = 3;
		this.warehouseCombo.SelectedIndexChanged += new EventHandler(this.warehouseCombo_SelectedIndexChanged);
		this.dateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.dateLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.dateLabel.Location = new Point(4, 35);
		this.dateLabel.Name = StringTable.GetString2(-1716758431);
		this.dateLabel.Size = new Size(76, 13);
		this.dateLabel.TabIndex = 56;
		this.dateLabel.Text = StringTable.GetString2(-1716758435);
		this.codeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.codeLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.codeLabel.Location = new Point(4, 12);
		this.codeLabel.Name = StringTable.GetString2(-1716773520);
		this.codeLabel.Size = new Size(76, 13);
		this.codeLabel.TabIndex = 55;
		this.codeLabel.Text = StringTable.GetString2(-1716758451);
		this.infoPanel.Controls.Add(this.scopeLabel);
		this.infoPanel.Controls.Add(this.userLabel);
		this.infoPanel.Controls.Add(this.clockLabel);
		this.infoPanel.Controls.Add(this.clockEdit);
		this.infoPanel.Controls.Add(this.userEdit);
		this.infoPanel.Controls.Add(this.scopeEdit);
		this.infoPanel.Dock = DockStyle.Right;
		this.infoPanel.Location = new Point(640, 0);
		this.infoPanel.Name = StringTable.GetString2(-1716754861);
		this.infoPanel.Size = new Size(135, 83);
		this.infoPanel.TabIndex = 54;
		this.scopeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.scopeLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.scopeLabel.Location = new Point(9, 58);
		this.scopeLabel.Name = StringTable.GetString2(-1716773465);
		this.scopeLabel.Size = new Size(47, 13);
		this.scopeLabel.TabIndex = 66;
		this.scopeLabel.Text = StringTable.GetString2(-1716758472);
		this.userLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.userLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.userLabel.Location = new Point(5, 35);
		this.userLabel.Name = StringTable.GetString2(-1716758486);
		this.userLabel.Size = new Size(51, 13);
		this.userLabel.TabIndex = 61;
		this.userLabel.Text = StringTable.GetString2(-1716758523);
		this.clockLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.clockLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.clockLabel.Location = new Point(5, 12);
		this.clockLabel.Name = StringTable.GetString2(-1716758520);
		this.clockLabel.Size = new Size(51, 13);
		this.clockLabel.TabIndex = 60;
		this.clockLabel.Text = StringTable.GetString2(-1716757533);
		this.picturePanel.Controls.Add(this.itemNameLabel);
		this.picturePanel.Controls.Add(this.itemPicture);
		this.picturePanel.Dock = DockStyle.Right;
		this.picturePanel.Location = new Point(649, 83);
		this.picturePanel.Name = StringTable.GetString2(-1716612363);
		this.picturePanel.Size = new Size(126, 261);
		this.picturePanel.TabIndex = 9;
		this.itemNameLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.itemNameLabel.Location = new Point(10, 116);
		this.itemNameLabel.Name = StringTable.GetString2(-1717066352);
		this.itemNameLabel.Size = new Size(4, 13);
		this.itemNameLabel.TabIndex = 37;
		this.itemNameLabel.Text = StringTable.GetString2(-1716780676);
		this.lineDateEdit.AutoHeight = false;
		this.lineDateEdit.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.lineDateEdit.Name = StringTable.GetString2(-1717072149);
		this.lineDateEdit.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.colLineDate.AppearanceCell.Options.UseTextOptions = true;
		this.colLineDate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
		this.colLineDate.AppearanceHeader.Options.UseTextOptions = true;
		this.colLineDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colLineDate.Caption = StringTable.GetString2(-1716553957);
		this.colLineDate.ColumnEdit = this.lineDateEdit;
		this.colLineDate.FieldName = StringTable.GetString2(-1716553971);
		this.colLineDate.Name = StringTable.GetString2(-1717072130);
		this.colLineDate.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colLineDate.OptionsFilter.AllowAutoFilter = false;
		this.colLineDate.OptionsFilter.AllowFilter = false;
		this.colLineDate.Visible = true;
		this.colLineDate.VisibleIndex = 10;
		this.colLineCode.AppearanceHeader.Options.UseTextOptions = true;
		this.colLineCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colLineCode.Caption = StringTable.GetString2(-1716554000);
		this.colLineCode.FieldName = StringTable.GetString2(-1716605652);
		this.colLineCode.Name = StringTable.GetString2(-1717072163);
		this.colLineCode.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colLineCode.OptionsFilter.AllowAutoFilter = false;
		this.colLineCode.OptionsFilter.AllowFilter = false;
		this.colLineCode.Visible = true;
		this.colLineCode.VisibleIndex = 11;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(775, 419);
		this.Controls.Add(this.detailGrid);
		this.Controls.Add(this.picturePanel);
		this.Controls.Add(this.headerPanel);
		this.Controls.Add(this.bottomPanel);
		this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		this.KeyPreview = true;
		this.Name = StringTable.GetString2(-1717531106);
		this.Text = StringTable.GetString2(-1716950118);
		this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
		this.Load += new EventHandler(this.OnFormLoad);
		this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
		((ISupportInitialize)this.scopeEdit.Properties).EndInit();
		((ISupportInitialize)this.itemPicture.Properties).EndInit();
		((ISupportInitialize)this.userEdit.Properties).EndInit();
		((ISupportInitialize)this.clockEdit.Properties).EndInit();
		((ISupportInitialize)this.dateEdit.Properties.VistaTimeProperties).EndInit();
		((ISupportInitialize)this.dateEdit.Properties).EndInit();
		((ISupportInitialize)this.codeEdit.Properties).EndInit();
		((ISupportInitialize)this.detailGrid).EndInit();
		((ISupportInitialize)this.detailView).EndInit();
		((ISupportInitialize)this.itemCodeEdit).EndInit();
		((ISupportInitialize)this.quantityEdit).EndInit();
		((ISupportInitialize)this.unitCombo).EndInit();
		((ISupportInitialize)this.priceEdit).EndInit();
		((ISupportInitialize)this.subtotalEdit).EndInit();
		((ISupportInitialize)this.buttonPanel).EndInit();
		this.buttonPanel.ResumeLayout(false);
		this.closePanel.ResumeLayout(false);
		((ISupportInitialize)this.gridView2).EndInit();
		((ISupportInitialize)this.gridView3).EndInit();
		this.bottomPanel.ResumeLayout(false);
		this.totalPanel.ResumeLayout(false);
		((ISupportInitialize)this.quantityTotalEdit.Properties).EndInit();
		((ISupportInitialize)this.totalEdit.Properties).EndInit();
		((ISupportInitialize)this.notesEdit.Properties).EndInit();
		this.headerPanel.ResumeLayout(false);
		((ISupportInitialize)this.accountLookup.Properties).EndInit();
		((ISupportInitialize)this.warehouseCombo.Properties).EndInit();
		this.infoPanel.ResumeLayout(false);
		this.picturePanel.ResumeLayout(false);
		this.picturePanel.PerformLayout();
		((ISupportInitialize)this.lineDateEdit.VistaTimeProperties).EndInit();
		((ISupportInitialize)this.lineDateEdit).EndInit();
		this.ResumeLayout(false);
	}
}
