/*
 * Edits the lines of one stock document in a DevExpress grid that is bound to an in-memory
 * DataTable. Beside it the form keeps a table of removed lines and a table of serial numbers keyed
 * by line code. On load, ResetForm builds empty tables and OpenDocument fills them from the
 * database. Grid event handlers then keep each row's state column, its old-value columns and the
 * running totals up to date. SaveDocument turns removed, edited, new and imported rows into
 * statements plus stock postings, adds the serial changes, runs them all as one QueryBuilder2
 * batch and reloads on success. Settings2.PostingMethod (Fifo or Average) decides which
 * PriceCalculator2 calls go into each batch.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

public sealed class DocumentEditForm : XtraForm
{
	private PostgresAccess database;
	private LookupService lookupService;
	private LookupBinder lookupBinder;
	private ProfileStore profileStore;
	private PriceCalculator2 priceCalculator;
	private TransactionRepository transactionRepository;
	private RecordLookup recordLookup;
	private Bootstrapper bootstrapper;
	/// <summary>
	/// Row store for the grid. Every column without a type is a string; the quantity, price, total
	/// and conversion columns are decimal. CreateLinesTable replaces the object, so each caller
	/// must rebind grid.DataSource afterwards.
	/// </summary>
	private DataTable linesTable;
	/// <summary>
	/// Has the same schema as linesTable and holds lines removed since the last successful save.
	/// SaveDocument turns each row into a delete plus a stock reversal, then clears the table.
	/// </summary>
	private DataTable removedLinesTable;
	/// <summary>
	/// Serial numbers, one row per serial, joined to lines by the line-code column. It is handed by
	/// reference to CodeEntryForm, which edits it directly.
	/// </summary>
	private DataTable serialTable;
	/// <summary>
	/// Line codes of edited lines written by the current save. It is rebuilt at the start of each
	/// SaveDocument and later passed to StepRunner.
	/// </summary>
	private DataTable savedCodesTable;
	/// <summary>
	/// Bumped each time OnCellValueChanged creates a new line; reset to zero by CreateLinesTable.
	/// </summary>
	private int lineCounter = 0;
	/// <summary>
	/// True between OnInitNewRow on the grid's new-item row and the end of OnValidateRow. While
	/// true, typing an item code is allowed and OnValidateRow opens the serial dialog.
	/// </summary>
	private bool newRowActive;
	/// <summary>
	/// Sum of the quantity column computed by RecalculateTotals; it is reset to zero before each
	/// sum.
	/// </summary>
	private decimal totalQuantity;
	/// <summary>
	/// Row-editing mode that drives ApplyEditMode and the close prompt. MarkModified promotes Idle
	/// or View to Edit.
	/// </summary>
	private BeepPlayer.EditMode editMode;
	/// <summary>
	/// Document-level mode that DeleteDocument checks. New means nothing is stored yet; Edit or
	/// View means there are stored rows to delete.
	/// </summary>
	private BeepPlayer.EditMode documentMode;
	private MenuManager menuManager;
	/// <summary>
	/// Set after a cell change; OnSelectionChanged and OnGridLeave use it to recompute totals once
	/// more and then clear it.
	/// </summary>
	private bool totalsDirty;
	/// <summary>
	/// Set by SaveSilently. SaveDocument and FindLineInfo then read a copy of linesTable instead of
	/// the grid's table, and skip message boxes, audit and reload.
	/// </summary>
	private bool silentMode;
	/// <summary>
	/// Set by LoadDocument. It makes SaveSerials delete the document's stored serial rows and
	/// re-add the imported ones.
	/// </summary>
	private bool importMode;
	/// <summary>
	/// Mismatch lines collected by ValidateSerials and written to disk by WriteLog.
	/// </summary>
	private ArrayList logLines;
	private System.ComponentModel.IContainer components;
	private PanelControl buttonPanel;
	private System.Windows.Forms.Panel closePanel;
	private SimpleButton deleteButton;
	private SimpleButton closeButton;
	private SimpleButton saveButton;
	private DevExpress.XtraGrid.GridControl grid;
	private GridView gridView;
	private GridView gridView2;
	private GridView gridView3;
	private TextEdit clockEdit;
	private TextEdit userEdit;
	private TextEdit totalEdit;
	private LabelControl totalLabel;
	private GridColumn colItemCode;
	private GridColumn colItemName;
	private GridColumn colQuantity;
	private GridColumn colUnit;
	private GridColumn colPrice;
	private GridColumn colTotal;
	private SimpleButton extraButton;
	private SimpleButton removeLineButton;
	private GridColumn colLineCode;
	private GridColumn colState;
	private System.Windows.Forms.Timer clockTimer;
	private PictureEdit itemPicture;
	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit quantityEditor;
	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit priceEditor;
	private TextEdit scopeEdit;
	private SimpleButton serialButton;
	private GridColumn colItemType;
	private System.Windows.Forms.Panel bottomPanel;
	private System.Windows.Forms.Panel totalPanel;
	private System.Windows.Forms.Panel topPanel;
	private System.Windows.Forms.Panel picturePanel;
	private LabelControl itemLabel;
	private System.Windows.Forms.Panel infoPanel;
	private LabelControl userLabel;
	private LabelControl clockLabel;
	private DevExpress.XtraEditors.Repository.RepositoryItemComboBox unitEditor;
	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit itemCodeEditor;
	private GridColumn colLineNumber;
	private LabelControl periodLabel;
	private GridColumn colWarehouse;
	private DevExpress.XtraEditors.Repository.RepositoryItemComboBox warehouseEditor;
	private GridColumn colCategory;
	private GridColumn colOldWarehouse;
	private GridColumn colOldUnit;
	private GridColumn colOldQuantity;
	private TextEdit quantityTotalEdit;
	private SimpleButton importButton;
	private GridColumn colLocked;
	private GridColumn colConversion;
	/// <summary>
	/// Carries the item found by OnValidatingEditor to OnCellValueChanged, which reads it and then
	/// resets it for the next entry.
	/// </summary>
	private RecordData selectedItem = new RecordData();
	/// <summary>
	/// Header table name; DeleteDocument removes the document's row from it.
	/// </summary>
	private string headerTable = StringTable.GetString2(-1717014444);
	/// <summary>
	/// Line table name used in every line insert, update and delete and in the access check.
	/// </summary>
	private string lineTable = StringTable.GetString2(-1717022884);
	/// <summary>
	/// Document type written into line rows, stock postings, audits and serial rows.
	/// </summary>
	private string documentType = StringTable.GetString2(-1716737817);
	private string currentDocument = string.Empty;
	private string generatedCode = string.Empty;
	/// <summary>
	/// Passed to AccessChecker on each save; LoadDocument turns it off for imports.
	/// </summary>
	private bool checkAccess = true;
	private string logFilePath = string.Empty;
	private string logFolder = string.Empty;
	/// <summary>
	/// Passed through to audit records and to ImportForm6 as its user name.
	/// </summary>
	public string sourceTag = string.Empty;
	public DocumentEditForm()
	{
		// The controls must exist before ApplyEditMode, which sets button properties.
		this.InitializeComponent();
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.profileStore = new ProfileStore(this.documentType);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.recordLookup = new RecordLookup(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.transactionRepository = new TransactionRepository();
		this.bootstrapper = new Bootstrapper();
		this.ApplyEditMode();
		this.currentDocument = string.Empty;
	}
	/// <summary>
	/// ResetForm runs first so that OpenDocument fills fresh tables. The audit call and menu setup
	/// come between them. Because GetDocumentCode returns a fixed value, the form always opens the
	/// same document code.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		this.ResetForm();
		this.lookupService.SaveAuditRecord(StringTable.GetString2(-1716700889), StringTable.GetString2(-1716777903), BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
		this.documentMode = BeepPlayer.EditMode.Idle;
		this.menuManager = new MenuManager(this);
		this.menuManager.SetPopupOptions(true, true);
		this.menuManager.BuildStandardMenu(false, false, true, false, false);
		this.menuManager.AddActionHandler(new MenuManager.MenuActionHandler(this.OnMenuAction));
		this.OpenDocument(this.GetDocumentCode());
		BeepPlayer.ApplyStyle(this.buttonPanel);
		BeepPlayer.ApplyStyle(this.deleteButton);
		BeepPlayer.ApplyStyle(this.saveButton);
		BeepPlayer.ApplyStyle(this.deleteButton);
		BeepPlayer.ApplyStyle(this.extraButton);
		BeepPlayer.ApplyStyle(this.closeButton);
		BeepPlayer.ApplyStyle(this.importButton);
		BeepPlayer.ApplyStyle(this.gridView);
		BeepPlayer.ApplyStyle(this.colLineNumber);
		BeepPlayer.ApplyStyle(this.colItemCode);
		BeepPlayer.ApplyStyle(this.colItemName);
		BeepPlayer.ApplyStyle(this.colQuantity);
		BeepPlayer.ApplyStyle(this.colUnit);
		BeepPlayer.ApplyStyle(this.colWarehouse);
		BeepPlayer.ApplyStyle(this.colPrice);
		BeepPlayer.ApplyStyle(this.colTotal);
	}
	/// <summary>
	/// Only the right button opens the MenuManager grid menu. The grid view's own popup menu is
	/// suppressed in OnPopupMenuShowing.
	/// </summary>
	private void OnGridMouseUp(object sender, MouseEventArgs e)
	{
		if (e.Button == System.Windows.Forms.MouseButtons.Right)
		{
			this.menuManager.ShowGridMenu(this.grid, e.Location, System.Windows.Forms.Control.MousePosition);
		}
	}
	/// <summary>
	/// The menu action is compared as text. A match runs the same confirm-and-remove path as the
	/// Delete key.
	/// </summary>
	private void OnMenuAction(object sender, object e)
	{
		if (e.ToString().Equals(StringTable.GetString2(-1716756297)))
		{
			this.OnRemoveLinesClick(null, null);
		}
	}
	/// <summary>
	/// Returns a constant, so every load, save, delete, serial query and generated line code in
	/// this form uses one document code.
	/// </summary>
	private string GetDocumentCode()
	{
		return StringTable.GetString2(-1717036050);
	}
	/// <summary>
	/// Day 1 of Settings2.OpeningMonth in Settings2.StartYear. DateTime throws
	/// ArgumentOutOfRangeException if the month is outside 1 to 12. SaveDocument stamps this date
	/// on every written line.
	/// </summary>
	private System.DateTime GetPeriodStart()
	{
		return new System.DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
	}
	/// <summary>
	/// Rebuilds the line schema from nothing. Callers must reassign grid.DataSource afterwards, or
	/// the grid keeps showing the old table.
	/// </summary>
	private void CreateLinesTable()
	{
		this.linesTable = null;
		this.linesTable = new DataTable(StringTable.GetString2(-1716737363));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716777419));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716737392));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716606064));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716776633));
		this.linesTable.Columns.Add(StringTable.GetString2(-1717561954));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716760493));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716729436));
		this.linesTable.Columns.Add(StringTable.GetString2(-1717517472));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716748054));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716708561));
		this.linesTable.Columns.Add(StringTable.GetString2(-1717494770));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
		this.linesTable.Columns.Add(StringTable.GetString2(-1717493762), typeof(decimal));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716729448));
		this.linesTable.Columns.Add(StringTable.GetString2(-1717493778));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
		this.linesTable.Columns.Add("OldPrice", typeof(decimal));
		this.linesTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
		this.linesTable.Columns.Add(StringTable.GetString2(-1717493794));
		this.linesTable.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
		this.linesTable.Columns.Add(StringTable.GetString2(-1717493824), typeof(decimal));
		// Copy of a table that has no rows yet gives an empty table with the same schema. As a
		// side effect, every call here also drops any removals still pending.
		this.removedLinesTable = this.linesTable.Copy();
		this.lineCounter = 0;
	}
	/// <summary>
	/// Rebuilt empty. LoadSerials and LoadImportData fill it, and CountSerials and FindLineInfo
	/// join it to lines by line code.
	/// </summary>
	private void CreateSerialTable()
	{
		this.serialTable = null;
		this.serialTable = new DataTable(StringTable.GetString2(-1716596438));
		this.serialTable.Columns.Add(StringTable.GetString2(-1716777419));
		this.serialTable.Columns.Add(StringTable.GetString2(-1717118314));
		this.serialTable.Columns.Add(StringTable.GetString2(-1716737392));
		this.serialTable.Columns.Add(StringTable.GetString2(-1716729436));
		this.serialTable.Columns.Add(StringTable.GetString2(-1717147871));
		this.serialTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
	}
	/// <summary>
	/// A single-column table of line codes. AddSavedCode adds a row for each edited line that
	/// SaveDocument writes.
	/// </summary>
	private void CreateSavedCodesTable()
	{
		this.savedCodesTable = null;
		this.savedCodesTable = new DataTable(StringTable.GetString2(-1717493829));
		this.savedCodesTable.Columns.Add(StringTable.GetString2(-1716777419));
	}
	/// <summary>
	/// Enables and disables buttons for the current editMode. The serial button is only switched
	/// off here; OnSelectionChanged switches it on for serial-tracked items. Edit and View leave
	/// the serial button as it is.
	/// </summary>
	private void ApplyEditMode()
	{
		this.deleteButton.Text = StringTable.GetString2(-1717494698);
		switch (this.editMode)
		{
		case BeepPlayer.EditMode.New:
			this.extraButton.Enabled = false;
			this.serialButton.Enabled = false;
			this.deleteButton.Image = iResLib.Properties.Resources.delete;
			this.EnableEditing(false);
			break;
		case BeepPlayer.EditMode.Edit:
			this.extraButton.Enabled = true;
			this.deleteButton.Image = iResLib.Properties.Resources.delete;
			break;
		case BeepPlayer.EditMode.View:
			this.extraButton.Enabled = true;
			this.deleteButton.Image = iResLib.Properties.Resources.delete;
			break;
		case BeepPlayer.EditMode.Idle:
			this.extraButton.Enabled = false;
			this.serialButton.Enabled = false;
			this.deleteButton.Image = iResLib.Properties.Resources.delete;
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
			break;
		}
	}
	/// <summary>
	/// Returns the form to an empty state: it writes an audit record, makes new tables, applies
	/// number formats and rebinds the grid. It reads nothing from the database; OpenDocument does
	/// that.
	/// </summary>
	private void ResetForm()
	{
		this.lookupService.SaveAuditRecord(StringTable.GetString2(-1716700889), StringTable.GetString2(-1716772351), string.Empty, string.Empty);
		this.lookupBinder = new LookupBinder();
		this.scopeEdit.EditValue = Settings2.ActiveScope;
		this.generatedCode = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));
		// The grid is unbound while the tables are replaced and then bound to the new linesTable
		// further down.
		this.grid.DataSource = null;
		this.userEdit.EditValue = Bootstrapper.CurrentUser;
		this.totalEdit.EditValue = new decimal(0);
		this.itemPicture.Image = null;
		BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
		this.lookupService.FillRepositoryComboWithMode(this.warehouseEditor);
		// Order matters: linesTable (and with it an empty removedLinesTable) must exist before the
		// grid is rebound below.
		this.CreateLinesTable();
		this.CreateSerialTable();
		this.CreateSavedCodesTable();
		this.picturePanel.Visible = Settings2.ShowItemPicture;
		this.quantityTotalEdit.EditValue = new decimal(0);
		BeepPlayer.FormatQuantity(this.quantityTotalEdit, true);
		BeepPlayer.FormatAmount(this.totalEdit, true);
		BeepPlayer.FormatAmount(this.priceEditor);
		BeepPlayer.FormatQuantity(this.quantityEditor);
		BeepPlayer.FormatQuantity(this.colQuantity);
		BeepPlayer.FormatAmount(this.colPrice);
		BeepPlayer.FormatAmount(this.colTotal);
		this.grid.DataSource = this.linesTable;
		this.colItemCode.OptionsColumn.AllowEdit = true;
		this.periodLabel.Text = StringTable.GetString2(-1716740690) + this.GetPeriodStart().ToString(StringTable.GetString2(-1716740722));
		// Totals start clean, so the next selection change does not recompute them.
		this.totalsDirty = false;
	}
	private void EnableEditing(bool enabled)
	{
	}
	private void UpdateRowState(bool enabled)
	{
	}
	/// <summary>
	/// Only Idle and View are promoted to Edit; New and Edit stay as they are. Edit makes
	/// OnFormClosing ask whether to save.
	/// </summary>
	private void MarkModified()
	{
		if (this.editMode == BeepPlayer.EditMode.Idle || this.editMode == BeepPlayer.EditMode.View)
		{
			this.editMode = BeepPlayer.EditMode.Edit;
			this.ApplyEditMode();
		}
	}
	/// <summary>
	/// Reads the table bound to the grid rather than linesTable, so it follows whatever is on
	/// screen. With no binding it returns early: totalQuantity is zero and both edit boxes keep
	/// their old text.
	/// </summary>
	private void RecalculateTotals()
	{
		System.Data.DataTable dataTable = (System.Data.DataTable)this.grid.DataSource;
		decimal total = default(decimal);
		this.totalQuantity = default(decimal);
		if (dataTable == null)
		{
			return;
		}
		System.Data.DataRowCollection rows = dataTable.Rows;
		for (int i = 0; i < rows.Count; i++)
		{
			System.Data.DataRow dataRow = rows[i];
			total += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
			this.totalQuantity += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716760397)]);
		}
		// Only the money total is rounded, to Settings2.RetryLimit1 places, using decimal
		// Math.Round's default to-even rule. For example, rows of 10.005 and 2.5 at 2 places sum
		// to 12.505, which is shown as 12.50. The quantity total is shown unrounded.
		total = System.Math.Round(total, Settings2.RetryLimit1);
		this.totalEdit.EditValue = total;
		this.quantityTotalEdit.EditValue = this.totalQuantity;
		// Every recalculation marks the form modified. This includes the one inside LoadLines,
		// which is why OpenDocument sets View again after loading.
		this.MarkModified();
	}
	/// <summary>
	/// Returns -1 when the access check or the serial check stops the save before anything is
	/// queued, 0 when the batch commits and 1 when it fails. message receives the result text, plus
	/// the commit error on failure. The whole save is one QueryBuilder2 batch: first removed lines,
	/// then current rows by state, then serials.
	/// </summary>
	private int SaveDocument(bool showMessage, out string message)
	{
		message = string.Empty;
		string resultText = string.Empty;
		string commitError = string.Empty;
		int result = -1;
		this.CreateSavedCodesTable();
		// Skipped in effect when checkAccess is false, as LoadDocument sets it for imports.
		AccessChecker accessChecker = new AccessChecker(SharedState.CurrentSession, this.checkAccess);
		if (!accessChecker.IsAllowedWithContext(this.lineTable, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), this.documentType))
		{
			return result;
		}
		string documentCode = this.GetDocumentCode();
		System.Data.DataTable dataTable;
		// Silent saves read a copy of linesTable, which LoadImportData fills without rebinding the
		// grid. Normal saves read the table the grid shows.
		if (this.silentMode)
		{
			dataTable = this.linesTable.Copy();
		}
		else
		{
			dataTable = (System.Data.DataTable)this.grid.DataSource;
		}
		// A serial count mismatch stops the save before any statement is queued. In normal mode
		// ValidateSerials has already shown its message; in silent mode the caller gets the text
		// through message.
		if (this.ValidateSerials(false) == 1)
		{
			if (this.silentMode)
			{
				resultText = StringTable.GetString2(-1717493845);
				message = resultText;
			}
			return result;
		}
		System.DateTime periodStart = this.GetPeriodStart();
		QueryBuilder2 query = new QueryBuilder2();
		// From here every statement is only queued. ExecuteBatch further down sends them together,
		// so a failure leaves both the database and the in-memory tables as they were.
		query.BeginBatch();
		// Undoes each removed line. RemoveLine filled these rows from the old-value columns, so
		// the reversal matches what was last saved and not any unsaved edit to the line.
		System.Data.DataRowCollection rows = this.removedLinesTable.Rows;
		for (int i = 0; i < rows.Count; i++)
		{
			System.Data.DataRow dataRow = rows[i];
			string lineCode = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777419)]);
			string itemCode = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729436)]);
			decimal quantity = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716760397)]);
			string category = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716776633)]);
			string warehouse = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708561)]);
			string unit = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729448)]);
			// RemoveLine stores the line's old conversion under this key, so the stock change uses
			// the factor the line was saved with.
			decimal conversion = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717022916)]);
			this.priceCalculator.RevertLine(documentCode, itemCode, lineCode, this.documentType, ref query);
			query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.lineTable);
			query.AddCondition(StringTable.GetString2(-1716553858), StringTable.GetString2(-1716768230), lineCode, string.Empty);
			query.AddToBatch();
			if (Settings2.PostingMethod == Settings2.ConfigMode.Fifo)
			{
				// Negating takes back what the line had added. For example, a removed line of 5 in
				// its saved unit posts -5, scaled by the saved conversion.
				this.priceCalculator.UpdateStock(itemCode, warehouse, unit, decimal.MinusOne * quantity, conversion, category, false, ref query);
				this.priceCalculator.PostEntries(lineCode, documentCode, this.documentType, PriceCalculator2.PostingKind.RemoveLine, ref query);
			}
			else if (Settings2.PostingMethod == Settings2.ConfigMode.Average)
			{
				decimal entryPrice = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716729315)]);
				decimal entryDiscount = default(decimal);
				string entryUnit = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]);
				string entryItem = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]);
				decimal entryQuantity = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]);
				this.priceCalculator.RemoveAverageEntry(lineCode, documentCode, warehouse, entryItem, entryQuantity, entryUnit, entryPrice, entryDiscount, ref query);
			}
		}
		// Each current row is handled by its state column. Rows still in the state LoadLines
		// writes match no branch and queue nothing.
		System.Data.DataRowCollection rows2 = dataTable.Rows;
		for (int j = 0; j < rows2.Count; j++)
		{
			System.Data.DataRow dataRow2 = rows2[j];
			string lineCode = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716777419)]);
			string state = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716737392)]);
			// This rounded price feeds only the batch and average entry calls. The line insert and
			// update write the price column as it is.
			decimal price = System.Math.Round(BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716729579)]), Settings2.DecimalPlaces);
			// This is the state that quantity and price edits set. The row's stored line is
			// overwritten in place, matched by line code, and stock moves from the old values to
			// the new ones.
			if (state.Equals(StringTable.GetString2(-1716734730)))
			{
				string itemCode = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729436)]);
				string oldUnit = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1717493778)]);
				string unit = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729448)]);
				string oldWarehouse = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1717494770)]);
				string warehouse = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716708561)]);
				decimal oldQuantity = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1717493762)]);
				decimal quantity = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716760397)]);
				string category = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716776633)]);
				decimal oldConversion = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1717493934)]);
				decimal conversion = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1717022916)]);
				query.BeginStatement(QueryBuilder2.QueryMode.Update, this.lineTable);
				query.AddValue(StringTable.GetString2(-1716777434), documentCode);
				query.AddValue(StringTable.GetString2(-1716776633), this.documentType);
				query.AddValue(StringTable.GetString2(-1716756087), periodStart);
				query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(dataRow2[StringTable.GetString2(-1716760493)]));
				query.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729436)]));
				query.AddValue(StringTable.GetString2(-1716708561), BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716708561)]));
				query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716760397)]));
				query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729448)]));
				query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716729579)]));
				query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716738430)]));
				query.AddValue(StringTable.GetString2(-1717022902), System.DateTime.Now);
				query.AddValue(StringTable.GetString2(-1717022916), conversion);
				query.AddCondition(StringTable.GetString2(-1716553858), StringTable.GetString2(-1716768230), lineCode, string.Empty);
				query.AddToBatch();
				if (Settings2.PostingMethod == Settings2.ConfigMode.Fifo)
				{
					// Stock is taken out under the old warehouse, unit and conversion and put in
					// under the new ones. For example, an old 4 in one warehouse and a new 6 in
					// another posts -4 to the first and +6 to the second.
					this.priceCalculator.MoveStock(itemCode, oldWarehouse, oldUnit, decimal.MinusOne * oldQuantity, oldConversion, warehouse, unit, quantity, conversion, category, false, ref query);
					decimal entryPrice = default(decimal);
					decimal promotionPrice = default(decimal);
					string previousLine = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716732746)]);
					this.priceCalculator.UpdateBatchEntry(previousLine, documentCode, periodStart, this.documentType, warehouse, BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729448)]), price, entryPrice, promotionPrice, conversion, ref query);
				}
				else if (Settings2.PostingMethod == Settings2.ConfigMode.Average)
				{
					// The old entry is reversed at the price last saved, the new one posted at the
					// current price.
					decimal oldPrice = BeepPlayer.ToDecimal(dataRow2["OldPrice"]);
					decimal oldDiscount = default(decimal);
					decimal newPrice = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716729579)]);
					decimal newDiscount = default(decimal);
					this.priceCalculator.UpdateAverageEntry(lineCode, documentCode, itemCode, oldWarehouse, oldQuantity, oldUnit, oldPrice, oldDiscount, warehouse, quantity, unit, newPrice, newDiscount, ref query);
				}
				// Only edited lines are recorded. After a Fifo save that shows its message, these
				// codes go to StepRunner.
				this.AddSavedCode(lineCode);
			}
			else if (state.Equals(StringTable.GetString2(-1716734726)))
			{
				string itemCode = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729436)]);
				string unit = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729448)]);
				decimal quantity = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716760397)]);
				string category = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716776633)]);
				string warehouse = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716708561)]);
				decimal conversion = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1717022916)]);
				query.BeginStatement(QueryBuilder2.QueryMode.Insert, this.lineTable);
				query.AddValue(StringTable.GetString2(-1716553858), lineCode);
				query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(dataRow2[StringTable.GetString2(-1716760493)]));
				query.AddValue(StringTable.GetString2(-1716777434), documentCode);
				query.AddValue(StringTable.GetString2(-1716776633), this.documentType);
				query.AddValue(StringTable.GetString2(-1716756087), periodStart);
				// The grid's item code is written to the line table under a different column key
				// from the one the grid uses. LoadLines reads it back under the grid's key.
				query.AddValue(StringTable.GetString2(-1716729135), BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729436)]));
				query.AddValue(StringTable.GetString2(-1716708561), BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716708561)]));
				query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716760397)]));
				query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729448)]));
				query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716729579)]));
				query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716738430)]));
				query.AddValue(StringTable.GetString2(-1717022916), conversion);
				query.AddValue(StringTable.GetString2(-1717022902), System.DateTime.Now);
				query.AddToBatch();
				decimal entryPrice = default(decimal);
				decimal promotionPrice = default(decimal);
				// Stock entries are keyed by the line code, so later updates and removals can find
				// this line's entry.
				string entryCode = lineCode;
				if (Settings2.PostingMethod == Settings2.ConfigMode.Fifo)
				{
					this.priceCalculator.UpdateStock(itemCode, warehouse, unit, quantity, conversion, category, false, ref query);
					this.priceCalculator.AddBatchEntry(entryCode, documentCode, periodStart, this.documentType, warehouse, BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729448)]), price, entryPrice, promotionPrice, conversion, ref query);
				}
				else if (Settings2.PostingMethod == Settings2.ConfigMode.Average)
				{
					this.priceCalculator.AddAverageEntry(entryCode, documentCode, periodStart, this.documentType, warehouse, BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729448)]), price, entryPrice, promotionPrice, ref query);
				}
			}
			else if (state.Equals(StringTable.GetString2(-1717126356)))
			{
				string warehouse = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716708561)]);
				decimal conversion = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1717063462)]);
				// The raw conversion LoadImportData kept before its fallback. A stored value of 0
				// means the row had none, so the resolved factor (at least 1) is written back. A
				// positive stored value is left alone.
				if (BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1717493824)]) <= decimal.Zero)
				{
					query.BeginStatement(QueryBuilder2.QueryMode.Update, this.lineTable);
					query.AddValue(StringTable.GetString2(-1717022916), conversion);
					query.AddCondition(StringTable.GetString2(-1716553858), StringTable.GetString2(-1716768230), lineCode, string.Empty);
					query.AddToBatch();
				}
				if (Settings2.PostingMethod == Settings2.ConfigMode.Fifo)
				{
					decimal entryPrice = default(decimal);
					decimal promotionPrice = default(decimal);
					string entryCode = lineCode;
					this.priceCalculator.AddBatchEntry(entryCode, documentCode, periodStart, this.documentType, warehouse, BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729448)]), price, entryPrice, promotionPrice, conversion, ref query);
				}
			}
		}
		// Serial changes join the same batch, after the line statements, so lines and serials
		// commit or fail together.
		this.SaveSerials(ref query);
		int status = query.ExecuteBatch(out commitError);
		query = null;
		if (!this.silentMode)
		{
			BeepPlayer.SetProgress(100);
		}
		if (status == 0)
		{
			if (!this.silentMode)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Document, this.documentType, StringTable.GetString2(-1717493939), string.Empty, documentCode, EmptyMarker.AuditSeverity.Save, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, this.sourceTag);
			}
			result = 0;
			resultText = string.Format(StringTable.GetString2(-1717493984));
			message = resultText;
			// Only interactive saves re-baseline and reload. A silent save leaves each row's state
			// as it was, so saving the same instance again would queue the same statements again.
			if (!this.silentMode)
			{
				this.currentDocument = documentCode;
				// The baseline is committed before the reload. If LoadLines cannot read the
				// database and returns early, the committed in-memory rows still make the next
				// save start from what was just written.
				this.CommitLineOriginals();
				// Without clearing, the next save would delete and reverse these lines a second
				// time.
				this.removedLinesTable.Rows.Clear();
				this.OpenDocument(documentCode);
				if (showMessage)
				{
					System.Windows.Forms.MessageBox.Show(resultText, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					// StepRunner gets the edited line codes only under Fifo, and only when the
					// caller asked for the message.
					if (Settings2.PostingMethod == Settings2.ConfigMode.Fifo)
					{
						StepRunner stepRunner = new StepRunner(this.documentType, documentCode, this);
						stepRunner.StartFromTable(this.savedCodesTable);
					}
				}
				// After a successful save the form is in View, so a following close does not
				// prompt again.
				this.editMode = BeepPlayer.EditMode.View;
				this.ApplyEditMode();
				if (!this.silentMode)
				{
					BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
				}
				BeepPlayer.SetProgress(100);
			}
		}
		else
		{
			// The in-memory tables are untouched, so a retry queues the same statements. The error
			// is shown even in silent mode.
			result = 1;
			resultText = string.Format(StringTable.GetString2(-1717494004), documentCode);
			message = resultText + StringTable.GetString2(-1716771662) + commitError;
			ErrorReporter2.ShowError(resultText, commitError);
		}
		return result;
	}
	/// <summary>
	/// Marks every line as unchanged and copies the current warehouse, quantity, unit, price and
	/// conversion into the old-value columns. These old values are the baseline for the next stock
	/// move or reversal.
	/// </summary>
	private void CommitLineOriginals()
	{
		System.Data.DataRowCollection rows = this.linesTable.Rows;
		for (int i = 0; i < rows.Count; i++)
		{
			System.Data.DataRow dataRow = rows[i];
			// Setting the state LoadLines writes makes the next SaveDocument skip this row unless
			// it is edited again.
			dataRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
			dataRow[StringTable.GetString2(-1717494770)] = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708561)]);
			dataRow[StringTable.GetString2(-1717493762)] = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716760397)]);
			dataRow[StringTable.GetString2(-1717493778)] = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729448)]);
			dataRow["OldPrice"] = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716729579)]);
			dataRow[StringTable.GetString2(-1717493934)] = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717063462)]);
		}
	}
	/// <summary>
	/// Does nothing if the table was never created. It is recreated at the start of each save, so
	/// it only ever holds the current save's codes.
	/// </summary>
	private void AddSavedCode(string lineCode)
	{
		if (this.savedCodesTable == null)
		{
			return;
		}
		System.Data.DataRow dataRow = this.savedCodesTable.NewRow();
		dataRow[StringTable.GetString2(-1716777419)] = lineCode;
		this.savedCodesTable.Rows.Add(dataRow);
	}
	/// <summary>
	/// The folder is built by plain string concatenation under the user's LocalApplicationData, and
	/// the file name is appended to it.
	/// </summary>
	private void PrepareLogPaths()
	{
		this.logFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + StringTable.GetString2(-1716698629) + AppInfo.ApplicationName + StringTable.GetString2(-1717494053);
		this.logFilePath = this.logFolder + StringTable.GetString2(-1717494080);
	}
	/// <summary>
	/// Recreates the log file from logLines and then opens it with BeepPlayer.OpenFile.
	/// </summary>
	private void WriteLog()
	{
		if (!System.IO.Directory.Exists(this.logFolder))
		{
			System.IO.Directory.CreateDirectory(this.logFolder);
		}
		try
		{
			// File.Delete does not throw when the file is missing. An IOException, for example
			// while another program holds the file, is only written to the console.
			System.IO.File.Delete(this.logFilePath);
		}
		catch (System.IO.IOException ex)
		{
			System.Console.WriteLine(ex.Message);
		}
		// If the delete failed, the file still exists and nothing is written, so the previous log
		// is the one that gets opened.
		if (!System.IO.File.Exists(this.logFilePath))
		{
			using (System.IO.StreamWriter streamWriter = System.IO.File.CreateText(this.logFilePath))
			{
				foreach (string line in this.logLines)
				{
					streamWriter.WriteLine(line);
				}
			}
		}
		BeepPlayer.OpenFile(this.logFilePath);
	}
	/// <summary>
	/// Checks that each serial-tracked line has exactly quantity × conversion serial rows. Returns
	/// 0 when all match or linesTable is null. With askUser false it returns 1 on any mismatch.
	/// With askUser true it asks, and returns 0 for Yes and 1 for No.
	/// </summary>
	private int ValidateSerials(bool askUser)
	{
		if (this.linesTable == null)
		{
			return 0;
		}
		// Log paths are prepared on every call, so WriteLog has a target even when this is the
		// first check.
		this.PrepareLogPaths();
		this.logLines = new ArrayList();
		this.logLines.Clear();
		string line = StringTable.GetString2(-1717494105) + System.DateTime.Now.ToString(StringTable.GetString2(-1717083420));
		this.logLines.Add(line);
		string text = StringTable.GetString2(-1717061197);
		int result = 0;
		int count = 0;
		System.Data.DataRowCollection rows = this.linesTable.Rows;
		for (int i = 0; i < rows.Count; i++)
		{
			System.Data.DataRow dataRow = rows[i];
			// Only rows with this item-type value need serials. OnSelectionChanged enables the
			// serial button for the same value.
			if (BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
			{
				int quantity = BeepPlayer.ToInt(dataRow[StringTable.GetString2(-1716760397)]);
				string itemCode = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729436)]);
				int serialCount = this.CountSerials(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777419)]));
				decimal conversion = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717063462)]);
				// For example, quantity 3 in a unit with conversion 12 needs 36 serial rows under
				// the line code. Convert.ToInt32 rounds the conversion to the nearest integer,
				// with ties to even, so 2.5 counts as 2.
				if (quantity * System.Convert.ToInt32(conversion) != serialCount)
				{
					line = StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716748054)]);
					// The check runs before count is increased, so the message lists at most 51
					// lines, while the log file gets every mismatch.
					if (count <= 50)
					{
						text = text + line + StringTable.GetString2(-1717061262);
					}
					this.logLines.Add(line);
					count++;
				}
			}
		}
		text += StringTable.GetString2(-1717061255);
		if (askUser)
		{
			text += StringTable.GetString2(-1717061353);
		}
		if (count > 0)
		{
			if (!askUser)
			{
				// In silent mode nothing is shown or written, but the save is still refused.
				if (!this.silentMode)
				{
					System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					this.WriteLog();
				}
				result = 1;
			}
			else
			{
				if (System.Windows.Forms.MessageBox.Show(text, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
				{
					result = 0;
				}
				else
				{
					result = 1;
				}
			}
		}
		return result;
	}
	/// <summary>
	/// A linear scan of serialTable by line code. ValidateSerials calls it once per serial-tracked
	/// line, so the cost grows with lines times serials.
	/// </summary>
	private int CountSerials(string lineCode)
	{
		int num = 0;
		System.Data.DataRowCollection rows = this.serialTable.Rows;
		for (int i = 0; i < rows.Count; i++)
		{
			System.Data.DataRow dataRow = rows[i];
			if (BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777419)]).Equals(lineCode))
			{
				num++;
			}
		}
		return num;
	}
	/// <summary>
	/// Returns the first line whose code matches. Both outputs stay empty when no line matches, for
	/// example for a serial whose line was removed.
	/// </summary>
	private void FindLineInfo(string lineCode, out string warehouse, out string state)
	{
		warehouse = string.Empty;
		state = string.Empty;
		System.Data.DataTable dataTable = null;
		if (this.silentMode)
		{
			dataTable = this.linesTable.Copy();
		}
		else
		{
			dataTable = (System.Data.DataTable)this.grid.DataSource;
		}
		System.Data.DataRowCollection rows = dataTable.Rows;
		for (int i = 0; i < rows.Count; i++)
		{
			System.Data.DataRow dataRow = rows[i];
			string code = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777419)]);
			if (lineCode.Equals(code))
			{
				warehouse = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708561)]);
				state = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716740405)]);
				break;
			}
		}
	}
	/// <summary>
	/// Adds serial changes to the caller's batch in three steps. First, stored serials missing from
	/// serialTable are removed. Then, in import mode, the document's rows in one serial table are
	/// deleted. Finally, each serialTable row is queued by its state.
	/// </summary>
	private void SaveSerials(ref QueryBuilder2 query)
	{
		string documentCode = string.Empty;
		string serialNumber = string.Empty;
		string sql = string.Empty;
		documentCode = this.GetDocumentCode();
		sql = StringTable.GetString2(-1717060917);
		System.Data.DataTable dataTable = null;
		query.BeginStatement(QueryBuilder2.QueryMode.Select);
		query.SetSql(sql);
		query.AddValue(StringTable.GetString2(-1717149177), documentCode);
		// If the lookup of stored serials fails, no serial changes are queued. The caller's line
		// statements still run.
		if (query.Fill(ref dataTable) != 0)
		{
			return;
		}
		System.Data.DataRowCollection rows = dataTable.Rows;
		for (int i = 0; i < rows.Count; i++)
		{
			System.Data.DataRow dataRow = rows[i];
			serialNumber = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717147871)]);
			// -1 means the stored serial number is no longer in serialTable, for example after its
			// line was removed or CodeEntryForm deleted it.
			if (BeepPlayer.FindRowIndex(this.serialTable, StringTable.GetString2(-1717147871), serialNumber) == -1)
			{
				this.priceCalculator.RemoveSerialNumber(serialNumber, BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777419)]), this.documentType, ref query);
			}
		}
		// In import mode this queues a delete on that table limited to this document, before the
		// imported serials are re-added below.
		if (this.importMode)
		{
			query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
			query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), documentCode, string.Empty);
			query.AddToBatch();
		}
		System.Data.DataRowCollection rows2 = this.serialTable.Rows;
		for (int j = 0; j < rows2.Count; j++)
		{
			System.Data.DataRow dataRow2 = rows2[j];
			string lineCode = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716777419)]);
			string itemCode = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716729436)]);
			string state = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1716737392)]);
			serialNumber = BeepPlayer.ToText(dataRow2[StringTable.GetString2(-1717147871)]);
			decimal price = BeepPlayer.ToDecimal(dataRow2[StringTable.GetString2(-1716729315)]);
			string warehouse = string.Empty;
			string lineState;
			// New and updated serials take the warehouse of their line as it is now, so a line
			// moved to another warehouse moves its serials too.
			this.FindLineInfo(lineCode, out warehouse, out lineState);
			// The same new-row state as lines: the serial is added with the line's current
			// warehouse.
			if (state.Equals(StringTable.GetString2(-1716734726)))
			{
				this.priceCalculator.AddSerialNumber(serialNumber, itemCode, lineCode, documentCode, this.documentType, warehouse, price, ref query);
			}
			else if (state.Equals(StringTable.GetString2(-1717131138)))
			{
				if (this.importMode)
				{
					query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716974928));
					query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), serialNumber, StringTable.GetString2(-1716711917));
					query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), documentCode, StringTable.GetString2(-1716768566));
					query.AddToBatch();
				}
				this.priceCalculator.AddSerialNumber(serialNumber, itemCode, lineCode, documentCode, this.documentType, warehouse, price, ref query);
			}
			else if (state.Equals(StringTable.GetString2(-1716734090)) && lineState.Equals(StringTable.GetString2(-1716734730)))
			{
				query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717022796));
				query.AddValue(StringTable.GetString2(-1716591486), System.DateTime.Now);
				query.AddValue(StringTable.GetString2(-1716708561), warehouse);
				query.AddValue(StringTable.GetString2(-1716755260), this.documentType);
				query.AddValue(StringTable.GetString2(-1716773040), documentCode);
				query.AddValue(StringTable.GetString2(-1716729315), price);
				query.AddValue(StringTable.GetString2(-1717024397), this.documentType);
				query.AddValue(StringTable.GetString2(-1717024415), lineCode);
				query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), serialNumber, StringTable.GetString2(-1716711917));
				query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), lineCode, StringTable.GetString2(-1716768566));
				query.AddToBatch();
				query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716974928));
				query.AddValue(StringTable.GetString2(-1716591486), System.DateTime.Now);
				query.AddValue(StringTable.GetString2(-1716708561), warehouse);
				query.AddValue(StringTable.GetString2(-1716755260), this.documentType);
				query.AddValue(StringTable.GetString2(-1716773040), documentCode);
				query.AddValue(StringTable.GetString2(-1716732746), lineCode);
				query.AddValue(StringTable.GetString2(-1716729315), price);
				query.AddValue(StringTable.GetString2(-1717024397), this.documentType);
				query.AddValue(StringTable.GetString2(-1717024415), lineCode);
				query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), serialNumber, StringTable.GetString2(-1716711917));
				query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), documentCode, StringTable.GetString2(-1716711917));
				query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), lineCode, StringTable.GetString2(-1716768566));
				query.AddToBatch();
			}
		}
	}
	/// <summary>
	/// Serials load before lines, and the mode is set after LoadLines, because LoadLines' total
	/// recalculation would otherwise leave the form in Edit. The final call refreshes the item code
	/// editability, the serial button and the picture for the selected row.
	/// </summary>
	private void OpenDocument(string documentCode)
	{
		this.currentDocument = documentCode;
		this.LoadSerials(documentCode);
		this.LoadLines(documentCode);
		this.editMode = BeepPlayer.EditMode.View;
		this.ApplyEditMode();
		this.documentMode = BeepPlayer.EditMode.Edit;
		this.OnSelectionChanged(null, null);
	}
	/// <summary>
	/// Replaces linesTable with the stored lines of documentCode. The query text depends on the
	/// posting method and stays empty if the method is neither Fifo nor Average. A failed read
	/// (Fill &gt; 0) returns before anything is replaced, so the current table and grid binding
	/// stay as they were.
	/// </summary>
	private void LoadLines(string documentCode)
	{
		int maxLine = 0;
		string sql = string.Empty;
		if (Settings2.PostingMethod == Settings2.ConfigMode.Fifo)
		{
			sql = StringTable.GetString2(-1717494125);
		}
		else if (Settings2.PostingMethod == Settings2.ConfigMode.Average)
		{
			sql = StringTable.GetString2(-1717495416);
		}
		this.database.Prepare(sql);
		this.database.AddParameter(StringTable.GetString2(-1716759929), documentCode);
		System.Data.DataTable dataTable = null;
		if (this.database.Fill(this.lineTable, ref dataTable, true) > 0)
		{
			return;
		}
		// Rebuilding here also empties removedLinesTable, so a reload discards removals that were
		// never saved.
		this.CreateLinesTable();
		if (dataTable != null)
		{
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				System.Data.DataRow dataRow = this.linesTable.NewRow();
				dataRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716553858)]);
				dataRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
				dataRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716606064)]);
				// Lines are renumbered 1 to n in query order, whatever numbers were stored.
				dataRow[StringTable.GetString2(-1716760493)] = i + 1;
				dataRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729436)]);
				dataRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1717077290)]);
				dataRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716748054)]);
				dataRow[StringTable.GetString2(-1716708561)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716708561)]);
				// The old-value columns start equal to the current ones. SaveDocument and
				// RemoveLine use them as the baseline for moving or reversing stock.
				dataRow[StringTable.GetString2(-1717494770)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716708561)]);
				dataRow[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716760397)]);
				dataRow[StringTable.GetString2(-1717493762)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716760397)]);
				// Keeps the stored conversion as it was read, before the fallback below.
				// SaveDocument checks it only for import-state rows.
				dataRow[StringTable.GetString2(-1717493824)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717022916)]);
				dataRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729448)]);
				dataRow[StringTable.GetString2(-1717493778)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729448)]);
				dataRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716729579)]);
				dataRow["OldPrice"] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716729579)]);
				dataRow[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716738430)]);
				decimal num = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717063462)]);
				// A missing or non-positive stored conversion is looked up for the item and unit.
				// If that also gives 0 or less, 1 is used. For example, stored 0 and lookup 0 give
				// 1, while stored 0 and lookup 12 give 12.
				if (num <= decimal.Zero)
				{
					num = this.priceCalculator.GetConversion(BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729448)]), decimal.One);
					if (num <= decimal.Zero)
					{
						num = decimal.One;
					}
					dataRow[StringTable.GetString2(-1717063462)] = num;
				}
				else
				{
					dataRow[StringTable.GetString2(-1717063462)] = num;
				}
				decimal d = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716737810)]);
				decimal d2 = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716939451)]);
				// The lock column gets one marker when the two stored values are equal and the
				// other when they differ. OnShowingEditor blocks warehouse edits on the rows that
				// differ.
				if (d == d2)
				{
					dataRow[StringTable.GetString2(-1717493794)] = StringTable.GetString2(-1716772351);
				}
				else
				{
					dataRow[StringTable.GetString2(-1717493794)] = StringTable.GetString2(-1716777903);
				}
				this.linesTable.Rows.Add(dataRow);
				if (maxLine > this.lineCounter)
				{
					this.lineCounter = maxLine;
				}
			}
		}
		// Rebinding is needed because CreateLinesTable replaced the table object.
		this.grid.DataSource = this.linesTable;
		this.RecalculateTotals();
		dataTable = null;
	}
	/// <summary>
	/// Loads the stored serials of this document and type. All rows get the same state LoadLines
	/// gives lines, so SaveSerials leaves them alone unless their line is edited. A failed read
	/// keeps the previous serialTable.
	/// </summary>
	private void LoadSerials(string documentCode)
	{
		this.database.Prepare(StringTable.GetString2(-1717530632));
		this.database.AddParameter(StringTable.GetString2(-1716759929), documentCode);
		this.database.AddParameter(StringTable.GetString2(-1717074708), this.documentType);
		System.Data.DataTable dataTable = null;
		if (this.database.Fill(StringTable.GetString2(-1716596438), ref dataTable, true) > 0)
		{
			return;
		}
		this.CreateSerialTable();
		if (dataTable != null)
		{
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				System.Data.DataRow dataRow = this.serialTable.NewRow();
				dataRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716777419)]);
				dataRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
				dataRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729436)]);
				dataRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1717147871)]);
				dataRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716729579)]);
				this.serialTable.Rows.Add(dataRow);
			}
		}
		dataTable = null;
	}
	/// <summary>
	/// Deletes the document and reverses its stock. A Fifo usage conflict returns with no message.
	/// Status 2 is refused, with a message only when askUser is true. With askUser, both
	/// LockChoiceForm (which must return 1) and a Yes/No box must agree before anything happens.
	/// </summary>
	private void DeleteDocument(bool askUser)
	{
		string documentCode = this.GetDocumentCode();
		if (Settings2.PostingMethod == Settings2.ConfigMode.Fifo && this.priceCalculator.CheckUsage(string.Empty, documentCode, this.documentType, string.Empty) != 0)
		{
			return;
		}
		if (this.priceCalculator.CheckDocumentStatus(documentCode, this.documentType) == 2)
		{
			if (askUser)
			{
				System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717074050), documentCode), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			return;
		}
		BeepPlayer.SetProgress(0);
		if (askUser)
		{
			LockChoiceForm choiceForm = new LockChoiceForm();
			if (choiceForm.ShowAndGetChoice() != 1)
			{
				return;
			}
			if (System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717495724)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
			{
				return;
			}
		}
		// A document never saved has nothing stored, so the form is only reset and no database
		// statement is queued.
		if (this.documentMode == BeepPlayer.EditMode.New)
		{
			BeepPlayer.SetProgress(50);
			this.editMode = BeepPlayer.EditMode.Idle;
			this.documentMode = BeepPlayer.EditMode.New;
			this.ApplyEditMode();
			BeepPlayer.SetProgress(100);
			this.ResetForm();
			return;
		}
		// One batch in this order: Fifo entry postings, document entries, stock reversal, then
		// line rows and the header row. On failure the error is shown and the form keeps its data.
		if (this.documentMode == BeepPlayer.EditMode.Edit || this.documentMode == BeepPlayer.EditMode.View)
		{
			QueryBuilder2 query = new QueryBuilder2();
			string commitError = string.Empty;
			BeepPlayer.SetProgress(15);
			if (Settings2.PostingMethod == Settings2.ConfigMode.Fifo)
			{
				this.priceCalculator.PostEntries(string.Empty, documentCode, this.documentType, PriceCalculator2.PostingKind.RemoveDocument, ref query);
			}
			this.priceCalculator.RemoveDocumentEntries(documentCode, this.documentType, ref query);
			BeepPlayer.SetProgress(30);
			// The reversal reads the lines back from the database, so it undoes what was stored
			// and not any unsaved edits in the grid.
			this.ReverseDocumentStock(documentCode, ref query);
			BeepPlayer.SetProgress(50);
			query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.lineTable);
			query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentCode, string.Empty);
			query.AddToBatch();
			BeepPlayer.SetProgress(80);
			query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.headerTable);
			query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentCode, string.Empty);
			query.AddToBatch();
			int status = query.ExecuteBatch(out commitError);
			query = null;
			if (status == 0)
			{
				if (!this.silentMode)
				{
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Document, this.documentType, StringTable.GetString2(-1717494698), string.Empty, documentCode, EmptyMarker.AuditSeverity.Delete, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, this.sourceTag);
				}
				// After a delete the form returns to an empty new document. ResetForm runs only
				// after the batch has succeeded.
				this.editMode = BeepPlayer.EditMode.Idle;
				this.documentMode = BeepPlayer.EditMode.New;
				this.ApplyEditMode();
				BeepPlayer.SetProgress(100);
				this.ResetForm();
				return;
			}
			ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), documentCode), commitError);
		}
	}
	/// <summary>
	/// Queues one stock reversal per stored line of the document. Fifo subtracts the stored
	/// quantity and Average removes the average entry. A failed read or a null result queues
	/// nothing, and the caller's batch continues without the reversal.
	/// </summary>
	private void ReverseDocumentStock(string documentCode, ref QueryBuilder2 query)
	{
		this.database.Prepare(StringTable.GetString2(-1717494792));
		this.database.AddParameter(StringTable.GetString2(-1716759929), documentCode);
		System.Data.DataTable dataTable = null;
		if (this.database.Fill(this.lineTable, ref dataTable, true) > 0)
		{
			return;
		}
		if (dataTable == null)
		{
			return;
		}
		System.Data.DataRowCollection rows = dataTable.Rows;
		for (int i = 0; i < rows.Count; i++)
		{
			System.Data.DataRow dataRow = rows[i];
			if (Settings2.PostingMethod == Settings2.ConfigMode.Fifo)
			{
				// The stored quantity is negated, so a line saved as 8 units posts -8 with its
				// stored conversion.
				this.priceCalculator.UpdateStock(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708561)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]), decimal.MinusOne * BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717561954)]), false, ref query);
			}
			else if (Settings2.PostingMethod == Settings2.ConfigMode.Average)
			{
				decimal price = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716729315)]);
				decimal discount = default(decimal);
				string lineCode = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716553858)]);
				string warehouse = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708561)]);
				string unit = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]);
				string itemCode = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]);
				decimal quantity = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]);
				this.priceCalculator.RemoveAverageEntry(lineCode, documentCode, warehouse, itemCode, quantity, unit, price, discount, ref query);
			}
		}
		dataTable = null;
	}
	/// <summary>
	/// The save's return value and message are ignored here; SaveDocument itself reports success or
	/// failure.
	/// </summary>
	private void OnSaveClick(object sender, System.EventArgs e)
	{
		BeepPlayer.BeginWait();
		string text = string.Empty;
		this.SaveDocument(true, out text);
		BeepPlayer.EndWait();
	}
	private void OnDeleteClick(object sender, System.EventArgs e)
	{
		BeepPlayer.BeginWait();
		this.DeleteDocument(true);
		BeepPlayer.EndWait();
	}
	private void OnCloseClick(object sender, System.EventArgs e)
	{
		this.Close();
	}
	/// <summary>
	/// Asks once, then removes every selected row from the highest handle down. Deleting a row
	/// shifts the handles below it, so going backwards keeps the rest valid. For example, selected
	/// handles 4 and 1 are removed as 4, then 1.
	/// </summary>
	private void OnRemoveLinesClick(object sender, System.EventArgs e)
	{
		string documentCode = this.GetDocumentCode();
		if (System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716595450)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
		{
			return;
		}
		int[] selectedRows = this.gridView.GetSelectedRows();
		System.Array.Sort(selectedRows);
		for (int i = selectedRows.Length - 1; i >= 0; i--)
		{
			this.RemoveLine(documentCode, selectedRows[i]);
		}
	}
	/// <summary>
	/// Moves one grid row into removedLinesTable using its old-value columns, then deletes it from
	/// the grid and its serials from serialTable. The actual database delete and stock reversal
	/// happen only at the next save.
	/// </summary>
	private void RemoveLine(string documentCode, int rowHandle)
	{
		string itemCode = string.Empty;
		string lineCode = string.Empty;
		string oldUnit = string.Empty;
		string category = string.Empty;
		string warehouse = string.Empty;
		string state = string.Empty;
		decimal oldQuantity = default(decimal);
		decimal price = default(decimal);
		decimal oldConversion = default(decimal);
		// Any failed read, such as ToString on an empty cell of the new-item row, is swallowed. If
		// the item code was never read, the empty check below ends the removal.
		try
		{
			itemCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			lineCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
			oldQuantity = System.Convert.ToDecimal(this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717493762)));
			oldUnit = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717493778)).ToString();
			price = System.Convert.ToDecimal(this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579)));
			oldConversion = System.Convert.ToDecimal(this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717493934)));
			category = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
			warehouse = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717494770)).ToString();
			state = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
		}
		catch (System.Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			return;
		}
		// Lines already stored must pass the Fifo usage check and must not have status 2. Lines in
		// the new-row state skip these checks.
		if (!state.Equals(StringTable.GetString2(-1716734726)))
		{
			if (Settings2.PostingMethod == Settings2.ConfigMode.Fifo && this.priceCalculator.CheckUsage(lineCode, documentCode, this.documentType, string.Empty) != 0)
			{
				return;
			}
			if (this.priceCalculator.CheckLineStatus(documentCode, itemCode, lineCode, this.documentType) == 2)
			{
				System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), itemCode), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
		}
		System.Data.DataRow dataRow = this.removedLinesTable.NewRow();
		dataRow[StringTable.GetString2(-1716777419)] = lineCode;
		dataRow[StringTable.GetString2(-1716729436)] = itemCode;
		dataRow[StringTable.GetString2(-1716760397)] = oldQuantity;
		dataRow[StringTable.GetString2(-1716729448)] = oldUnit;
		dataRow[StringTable.GetString2(-1716729579)] = price;
		dataRow[StringTable.GetString2(-1716776633)] = category;
		dataRow[StringTable.GetString2(-1716708561)] = warehouse;
		dataRow[StringTable.GetString2(-1717022916)] = oldConversion;
		this.removedLinesTable.Rows.Add(dataRow);
		this.gridView.DeleteRow(rowHandle);
		// Selects the row that now occupies the removed row's handle, so the selection moves on to
		// the next line.
		this.gridView.SelectRow(rowHandle);
		DataValidationHelpers.DeleteRowsWithValueAlt(this.serialTable, lineCode);
		// Line numbers are recomputed on the bound table, so they stay consecutive after a
		// removal.
		BeepPlayer.RenumberRows((System.Data.DataTable)this.grid.DataSource);
	}
	/// <summary>
	/// Opens the serial dialog for the first selected row. The decimal casts throw on an empty new
	/// row; the exception is swallowed and the values stay zero.
	/// </summary>
	private void OnSerialClick(object sender, System.EventArgs e)
	{
		int rowHandle = -1;
		string itemCode = string.Empty;
		string itemType = string.Empty;
		string state = string.Empty;
		string lineCode = string.Empty;
		decimal quantity = default(decimal);
		decimal conversion = default(decimal);
		decimal price = default(decimal);
		try
		{
			rowHandle = this.gridView.GetSelectedRows()[0];
			itemCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			lineCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
			this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
			itemType = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
			state = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
			quantity = (decimal)this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397));
			price = (decimal)this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579));
			conversion = (decimal)this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462));
		}
		catch (System.Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			return;
		}
		// This item-type value is refused with a message.
		if (itemType.Equals(StringTable.GetString2(-1716767579)))
		{
			System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			return;
		}
		// The dialog expects serials in base units. For example, quantity 2 at conversion 12 asks
		// for 24. CalculateLimit receives the same count together with the line price.
		decimal totalUnits = conversion * quantity;
		decimal limit = this.priceCalculator.CalculateLimit(price, totalUnits);
		CodeEntryForm codeForm = new CodeEntryForm(itemCode, lineCode, null, totalUnits, this.documentType, state, limit, this.serialTable);
		codeForm.ShowDialog();
		// Only a dialog that reports changes promotes the form to Edit. The serial rows were
		// already changed in serialTable itself.
		if (codeForm.HasChanges())
		{
			this.MarkModified();
		}
	}
	/// <summary>
	/// Also called with null arguments by OpenDocument. The item code column is editable only when
	/// no row handle is selected. Pending totals are recomputed, and the serial button, picture and
	/// unit list follow the selected item.
	/// </summary>
	private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
	{
		int rowHandle = -1;
		string itemCode = string.Empty;
		string itemType = string.Empty;
		try
		{
			rowHandle = this.gridView.GetSelectedRows()[0];
			itemCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			itemType = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
			this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
		}
		catch (System.Exception)
		{
		}
		if (rowHandle < 0)
		{
			this.colItemCode.OptionsColumn.AllowEdit = true;
		}
		else
		{
			this.colItemCode.OptionsColumn.AllowEdit = false;
		}
		if (this.totalsDirty)
		{
			this.RecalculateTotals();
			this.totalsDirty = false;
		}
		if (itemCode.Equals(string.Empty))
		{
			this.serialButton.Enabled = false;
			return;
		}
		// Same item-type value that ValidateSerials checks, so the button is on only for lines
		// that need serials.
		if (itemType.Equals(StringTable.GetString2(-1716767659)))
		{
			this.serialButton.Enabled = true;
		}
		else
		{
			this.serialButton.Enabled = false;
		}
		this.colItemCode.OptionsColumn.AllowEdit = false;
		this.recordLookup.LoadPictureAndText(itemCode, this.itemPicture, this.itemLabel);
		this.lookupService.FillRepositoryComboFromQuery(this.unitEditor, itemCode);
	}
	/// <summary>
	/// Handles three columns. An item code change fills the row from selectedItem. A quantity or
	/// price change recomputes the line total and marks a stored line as edited. Every change
	/// recomputes totals and sets totalsDirty.
	/// </summary>
	private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
		object value = e.Value;
		decimal quantity = default(decimal);
		decimal price = default(decimal);
		decimal discount = default(decimal);
		decimal total = default(decimal);
		decimal conversion = default(decimal);
		string itemName = string.Empty;
		string unit = string.Empty;
		string itemCode = string.Empty;
		string itemType = string.Empty;
		string state = string.Empty;
		string category = string.Empty;
		int lineNumber = 0;
		int existingLine = -1;
		try
		{
			state = this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
		}
		catch (System.Exception)
		{
		}
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
		{
			// These getters return what OnValidatingEditor stored. Price first receives the stock
			// value kept through SetTax and is replaced by GetPrice below.
			itemCode = this.selectedItem.GetName();
			itemName = this.selectedItem.GetReference();
			unit = this.selectedItem.GetCategory();
			itemType = this.selectedItem.GetStatus();
			price = this.selectedItem.GetTax();
			category = this.selectedItem.GetDescription();
			this.selectedItem.ResetValues();
			// The new line number is one more than BeepPlayer.GetRowCount of linesTable.
			lineNumber = BeepPlayer.GetRowCount(this.linesTable);
			quantity = decimal.One;
			try
			{
				quantity = System.Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
				// A line number that cannot be read leaves existingLine at -1, which counts as a
				// new line.
				existingLine = System.Convert.ToInt32(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
			}
			catch (System.Exception)
			{
			}
			price = this.priceCalculator.GetPrice(itemCode, unit, Settings2.BaseCurrency, decimal.One);
			price = System.Math.Round(price, Settings2.DecimalPlaces);
			conversion = this.priceCalculator.GetConversion(itemCode, unit, decimal.One);
			string lineCode = string.Empty;
			// A row without a positive line number is new. It gets a code, number, the new-row
			// state, the active scope as warehouse and the item's default unit, price and
			// conversion. A row that already has a number keeps its code, number and warehouse and
			// only refreshes its item details.
			if (existingLine <= 0)
			{
				this.lineCounter++;
				lineNumber++;
				// The line code joins the document code, scope, current ticks, a value from
				// BeepPlayer.RandomString(20) and the line number, so two lines added in one
				// session get different codes.
				lineCode = this.GetDocumentCode() + StringTable.GetString2(-1716780676) + Settings2.ActiveScope + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + BeepPlayer.RandomString(20) + StringTable.GetString2(-1716780676) + lineNumber.ToString();
				if (state.Equals(string.Empty))
				{
					// A row that already has a state keeps it; only an empty state becomes the
					// new-row state.
					this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
				}
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), lineCode);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), lineNumber);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), category);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716708561), Settings2.ActiveScope);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemType);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717493794), StringTable.GetString2(-1716772351));
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), conversion);
				this.colItemCode.OptionsColumn.AllowEdit = false;
			}
			else
			{
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), category);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemType);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717493794), StringTable.GetString2(-1716772351));
			}
			this.lookupService.FillRepositoryComboFromQuery(this.unitEditor, itemCode);
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			try
			{
				price = System.Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
				// The total uses the absolute quantity. The cell itself keeps what was typed until
				// OnCustomRowCellEdit or OnValidateRow fixes the sign.
				quantity = System.Math.Abs(System.Convert.ToDecimal(value));
				discount = default(decimal);
				price = System.Math.Round(price, Settings2.DecimalPlaces);
				// Discount is always zero, so the total is the quantity times the rounded price,
				// rounded again. For example, quantity 3 and price 2.345 at 2 places give 2.34
				// (ties go to even) and a total of 7.02.
				total = System.Math.Round(quantity * (price - discount / new decimal(100) * price), Settings2.DecimalPlaces);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), total);
				// Lines not yet stored keep the new-row state, so they are inserted rather than
				// updated on save.
				if (!state.Equals(StringTable.GetString2(-1716734726)))
				{
					this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (System.Exception)
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
		{
			try
			{
				price = System.Math.Abs(System.Convert.ToDecimal(value));
				quantity = System.Math.Abs(System.Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				discount = default(decimal);
				price = System.Math.Round(price, Settings2.DecimalPlaces);
				total = System.Math.Round(quantity * (price - discount / new decimal(100) * price), Settings2.DecimalPlaces);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), total);
				if (!state.Equals(StringTable.GetString2(-1716734726)))
				{
					this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (System.Exception)
			{
			}
		}
		this.RecalculateTotals();
		// Marked dirty so that leaving the grid or changing selection recomputes once more after
		// the row commits.
		this.totalsDirty = true;
	}
	/// <summary>
	/// Runs while a value is being edited and acts on the focused column, not on e.Column. Choosing
	/// another unit reprices the line at that unit's price (unrounded here) and reloads its
	/// conversion. Rows with no item code are ignored.
	/// </summary>
	private void OnCellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
		string itemCode = string.Empty;
		string unit = string.Empty;
		string fieldName = string.Empty;
		decimal price = default(decimal);
		try
		{
			itemCode = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
			fieldName = this.gridView.FocusedColumn.FieldName;
		}
		catch (System.Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			return;
		}
		if (fieldName.Equals(StringTable.GetString2(-1716729448)))
		{
			unit = e.Value.ToString();
			price = this.priceCalculator.GetPrice(itemCode, unit, Settings2.BaseCurrency, decimal.One);
			this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			decimal conversion = this.priceCalculator.GetConversion(itemCode, unit, decimal.One);
			this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), conversion);
		}
	}
	/// <summary>
	/// Final check when a row is committed. An empty item code sends a key string and marks the row
	/// invalid, but the code below still runs. Serial-tracked items get a whole quantity, and a new
	/// row opens the serial dialog. Quantity and price are written back as absolute values.
	/// </summary>
	private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
	{
		decimal quantity = default(decimal);
		decimal price = default(decimal);
		string itemType = string.Empty;
		string itemCode = string.Empty;
		string lineCode = string.Empty;
		string state = string.Empty;
		decimal conversion = default(decimal);
		try
		{
			quantity = System.Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			price = System.Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
			itemType = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
			itemCode = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
			lineCode = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
			state = System.Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
			conversion = System.Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
		}
		catch (System.Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
			e.Valid = false;
		}
		if (itemType.Equals(StringTable.GetString2(-1716767659)))
		{
			// Floor runs before Abs, so -2.5 becomes -3 and is then saved as 3. Non-serial items
			// only lose the sign, so -2.5 becomes 2.5.
			quantity = System.Math.Floor(quantity);
			if (this.newRowActive)
			{
				decimal totalUnits = conversion * quantity;
				decimal limit = this.priceCalculator.CalculateLimit(price, totalUnits);
				CodeEntryForm codeForm = new CodeEntryForm(itemCode, lineCode, null, totalUnits, this.documentType, state, limit, this.serialTable);
				codeForm.ShowDialog();
			}
		}
		quantity = System.Math.Abs(quantity);
		price = System.Math.Abs(price);
		this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
		this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
		this.UpdateRowState(true);
		// A negative handle is the grid's new-item row, where the item code must stay editable.
		if (e.RowHandle < 0)
		{
			this.colItemCode.OptionsColumn.AllowEdit = true;
		}
		// Cleared here so the serial dialog and the item code entry are allowed only once per new
		// row.
		this.newRowActive = false;
	}
	/// <summary>
	/// Validates typed item codes only. Empty input is accepted. On any row except a new one the
	/// code is refused, so an existing line's item cannot be changed by typing. The item is then
	/// looked up, and LoadItemSimple must return 0 or 1.
	/// </summary>
	private void OnValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		string fieldName = string.Empty;
		int rowHandle = -1;
		string value = string.Empty;
		string itemCode = string.Empty;
		string code = string.Empty;
		string itemName = string.Empty;
		string unit = string.Empty;
		decimal stock = default(decimal);
		string itemType = string.Empty;
		string category = string.Empty;
		string comment = string.Empty;
		string extra = string.Empty;
		try
		{
			fieldName = this.gridView.FocusedColumn.FieldName;
			rowHandle = this.gridView.GetSelectedRows()[0];
			this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
			this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (System.Exception)
		{
		}
		if (fieldName.Equals(StringTable.GetString2(-1716729436)))
		{
			try
			{
				value = e.Value.ToString();
			}
			catch (System.Exception)
			{
			}
			if (value.ToString().Equals(string.Empty))
			{
				return;
			}
			value = value.Trim();
			if (!this.newRowActive)
			{
				e.ErrorText = DataValidationHelpers.StringText07;
				e.Valid = false;
				return;
			}
			int num = this.recordLookup.LoadItemSimple(value, this.itemPicture, this.itemLabel, true, ref itemCode, ref code, ref itemName, ref unit, ref stock, ref itemType, ref category, ref comment, ref extra);
			// Any other lookup result rejects the input, sends the key string twice and clears the
			// cell.
			if (num != 0 && num != 1)
			{
				System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
				System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
				e.ErrorText = DataValidationHelpers.StringText02;
				e.Value = null;
				e.Valid = false;
				return;
			}
			// The lookup results are stored for OnCellValueChanged, which runs after this editor
			// value is accepted.
			this.selectedItem.SetName(itemCode);
			this.selectedItem.SetCode(code);
			this.selectedItem.SetReference(itemName);
			this.selectedItem.SetCategory(unit);
			this.selectedItem.SetStatus(itemType);
			this.selectedItem.SetTax(stock);
			this.selectedItem.SetDescription(category);
			this.selectedItem.SetComment(comment);
			// Items with no stock left need a Yes to be accepted. No rejects the value.
			if (stock <= decimal.Zero && System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717075132) + itemCode + StringTable.GetString2(-1717075151), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
			{
				System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
				e.Valid = false;
				return;
			}
			// Both accepted results replace the typed text with the code found by the lookup, so
			// the cell holds the resolved item code.
			if (num == 0)
			{
				e.Value = itemCode;
				return;
			}
			e.Value = itemCode;
		}
	}
	/// <summary>
	/// Fired every 1000 ms by clockTimer, which InitializeComponent enables.
	/// </summary>
	private void OnClockTick(object sender, System.EventArgs e)
	{
		this.clockEdit.Text = System.DateTime.Now.ToString(StringTable.GetString2(-1716757354));
	}
	/// <summary>
	/// A serial mismatch that the user does not accept keeps the form open. With unsaved changes,
	/// Yes saves but cancels the close, so the user must close again; the save leaves the form in
	/// View, so that second close does not prompt. Cancel keeps the form open, and No on a new
	/// document calls DeleteDocument without prompts.
	/// </summary>
	private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		if (this.ValidateSerials(true) == 1)
		{
			e.Cancel = true;
			return;
		}
		if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.New)
		{
			System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717517981), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
			if (dialogResult == System.Windows.Forms.DialogResult.Yes)
			{
				string text = string.Empty;
				this.SaveDocument(true, out text);
				e.Cancel = true;
				return;
			}
			if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
			if (dialogResult == System.Windows.Forms.DialogResult.No && this.editMode == BeepPlayer.EditMode.New)
			{
				this.DeleteDocument(false);
			}
		}
		this.lookupService.SaveAuditRecord(StringTable.GetString2(-1716700889), StringTable.GetString2(-1716772351), string.Empty, string.Empty);
		BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
	}
	private void OnExtraClick(object sender, System.EventArgs e)
	{
	}
	/// <summary>
	/// Return sends a key string through SendKeys. F11 and F12 run save and delete only when their
	/// buttons are enabled. Ctrl+P runs the extra action and Ctrl+End closes. PageDown moves focus
	/// into the grid, or from the grid to the remove-line button.
	/// </summary>
	private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == System.Windows.Forms.Keys.Return)
		{
			System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716776417));
		}
		switch (e.KeyCode)
		{
		case System.Windows.Forms.Keys.F11:
			e.Handled = true;
			if (this.saveButton.Enabled)
			{
				this.OnSaveClick(null, null);
			}
			break;
		case System.Windows.Forms.Keys.F12:
			e.Handled = true;
			if (this.deleteButton.Enabled)
			{
				this.OnDeleteClick(null, null);
			}
			break;
		case System.Windows.Forms.Keys.P:
			if (e.Control && this.extraButton.Enabled)
			{
				this.OnExtraClick(null, null);
			}
			break;
		case System.Windows.Forms.Keys.End:
			if (e.Control)
			{
				this.OnCloseClick(null, null);
			}
			break;
		case System.Windows.Forms.Keys.Next:
			if (!this.grid.Focused)
			{
				this.grid.Focus();
			}
			else
			{
				this.removeLineButton.Focus();
			}
			break;
		}
	}
	/// <summary>
	/// While the grid has focus, the form's KeyPreview is off. Keys therefore reach the form
	/// handler only through this forward, and Delete removes the selected lines instead.
	/// </summary>
	private void OnGridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == System.Windows.Forms.Keys.Delete)
		{
			this.OnRemoveLinesClick(null, null);
			return;
		}
		this.OnFormKeyDown(sender, e);
	}
	private void OnGridEnter(object sender, System.EventArgs e)
	{
		// Turned off so that each key pressed in the grid reaches OnFormKeyDown once, through
		// OnGridKeyDown.
		this.KeyPreview = false;
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
	}
	private void OnGridLeave(object sender, System.EventArgs e)
	{
		// Turned back on so that form shortcuts work outside the grid. Totals left pending by cell
		// edits are recomputed on the way out.
		this.KeyPreview = true;
		if (this.totalsDirty)
		{
			this.RecalculateTotals();
			this.totalsDirty = false;
		}
	}
	private void OnRemoveLinesEnter(object sender, System.EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	private void OnSerialEnter(object sender, System.EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	private void OnSaveEnter(object sender, System.EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
	private void OnDeleteEnter(object sender, System.EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
	private void OnExtraEnter(object sender, System.EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
	private void OnCloseEnter(object sender, System.EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
	private void OnInvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
	{
		// A row that fails OnValidateRow stays in edit mode without the grid's own error prompt.
		e.ExceptionMode = ExceptionMode.NoAction;
	}
	/// <summary>
	/// On the new-item row (negative handle), the first call sets newRowActive. If the item code
	/// column is focused it also calls UpdateRowState(false). A call for any other row clears the
	/// flag.
	/// </summary>
	private void OnInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
	{
		string text = string.Empty;
		text = this.gridView.FocusedColumn.FieldName;
		if (e.RowHandle < 0)
		{
			if (!this.newRowActive)
			{
				if (text.Equals(StringTable.GetString2(-1716729436)))
				{
					this.UpdateRowState(false);
				}
				this.newRowActive = true;
				return;
			}
		}
		else
		{
			this.newRowActive = false;
		}
	}
	private void OnGridViewKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
	}
	/// <summary>
	/// Totals follow each committed row. Through RecalculateTotals this also marks the form
	/// modified.
	/// </summary>
	private void OnRowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
	{
		this.RecalculateTotals();
	}
	private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
		// The grid view's own popup menu is suppressed; OnGridMouseUp shows the MenuManager menu
		// instead.
		e.Allow = false;
	}
	/// <summary>
	/// Corrects values as the editor is chosen. A quantity of 0 or less becomes its absolute value,
	/// or 1 if it was 0, so -4 becomes 4 and 0 becomes 1. A negative price, or a value in the other
	/// column named here, becomes positive; zero stays. Null and DBNull cells are skipped.
	/// </summary>
	private void OnCustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
	{
		string fieldName = e.Column.FieldName;
		int rowHandle = e.RowHandle;
		object cellValue = e.CellValue;
		if (cellValue == null)
		{
			return;
		}
		if (object.Equals(cellValue, System.DBNull.Value))
		{
			return;
		}
		if (fieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			decimal num = default(decimal);
			num = System.Convert.ToDecimal(cellValue);
			if (num <= decimal.Zero)
			{
				num = System.Math.Abs(num);
				if (num == decimal.Zero)
				{
					num = decimal.One;
				}
				this.gridView.SetRowCellValue(rowHandle, fieldName, num);
				return;
			}
		}
		else if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)))
		{
			decimal num2 = default(decimal);
			num2 = System.Convert.ToDecimal(cellValue);
			if (num2 < decimal.Zero)
			{
				num2 = System.Math.Abs(num2);
				this.gridView.SetRowCellValue(rowHandle, fieldName, num2);
			}
		}
	}
	/// <summary>
	/// Only the new-item row (negative handle) allows typing an item code; existing lines keep
	/// theirs.
	/// </summary>
	private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
	{
		if (e.FocusedRowHandle < 0)
		{
			this.colItemCode.OptionsColumn.AllowEdit = true;
			return;
		}
		this.colItemCode.OptionsColumn.AllowEdit = false;
	}
	/// <summary>
	/// Runs the import dialog for this document type and then reloads the document from the
	/// database, whatever the dialog did.
	/// </summary>
	private void OnImportClick(object sender, System.EventArgs e)
	{
		ImportForm6 importForm = new ImportForm6(StringTable.GetString2(-1716737817));
		importForm.userName = this.sourceTag;
		importForm.ShowDialog();
		this.OpenDocument(this.GetDocumentCode());
	}
	/// <summary>
	/// Reads the lock marker that LoadLines or OnCellValueChanged wrote into the row.
	/// </summary>
	private string GetLockedValue(GridView view, int rowHandle)
	{
		GridColumn gridColumn = view.Columns[StringTable.GetString2(-1717493794)];
		return System.Convert.ToString(view.GetRowCellValue(rowHandle, gridColumn));
	}
	private bool IsWarehouseColumn(string fieldName)
	{
		bool result = false;
		if (fieldName == StringTable.GetString2(-1716708561))
		{
			result = true;
		}
		return result;
	}
	/// <summary>
	/// Blocks the warehouse editor on rows whose lock marker is the one LoadLines writes when the
	/// two stored values differ. New lines get the other marker and stay editable.
	/// </summary>
	private void OnShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
	{
		GridView view = sender as GridView;
		if (this.IsWarehouseColumn(view.FocusedColumn.FieldName) && this.GetLockedValue(view, view.FocusedRowHandle) == StringTable.GetString2(-1716777903))
		{
			e.Cancel = true;
		}
	}
	/// <summary>
	/// Fills linesTable and serialTable from staged data, not from a document code. Lines get the
	/// import state and serials get the import-serial state, so SaveDocument and SaveSerials handle
	/// them through their import branches. If the first read fails, both tables keep their old
	/// contents. If only the second read fails, new lines sit beside the old serials.
	/// </summary>
	private void LoadImportData()
	{
		this.database.Prepare(StringTable.GetString2(-1717494979));
		System.Data.DataTable dataTable = null;
		if (this.database.Fill(this.lineTable, ref dataTable, true) > 0)
		{
			return;
		}
		// The grid is not rebound here, so the grid keeps showing the earlier table. SaveSilently
		// works from linesTable through silentMode.
		this.CreateLinesTable();
		if (dataTable != null)
		{
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				System.Data.DataRow dataRow = this.linesTable.NewRow();
				dataRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716553858)]);
				dataRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717126356);
				dataRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716606064)]);
				// Line numbers are assigned 1 to n in query order.
				dataRow[StringTable.GetString2(-1716760493)] = i + 1;
				dataRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729436)]);
				dataRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1717077290)]);
				dataRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716748054)]);
				dataRow[StringTable.GetString2(-1716708561)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716708561)]);
				dataRow[StringTable.GetString2(-1717494770)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716708561)]);
				dataRow[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716760397)]);
				dataRow[StringTable.GetString2(-1717493762)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716760397)]);
				// The stored conversion is kept before the fallback, so SaveDocument can tell
				// which import rows need a conversion written back.
				dataRow[StringTable.GetString2(-1717493824)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717022916)]);
				dataRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729448)]);
				dataRow[StringTable.GetString2(-1717493778)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729448)]);
				dataRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716729579)]);
				dataRow[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716738430)]);
				decimal num = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717063462)]);
				// Same fallback as in LoadLines: a stored value of 0 or less is looked up, and 1
				// is used if that also gives 0 or less.
				if (num <= decimal.Zero)
				{
					num = this.priceCalculator.GetConversion(BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729436)]), BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729448)]), decimal.One);
					if (num <= decimal.Zero)
					{
						num = decimal.One;
					}
					dataRow[StringTable.GetString2(-1717063462)] = num;
				}
				else
				{
					dataRow[StringTable.GetString2(-1717063462)] = num;
				}
				this.linesTable.Rows.Add(dataRow);
			}
		}
		dataTable = null;
		this.database.Prepare(StringTable.GetString2(-1717495203));
		this.database.AddParameter(StringTable.GetString2(-1716577562), StringTable.GetString2(-1716737817));
		dataTable = null;
		if (this.database.Fill(StringTable.GetString2(-1716596438), ref dataTable, true) > 0)
		{
			return;
		}
		this.CreateSerialTable();
		if (dataTable != null)
		{
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				System.Data.DataRow dataRow2 = this.serialTable.NewRow();
				dataRow2[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716777419)]);
				dataRow2[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717131138);
				dataRow2[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716729436)]);
				dataRow2[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1717147871)]);
				dataRow2[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716729579)]);
				this.serialTable.Rows.Add(dataRow2);
			}
		}
		dataTable = null;
	}
	/// <summary>
	/// Prepares an import save without the form being shown. It disables the access check, loads
	/// staged data and turns on importMode. Call SaveSilently next to write it.
	/// </summary>
	public void LoadDocument(string documentCode)
	{
		this.checkAccess = false;
		this.LoadImportData();
		this.silentMode = false;
		this.importMode = true;
	}
	/// <summary>
	/// Sets silentMode and never clears it, so every later save on this instance also skips dialogs
	/// and the reload. The return codes are those of SaveDocument.
	/// </summary>
	public int SaveSilently(out string message)
	{
		message = string.Empty;
		this.silentMode = true;
		return this.SaveDocument(false, out message);
	}
	/// <summary>
	/// components holds the clock timer, so disposing it here also stops the timer.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds and lays out the controls, binds each grid column to its linesTable field name and
	/// wires the events handled above. The last grid column added is the conversion column, which
	/// is not editable. Layout is suspended during setup and resumed at the end, and the clock
	/// timer starts with a 1000 ms interval.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DocumentEditForm));
		this.serialButton = new SimpleButton();
		this.scopeEdit = new TextEdit();
		this.itemPicture = new PictureEdit();
		this.removeLineButton = new SimpleButton();
		this.totalLabel = new LabelControl();
		this.totalEdit = new TextEdit();
		this.userEdit = new TextEdit();
		this.clockEdit = new TextEdit();
		this.grid = new DevExpress.XtraGrid.GridControl();
		this.gridView = new GridView();
		this.colLineCode = new GridColumn();
		this.colState = new GridColumn();
		this.colItemType = new GridColumn();
		this.colCategory = new GridColumn();
		this.colLineNumber = new GridColumn();
		this.colItemCode = new GridColumn();
		this.itemCodeEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.colOldWarehouse = new GridColumn();
		this.colWarehouse = new GridColumn();
		this.warehouseEditor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
		this.colItemName = new GridColumn();
		this.colOldQuantity = new GridColumn();
		this.colQuantity = new GridColumn();
		this.quantityEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.colOldUnit = new GridColumn();
		this.colUnit = new GridColumn();
		this.unitEditor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
		this.colPrice = new GridColumn();
		this.priceEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.colTotal = new GridColumn();
		this.colLocked = new GridColumn();
		this.colConversion = new GridColumn();
		this.buttonPanel = new PanelControl();
		this.importButton = new SimpleButton();
		this.extraButton = new SimpleButton();
		this.deleteButton = new SimpleButton();
		this.closePanel = new System.Windows.Forms.Panel();
		this.closeButton = new SimpleButton();
		this.saveButton = new SimpleButton();
		this.gridView2 = new GridView();
		this.gridView3 = new GridView();
		this.clockTimer = new System.Windows.Forms.Timer(this.components);
		this.bottomPanel = new System.Windows.Forms.Panel();
		this.totalPanel = new System.Windows.Forms.Panel();
		this.quantityTotalEdit = new TextEdit();
		this.topPanel = new System.Windows.Forms.Panel();
		this.infoPanel = new System.Windows.Forms.Panel();
		this.userLabel = new LabelControl();
		this.clockLabel = new LabelControl();
		this.periodLabel = new LabelControl();
		this.picturePanel = new System.Windows.Forms.Panel();
		this.itemLabel = new LabelControl();
		((System.ComponentModel.ISupportInitialize)this.scopeEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.itemPicture.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.totalEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.userEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.clockEdit.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.grid).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gridView).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.itemCodeEditor).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.warehouseEditor).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.quantityEditor).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.unitEditor).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.priceEditor).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.buttonPanel).BeginInit();
		this.buttonPanel.SuspendLayout();
		this.closePanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.gridView2).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gridView3).BeginInit();
		this.bottomPanel.SuspendLayout();
		this.totalPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.quantityTotalEdit.Properties).BeginInit();
		this.topPanel.SuspendLayout();
		this.infoPanel.SuspendLayout();
		this.picturePanel.SuspendLayout();
		base.SuspendLayout();
		this.serialButton.Location = new System.Drawing.Point(90, 6);
		this.serialButton.Name = StringTable.GetString2(-1717072824);
		this.serialButton.Size = new System.Drawing.Size(81, 23);
		this.serialButton.TabIndex = 1;
		this.serialButton.TabStop = false;
		this.serialButton.Text = StringTable.GetString2(-1716917261);
		this.serialButton.Click += new System.EventHandler(this.OnSerialClick);
		this.serialButton.Enter += new System.EventHandler(this.OnSerialEnter);
		this.scopeEdit.Enabled = false;
		this.scopeEdit.Location = new System.Drawing.Point(597, 9);
		this.scopeEdit.Name = StringTable.GetString2(-1716756660);
		this.scopeEdit.Size = new System.Drawing.Size(35, 20);
		this.scopeEdit.TabIndex = 1;
		this.scopeEdit.Visible = false;
		this.itemPicture.Location = new System.Drawing.Point(6, 6);
		this.itemPicture.Name = StringTable.GetString2(-1716611211);
		this.itemPicture.Properties.NullText = StringTable.GetString2(-1716611225);
		this.itemPicture.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
		this.itemPicture.Properties.ReadOnly = true;
		this.itemPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
		this.itemPicture.Size = new System.Drawing.Size(115, 104);
		this.itemPicture.TabIndex = 0;
		this.removeLineButton.Location = new System.Drawing.Point(5, 6);
		this.removeLineButton.Name = StringTable.GetString2(-1716734164);
		this.removeLineButton.Size = new System.Drawing.Size(81, 23);
		this.removeLineButton.TabIndex = 0;
		this.removeLineButton.TabStop = false;
		this.removeLineButton.Text = StringTable.GetString2(-1716734201);
		this.removeLineButton.Click += new System.EventHandler(this.OnRemoveLinesClick);
		this.removeLineButton.Enter += new System.EventHandler(this.OnRemoveLinesEnter);
		this.totalLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.totalLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.totalLabel.Location = new System.Drawing.Point(215, 9);
		this.totalLabel.Name = StringTable.GetString2(-1716764885);
		this.totalLabel.Size = new System.Drawing.Size(62, 13);
		this.totalLabel.TabIndex = 29;
		this.totalLabel.Text = StringTable.GetString2(-1716697965);
		this.totalEdit.EditValue = new decimal(0);
		this.totalEdit.Enabled = false;
		this.totalEdit.Location = new System.Drawing.Point(361, 6);
		this.totalEdit.Name = StringTable.GetString2(-1716748132);
		this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.totalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.totalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.totalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.totalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.totalEdit.Size = new System.Drawing.Size(125, 20);
		this.totalEdit.TabIndex = 0;
		this.userEdit.Enabled = false;
		this.userEdit.Location = new System.Drawing.Point(62, 32);
		this.userEdit.Name = StringTable.GetString2(-1716756712);
		this.userEdit.Size = new System.Drawing.Size(63, 20);
		this.userEdit.TabIndex = 1;
		this.clockEdit.Enabled = false;
		this.clockEdit.Location = new System.Drawing.Point(62, 9);
		this.clockEdit.Name = StringTable.GetString2(-1716756724);
		this.clockEdit.Size = new System.Drawing.Size(63, 20);
		this.clockEdit.TabIndex = 0;
		this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.grid.Location = new System.Drawing.Point(0, 58);
		this.grid.MainView = this.gridView;
		this.grid.Name = StringTable.GetString2(-1716756042);
		this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
		{
			this.quantityEditor,
			this.priceEditor,
			this.unitEditor,
			this.itemCodeEditor,
			this.warehouseEditor
		});
		this.grid.Size = new System.Drawing.Size(649, 284);
		this.grid.TabIndex = 1;
		this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
		{
			this.gridView
		});
		this.grid.Enter += new System.EventHandler(this.OnGridEnter);
		this.grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
		this.grid.Leave += new System.EventHandler(this.OnGridLeave);
		this.gridView.Columns.AddRange(new GridColumn[]
		{
			this.colLineCode,
			this.colState,
			this.colItemType,
			this.colCategory,
			this.colLineNumber,
			this.colItemCode,
			this.colOldWarehouse,
			this.colWarehouse,
			this.colItemName,
			this.colOldQuantity,
			this.colQuantity,
			this.colOldUnit,
			this.colUnit,
			this.colPrice,
			this.colTotal,
			this.colLocked,
			this.colConversion
		});
		this.gridView.GridControl = this.grid;
		this.gridView.Name = StringTable.GetString2(-1716756039);
		this.gridView.OptionsNavigation.AutoMoveRowFocus = false;
		this.gridView.OptionsNavigation.UseTabKey = false;
		this.gridView.OptionsSelection.MultiSelect = true;
		this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
		this.gridView.OptionsView.ShowGroupPanel = false;
		this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.OnCustomRowCellEdit);
		this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
		this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSelectionChanged);
		this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.OnShowingEditor);
		this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.OnInitNewRow);
		this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
		this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
		this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanging);
		this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.OnInvalidRowException);
		this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
		this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnRowUpdated);
		this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridViewKeyDown);
		this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseUp);
		this.gridView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.OnValidatingEditor);
		this.colLineCode.Caption = StringTable.GetString2(-1716734353);
		this.colLineCode.FieldName = StringTable.GetString2(-1716777419);
		this.colLineCode.Name = StringTable.GetString2(-1716734369);
		this.colLineCode.Width = 32;
		this.colState.Caption = StringTable.GetString2(-1716734387);
		this.colState.FieldName = StringTable.GetString2(-1716737392);
		this.colState.Name = StringTable.GetString2(-1716734402);
		this.colState.Width = 30;
		this.colItemType.Caption = StringTable.GetString2(-1716606064);
		this.colItemType.FieldName = StringTable.GetString2(-1716606064);
		this.colItemType.Name = StringTable.GetString2(-1717071927);
		this.colCategory.Caption = StringTable.GetString2(-1716776633);
		this.colCategory.FieldName = StringTable.GetString2(-1716776633);
		this.colCategory.Name = StringTable.GetString2(-1717071943);
		this.colLineNumber.Caption = StringTable.GetString2(-1716734418);
		this.colLineNumber.FieldName = StringTable.GetString2(-1716760493);
		this.colLineNumber.Name = StringTable.GetString2(-1716734443);
		this.colLineNumber.OptionsColumn.AllowEdit = false;
		this.colLineNumber.OptionsColumn.AllowFocus = false;
		this.colLineNumber.OptionsFilter.AllowAutoFilter = false;
		this.colLineNumber.OptionsFilter.AllowFilter = false;
		this.colLineNumber.Visible = true;
		this.colLineNumber.VisibleIndex = 0;
		this.colLineNumber.Width = 31;
		this.colItemCode.AppearanceHeader.Options.UseTextOptions = true;
		this.colItemCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colItemCode.Caption = StringTable.GetString2(-1716705050);
		this.colItemCode.ColumnEdit = this.itemCodeEditor;
		this.colItemCode.FieldName = StringTable.GetString2(-1716729436);
		this.colItemCode.Name = StringTable.GetString2(-1716705066);
		this.colItemCode.Visible = true;
		this.colItemCode.VisibleIndex = 1;
		this.colItemCode.Width = 69;
		this.itemCodeEditor.AutoHeight = false;
		this.itemCodeEditor.Name = StringTable.GetString2(-1716684125);
		this.colOldWarehouse.Caption = StringTable.GetString2(-1717495277);
		this.colOldWarehouse.FieldName = StringTable.GetString2(-1717494770);
		this.colOldWarehouse.Name = StringTable.GetString2(-1717495294);
		this.colWarehouse.AppearanceHeader.Options.UseTextOptions = true;
		this.colWarehouse.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colWarehouse.Caption = StringTable.GetString2(-1716561390);
		this.colWarehouse.ColumnEdit = this.warehouseEditor;
		this.colWarehouse.FieldName = StringTable.GetString2(-1716708561);
		this.colWarehouse.Name = StringTable.GetString2(-1717518173);
		this.colWarehouse.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colWarehouse.OptionsFilter.AllowAutoFilter = false;
		this.colWarehouse.OptionsFilter.AllowFilter = false;
		this.colWarehouse.Visible = true;
		this.colWarehouse.VisibleIndex = 3;
		this.colWarehouse.Width = 64;
		this.warehouseEditor.AutoHeight = false;
		this.warehouseEditor.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.warehouseEditor.Name = StringTable.GetString2(-1717517337);
		this.warehouseEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.colItemName.AppearanceHeader.Options.UseTextOptions = true;
		this.colItemName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colItemName.Caption = StringTable.GetString2(-1716756119);
		this.colItemName.FieldName = StringTable.GetString2(-1716748054);
		this.colItemName.Name = StringTable.GetString2(-1716732888);
		this.colItemName.OptionsColumn.AllowEdit = false;
		this.colItemName.OptionsColumn.AllowFocus = false;
		this.colItemName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colItemName.Visible = true;
		this.colItemName.VisibleIndex = 2;
		this.colItemName.Width = 185;
		this.colOldQuantity.Caption = StringTable.GetString2(-1717475841);
		this.colOldQuantity.FieldName = StringTable.GetString2(-1717493762);
		this.colOldQuantity.Name = StringTable.GetString2(-1717475858);
		this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
		this.colQuantity.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colQuantity.Caption = StringTable.GetString2(-1716760397);
		this.colQuantity.ColumnEdit = this.quantityEditor;
		this.colQuantity.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colQuantity.FieldName = StringTable.GetString2(-1716760397);
		this.colQuantity.Name = StringTable.GetString2(-1716705109);
		this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colQuantity.OptionsFilter.AllowAutoFilter = false;
		this.colQuantity.OptionsFilter.AllowFilter = false;
		this.colQuantity.Visible = true;
		this.colQuantity.VisibleIndex = 4;
		this.colQuantity.Width = 46;
		this.quantityEditor.AutoHeight = false;
		this.quantityEditor.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.quantityEditor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.quantityEditor.Name = StringTable.GetString2(-1716684143);
		this.colOldUnit.Caption = StringTable.GetString2(-1717475877);
		this.colOldUnit.FieldName = StringTable.GetString2(-1717493778);
		this.colOldUnit.Name = StringTable.GetString2(-1717475894);
		this.colOldUnit.Width = 73;
		this.colUnit.AppearanceCell.Options.UseTextOptions = true;
		this.colUnit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colUnit.Caption = StringTable.GetString2(-1716729448);
		this.colUnit.ColumnEdit = this.unitEditor;
		this.colUnit.FieldName = StringTable.GetString2(-1716729448);
		this.colUnit.Name = StringTable.GetString2(-1716705138);
		this.colUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colUnit.OptionsFilter.AllowAutoFilter = false;
		this.colUnit.OptionsFilter.AllowFilter = false;
		this.colUnit.Visible = true;
		this.colUnit.VisibleIndex = 5;
		this.colUnit.Width = 54;
		this.unitEditor.AutoHeight = false;
		this.unitEditor.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.unitEditor.Name = StringTable.GetString2(-1716684146);
		this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
		this.colPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colPrice.Caption = StringTable.GetString2(-1716729579);
		this.colPrice.ColumnEdit = this.priceEditor;
		this.colPrice.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colPrice.FieldName = StringTable.GetString2(-1716729579);
		this.colPrice.Name = StringTable.GetString2(-1716705157);
		this.colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colPrice.OptionsFilter.AllowAutoFilter = false;
		this.colPrice.OptionsFilter.AllowFilter = false;
		this.colPrice.Visible = true;
		this.colPrice.VisibleIndex = 6;
		this.colPrice.Width = 63;
		this.priceEditor.AutoHeight = false;
		this.priceEditor.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.priceEditor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.priceEditor.Name = StringTable.GetString2(-1716684162);
		this.colTotal.AppearanceHeader.Options.UseTextOptions = true;
		this.colTotal.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colTotal.Caption = StringTable.GetString2(-1716738430);
		this.colTotal.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colTotal.FieldName = StringTable.GetString2(-1716738430);
		this.colTotal.Name = StringTable.GetString2(-1716684247);
		this.colTotal.OptionsColumn.AllowEdit = false;
		this.colTotal.OptionsColumn.AllowFocus = false;
		this.colTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colTotal.OptionsColumn.ReadOnly = true;
		this.colTotal.OptionsFilter.AllowAutoFilter = false;
		this.colTotal.OptionsFilter.AllowFilter = false;
		this.colTotal.Visible = true;
		this.colTotal.VisibleIndex = 7;
		this.colTotal.Width = 107;
		this.colLocked.Caption = StringTable.GetString2(-1717475932);
		this.colLocked.FieldName = StringTable.GetString2(-1717493794);
		this.colLocked.Name = StringTable.GetString2(-1717475927);
		this.colConversion.Caption = StringTable.GetString2(-1717072087);
		this.colConversion.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.colConversion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.colConversion.FieldName = StringTable.GetString2(-1717063462);
		this.colConversion.Name = StringTable.GetString2(-1716559969);
		this.colConversion.OptionsColumn.AllowEdit = false;
		this.colConversion.OptionsColumn.ReadOnly = true;
		this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.buttonPanel.Controls.Add(this.importButton);
		this.buttonPanel.Controls.Add(this.extraButton);
		this.buttonPanel.Controls.Add(this.deleteButton);
		this.buttonPanel.Controls.Add(this.closePanel);
		this.buttonPanel.Controls.Add(this.saveButton);
		this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.buttonPanel.Location = new System.Drawing.Point(0, 41);
		this.buttonPanel.Name = StringTable.GetString2(-1716756770);
		this.buttonPanel.Size = new System.Drawing.Size(775, 36);
		this.buttonPanel.TabIndex = 7;
		this.importButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716597700));
		this.importButton.Location = new System.Drawing.Point(277, 6);
		this.importButton.Name = StringTable.GetString2(-1716597738);
		this.importButton.Size = new System.Drawing.Size(102, 24);
		this.importButton.TabIndex = 9;
		this.importButton.Text = StringTable.GetString2(-1716597754);
		this.importButton.Click += new System.EventHandler(this.OnImportClick);
		this.extraButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754689));
		this.extraButton.Location = new System.Drawing.Point(548, 6);
		this.extraButton.Name = StringTable.GetString2(-1716754710);
		this.extraButton.Size = new System.Drawing.Size(84, 24);
		this.extraButton.TabIndex = 3;
		this.extraButton.Text = StringTable.GetString2(-1716754725);
		this.extraButton.Visible = false;
		this.extraButton.Click += new System.EventHandler(this.OnExtraClick);
		this.extraButton.Enter += new System.EventHandler(this.OnExtraEnter);
		this.deleteButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716776445));
		this.deleteButton.Location = new System.Drawing.Point(99, 6);
		this.deleteButton.Name = StringTable.GetString2(-1716765406);
		this.deleteButton.Size = new System.Drawing.Size(120, 24);
		this.deleteButton.TabIndex = 2;
		this.deleteButton.Text = StringTable.GetString2(-1717494698);
		this.deleteButton.Click += new System.EventHandler(this.OnDeleteClick);
		this.deleteButton.Enter += new System.EventHandler(this.OnDeleteEnter);
		this.closePanel.Controls.Add(this.closeButton);
		this.closePanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.closePanel.Location = new System.Drawing.Point(673, 0);
		this.closePanel.Name = StringTable.GetString2(-1716756846);
		this.closePanel.Size = new System.Drawing.Size(102, 36);
		this.closePanel.TabIndex = 5;
		this.closeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
		this.closeButton.Location = new System.Drawing.Point(12, 6);
		this.closeButton.Name = StringTable.GetString2(-1716754758);
		this.closeButton.Size = new System.Drawing.Size(84, 24);
		this.closeButton.TabIndex = 0;
		this.closeButton.Text = StringTable.GetString2(-1716754773);
		this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
		this.closeButton.Enter += new System.EventHandler(this.OnCloseEnter);
		this.saveButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716773406));
		this.saveButton.Location = new System.Drawing.Point(9, 6);
		this.saveButton.Name = StringTable.GetString2(-1716764821);
		this.saveButton.Size = new System.Drawing.Size(84, 24);
		this.saveButton.TabIndex = 1;
		this.saveButton.Text = StringTable.GetString2(-1716764837);
		this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
		this.saveButton.Enter += new System.EventHandler(this.OnSaveEnter);
		this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
		this.gridView2.Name = StringTable.GetString2(-1716756839);
		this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridView2.OptionsView.ShowGroupPanel = false;
		this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
		this.gridView3.Name = StringTable.GetString2(-1716756865);
		this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridView3.OptionsView.ShowGroupPanel = false;
		this.clockTimer.Enabled = true;
		this.clockTimer.Interval = 1000;
		this.clockTimer.Tick += new System.EventHandler(this.OnClockTick);
		this.bottomPanel.Controls.Add(this.totalPanel);
		this.bottomPanel.Controls.Add(this.buttonPanel);
		this.bottomPanel.Controls.Add(this.serialButton);
		this.bottomPanel.Controls.Add(this.removeLineButton);
		this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.bottomPanel.Location = new System.Drawing.Point(0, 342);
		this.bottomPanel.Name = StringTable.GetString2(-1716756881);
		this.bottomPanel.Size = new System.Drawing.Size(775, 77);
		this.bottomPanel.TabIndex = 2;
		this.totalPanel.Controls.Add(this.quantityTotalEdit);
		this.totalPanel.Controls.Add(this.totalEdit);
		this.totalPanel.Controls.Add(this.totalLabel);
		this.totalPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.totalPanel.Location = new System.Drawing.Point(277, 0);
		this.totalPanel.Name = StringTable.GetString2(-1716734220);
		this.totalPanel.Size = new System.Drawing.Size(498, 41);
		this.totalPanel.TabIndex = 6;
		this.quantityTotalEdit.EditValue = new decimal(0);
		this.quantityTotalEdit.Enabled = false;
		this.quantityTotalEdit.Location = new System.Drawing.Point(283, 6);
		this.quantityTotalEdit.Name = StringTable.GetString2(-1717073739);
		this.quantityTotalEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.quantityTotalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.quantityTotalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.quantityTotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.quantityTotalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.quantityTotalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.quantityTotalEdit.Size = new System.Drawing.Size(72, 20);
		this.quantityTotalEdit.TabIndex = 85;
		this.topPanel.Controls.Add(this.scopeEdit);
		this.topPanel.Controls.Add(this.infoPanel);
		this.topPanel.Controls.Add(this.periodLabel);
		this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.topPanel.Location = new System.Drawing.Point(0, 0);
		this.topPanel.Name = StringTable.GetString2(-1716754785);
		this.topPanel.Size = new System.Drawing.Size(775, 58);
		this.topPanel.TabIndex = 0;
		this.infoPanel.Controls.Add(this.userLabel);
		this.infoPanel.Controls.Add(this.clockLabel);
		this.infoPanel.Controls.Add(this.clockEdit);
		this.infoPanel.Controls.Add(this.userEdit);
		this.infoPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.infoPanel.Location = new System.Drawing.Point(640, 0);
		this.infoPanel.Name = StringTable.GetString2(-1716754861);
		this.infoPanel.Size = new System.Drawing.Size(135, 58);
		this.infoPanel.TabIndex = 2;
		this.userLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.userLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.userLabel.Location = new System.Drawing.Point(5, 35);
		this.userLabel.Name = StringTable.GetString2(-1716758486);
		this.userLabel.Size = new System.Drawing.Size(51, 13);
		this.userLabel.TabIndex = 61;
		this.userLabel.Text = StringTable.GetString2(-1716758523);
		this.clockLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.clockLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.clockLabel.Location = new System.Drawing.Point(5, 12);
		this.clockLabel.Name = StringTable.GetString2(-1716758520);
		this.clockLabel.Size = new System.Drawing.Size(51, 13);
		this.clockLabel.TabIndex = 60;
		this.clockLabel.Text = StringTable.GetString2(-1716758435);
		this.periodLabel.AutoSizeMode = LabelAutoSizeMode.None;
		this.periodLabel.Location = new System.Drawing.Point(12, 16);
		this.periodLabel.Name = StringTable.GetString2(-1716750303);
		this.periodLabel.Size = new System.Drawing.Size(486, 13);
		this.periodLabel.TabIndex = 68;
		this.periodLabel.Text = StringTable.GetString2(-1716780676);
		this.picturePanel.Controls.Add(this.itemLabel);
		this.picturePanel.Controls.Add(this.itemPicture);
		this.picturePanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.picturePanel.Location = new System.Drawing.Point(649, 58);
		this.picturePanel.Name = StringTable.GetString2(-1716612363);
		this.picturePanel.Size = new System.Drawing.Size(126, 284);
		this.picturePanel.TabIndex = 9;
		this.itemLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.itemLabel.Location = new System.Drawing.Point(10, 116);
		this.itemLabel.Name = StringTable.GetString2(-1717066352);
		this.itemLabel.Size = new System.Drawing.Size(4, 13);
		this.itemLabel.TabIndex = 37;
		this.itemLabel.Text = StringTable.GetString2(-1716780676);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(775, 419);
		base.Controls.Add(this.grid);
		base.Controls.Add(this.picturePanel);
		base.Controls.Add(this.topPanel);
		base.Controls.Add(this.bottomPanel);
		base.KeyPreview = true;
		base.Name = StringTable.GetString2(-1717475944);
		this.Text = StringTable.GetString2(-1716774219);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
		base.Load += new System.EventHandler(this.OnFormLoad);
		base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
		((System.ComponentModel.ISupportInitialize)this.scopeEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.itemPicture.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.totalEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.userEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.clockEdit.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.grid).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gridView).EndInit();
		((System.ComponentModel.ISupportInitialize)this.itemCodeEditor).EndInit();
		((System.ComponentModel.ISupportInitialize)this.warehouseEditor).EndInit();
		((System.ComponentModel.ISupportInitialize)this.quantityEditor).EndInit();
		((System.ComponentModel.ISupportInitialize)this.unitEditor).EndInit();
		((System.ComponentModel.ISupportInitialize)this.priceEditor).EndInit();
		((System.ComponentModel.ISupportInitialize)this.buttonPanel).EndInit();
		this.buttonPanel.ResumeLayout(false);
		this.closePanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.gridView2).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gridView3).EndInit();
		this.bottomPanel.ResumeLayout(false);
		this.totalPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.quantityTotalEdit.Properties).EndInit();
		this.topPanel.ResumeLayout(false);
		this.infoPanel.ResumeLayout(false);
		this.picturePanel.ResumeLayout(false);
		this.picturePanel.PerformLayout();
		base.ResumeLayout(false);
	}
}
