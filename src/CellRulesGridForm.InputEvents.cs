/*
 * Handles user input on a DevExpress grid of document lines: selecting, typing, validating and
 * deleting rows, plus keyboard shortcuts, status-bar hints and closing the form. A typed code
 * first goes through OnValidatingEditor, which looks the item up and stages its details in
 * pendingValues. OnCellValueChanged then reads and resets those details and fills the row's other
 * cells, giving a line key and line number to rows that have no line number yet. hasLoaded is
 * raised by OnInitNewRow for a new row and cleared once that row validates, which ties code entry
 * and the item editor to new rows. hasPendingChanges asks for one more total recalculation on the
 * next selection change or grid leave.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Ionic.Zip;
using System.Windows.Forms;
using Microsoft.Win32;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrintingLinks;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraReports.UI;
using MRG.Controls.UI;


public sealed partial class CellRulesGridForm : XtraForm
{
	/// <summary>
	/// Reads the first selected row. The catch is empty, so a failure at any read (no selection, a
	/// null cell, a non-decimal cast) keeps the values read so far and leaves the rest at their
	/// defaults.
	/// </summary>
	private void OnEditItemClick(object sender, EventArgs e)
	{
		int rowHandle = -1;
		string itemCode = string.Empty;
		string itemKind = string.Empty;
		string rowState = string.Empty;
		string lineKey = string.Empty;
		decimal quantity = 0m;
		decimal unitFactor = 0m;
		try
		{
			rowHandle = gridView.GetSelectedRows()[0];
			itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			lineKey = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
			gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
			itemKind = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
			quantity = (decimal)gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397));
			rowState = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
			unitFactor = (decimal)gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462));
		}
		catch (Exception)
		{
		}
		// An empty code means no row is selected or the read failed before the code was reached.
		// The user gets a message and no editor opens.
		if (itemCode.Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717075810), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// Rows whose kind equals this value are refused with a message instead of opening the
		// editor.
		if (itemKind.Equals(StringTable.GetString2(-1716767579)))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717075869), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// The editor receives unit factor times quantity. For example, a factor of 12 and a
		// quantity of 3 give 36.
		decimal total = unitFactor * quantity;
		ItemEditorForm editor = new ItemEditorForm(itemCode, lineKey, null, refNo, total, formId, rowState, pendingTable, summaryTable);
		editor.SetCustomTitle(typeComboBox.Text);
		editor.ShowDialog();
		// Only an accepted dialog puts the form back into edit mode. Closing the editor any other
		// way leaves the mode unchanged.
		if (editor.IsAccepted())
		{
			ReturnToEditMode();
		}
	}

	private void OnIdleClick(object sender, EventArgs e)
	{
	}

	private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		// rowHandle stays -1 when nothing is selected. That case, like a new row's negative
		// handle, leaves the code column editable.
		int rowHandle = -1;
		string itemCode = string.Empty;
		string itemKind = string.Empty;
		try
		{
			rowHandle = gridView.GetSelectedRows()[0];
			itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			itemKind = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
			gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
		}
		catch (Exception)
		{
		}
		if (rowHandle < 0)
		{
			codeColumn.OptionsColumn.AllowEdit = true;
		}
		else
		{
			codeColumn.OptionsColumn.AllowEdit = false;
		}
		// hasPendingChanges is set after a cell change, so the total is recalculated once more on the next
		// selection change or grid leave.
		if (hasPendingChanges)
		{
			RecalculateTotal();
			hasPendingChanges = false;
		}
		// With no code, deleteButton2 is disabled and the picture and lookup list are not
		// reloaded. The code column keeps whatever edit state was set above.
		if (itemCode.Equals(string.Empty))
		{
			deleteButton2.Enabled = false;
			return;
		}
		if (itemKind.Equals(StringTable.GetString2(-1716767659)))
		{
			deleteButton2.Enabled = true;
		}
		else
		{
			deleteButton2.Enabled = false;
		}
		// A row that has a code always gets its code column locked, even when its handle is
		// negative, so an entered code cannot be retyped from here.
		codeColumn.OptionsColumn.AllowEdit = false;
		// Loads the picture and header text for the selected code, then refills the lookup
		// repository for that code.
		bindingHelper.LoadPictureAndText(itemCode, imageEdit, headerLabel);
		auditLogger.FillRepositoryComboFromQuery(lookupRepository, itemCode);
	}

	private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		_ = e.Value;
		string unit;
		string description;
		string reference;
		string name;
		string status;
		string comment;
		string notes;
		string rowState;
		int lineCount;
		int lineNo;
		reference = string.Empty;
		unit = string.Empty;
		name = string.Empty;
		status = string.Empty;
		comment = string.Empty;
		notes = string.Empty;
		rowState = string.Empty;
		description = string.Empty;
		lineCount = 0;
		lineNo = -1;
		try
		{
			// rowState stays empty when the state cell cannot be read. Later branches compare
			// against it.
			rowState = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
		}
		catch (Exception)
		{
		}
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
		{
			// A code-column change follows OnValidatingEditor, which staged the looked-up item in
			// pendingValues. The values are read here and then passed to ResetValues, so each
			// lookup fills exactly one row.
			name = pendingValues.GetName();
			reference = pendingValues.GetReference();
			unit = pendingValues.GetCategory();
			status = pendingValues.GetStatus();
			pendingValues.GetTax();
			description = pendingValues.GetDescription();
			comment = pendingValues.GetComment();
			notes = pendingValues.GetNotes();
			pendingValues.ResetValues();
			lineCount = BeepPlayer.GetRowCount(itemsTable);
			// If converting the quantity throws, quantity stays 1 and lineNo is never read, so it
			// stays -1 and the row takes the new-line path.
			decimal quantity = 1m;
			try
			{
				quantity = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
				lineNo = Convert.ToInt32(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
			}
			catch (Exception)
			{
			}
			// name is what OnValidatingEditor wrote into the code cell, so the factor is looked up
			// by the same value that OnCellValueChanging later uses as itemCode.
			decimal unitFactor = amountCalculator.ConvertToBaseUnits(name, unit, 1m);
			string lineKey = string.Empty;
			// A line number of zero or less marks an unnumbered row. It gets a new key, the next
			// line number, every detail cell and a unit factor, and its code column is locked.
			if (lineNo <= 0)
			{
				rowCounter++;
				// lineCount becomes the itemsTable row count plus one. For example, 4 rows give
				// line number 5.
				lineCount++;
				// The counter rowCounter is appended after the tick count, so two lines created within
				// the same tick still get different keys.
				lineKey = StringTable.GetString2(-1716780676) + referenceEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + rowCounter.ToString();
				// Only an empty state is overwritten. A row that already has a state keeps it.
				if (rowState.Equals(string.Empty))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
				}
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), lineKey);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), lineCount);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), reference);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), status);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), description);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), unitFactor);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), comment);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), notes);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
				// The current time is stored in this cell only when Settings2.aimo is set.
				if (Settings2.aimo)
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971), DateTime.Now);
				}
				codeColumn.OptionsColumn.AllowEdit = false;
			}
			else
			{
				// Already numbered rows keep their key, line number, state and unit factor. Only
				// the looked-up details are refreshed, and quantity is written back unchanged.
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), reference);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), status);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), description);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), comment);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), notes);
				gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
			}
			// The lookup repository is refilled for the newly chosen item.
			auditLogger.FillRepositoryComboFromQuery(lookupRepository, name);
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			try
			{
				// A quantity edit sets a second state value unless the row holds the state given
				// to freshly keyed rows, so that state is never replaced here.
				if (!rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
		{
			// The same state rule applies to edits in these three columns.
			try
			{
				if (!rowState.Equals(StringTable.GetString2(-1716734726)))
				{
					gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		// Recalculating now and also setting hasPendingChanges means the total is computed again on the next
		// selection change or grid leave.
		RecalculateTotal();
		hasPendingChanges = true;
	}

	private void OnValidateRow(object sender, ValidateRowEventArgs e)
	{
		decimal quantity = 0m;
		string itemCode;
		string itemKind;
		string rowState;
		string lineKey;
		decimal unitFactor = 0m;
		itemKind = string.Empty;
		rowState = string.Empty;
		itemCode = string.Empty;
		lineKey = string.Empty;
		try
		{
			quantity = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			itemKind = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
			itemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
			Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
			lineKey = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
			rowState = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
			unitFactor = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
		}
		catch (Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			// An empty code marks the row invalid, puts an error on the code column and sends a
			// key sequence from StringTable. The later steps below still run.
			GridColumn codeColumn = gridView.Columns[StringTable.GetString2(-1716729436)];
			e.Valid = false;
			gridView.SetColumnError(codeColumn, DataValidationHelpers.StringText02);
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		if (itemKind.Equals(StringTable.GetString2(-1716767659)))
		{
			// For rows of this kind, quantity is floored before the editor and before Math.Abs.
			// For example, 2.7 becomes 2.
			quantity = Math.Floor(quantity);
			// hasLoaded is true only for a row just started through OnInitNewRow, so the editor opens
			// during validation of a new row, not an existing one.
			if (hasLoaded)
			{
				// The editor gets the floored quantity times the unit factor. For example, a
				// factor of 10 and a quantity of 2.7 give 20.
				decimal total = unitFactor * quantity;
				ItemEditorForm editor = new ItemEditorForm(itemCode, lineKey, null, refNo, total, formId, rowState, pendingTable, summaryTable);
				editor.SetCustomTitle(typeComboBox.Text);
				editor.ShowDialog();
			}
		}
		// Abs runs after the floor, so -2.3 on a row of that kind floors to -3 and is stored as 3.
		// On any other row it is stored as 2.3.
		quantity = Math.Abs(quantity);
		gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
		// Called on every validation, valid or not. OnInitNewRow calls it with false when a new
		// row starts in the code column.
		HandleEmptyStateChange(true);
		// A row validated while its handle is still negative, that is a new row, gets its code
		// column reopened for the next entry.
		if (e.RowHandle < 0)
		{
			codeColumn.OptionsColumn.AllowEdit = true;
		}
		// Cleared once the row is valid, so the editor opens at most once per new row, and code
		// entry is refused until another new row starts. A refused row stays new and keeps it.
		if (e.Valid)
		{
			hasLoaded = false;
		}
	}

	private void OnCellValueChanging(object sender, CellValueChangedEventArgs e)
	{
		string itemCode = string.Empty;
		string unit = string.Empty;
		string fieldName = string.Empty;
		try
		{
			Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
			Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633)));
			itemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
			// fieldName stays empty when the changing column is not the focused one, so such
			// changes never recompute the factor.
			fieldName = e.Column == gridView.FocusedColumn ? e.Column.FieldName : string.Empty;
		}
		catch (Exception)
		{
		}
		// Rows without a code are skipped, because there is no item to convert units for.
		if (itemCode.Equals(string.Empty))
		{
			return;
		}
		// e.Value is the unit being entered, not yet stored, so the factor follows the new unit
		// before the cell commits.
		if (fieldName.Equals(StringTable.GetString2(-1716729448)))
		{
			unit = e.Value.ToString();
			decimal unitFactor = amountCalculator.ConvertToBaseUnits(itemCode, unit, 1m);
			gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), unitFactor);
		}
	}

	private decimal SumAmountForKey(string key)
	{
		decimal total = 0m;
		// Sums the amount of every historyTable row whose key matches. It returns 0 when no row matches or
		// the table is empty.
		foreach (DataRow dataRow in historyTable.Rows)
		{
			// Keys are compared with string.Equals, an exact, case-sensitive ordinal match.
			if (BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717117305)]).Equals(key))
			{
				total += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
			}
		}
		return total;
	}

	private void OnValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		string code;
		int rowHandle;
		BeepPlayer.EntryType entryType;
		string lookupName;
		int result;
		string fieldName = string.Empty;
		rowHandle = -1;
		string lookupCode;
		string lookupReference;
		string lookupCategory;
		string lookupStatus;
		string lookupDescription;
		string lookupComment;
		string lookupNotes;
		decimal lookupTax;
		lookupTax = 0m;
		lookupName = string.Empty;
		lookupCode = string.Empty;
		lookupReference = string.Empty;
		lookupCategory = string.Empty;
		lookupStatus = string.Empty;
		lookupDescription = string.Empty;
		lookupComment = string.Empty;
		lookupNotes = string.Empty;
		code = string.Empty;
		// Any formId value other than the three checked below keeps the Primary entry type.
		entryType = BeepPlayer.EntryType.Primary;
		if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
		{
			entryType = BeepPlayer.EntryType.Primary;
		}
		else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
		{
			entryType = BeepPlayer.EntryType.Tertiary;
		}
		else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
		{
			entryType = BeepPlayer.EntryType.Tertiary;
		}
		try
		{
			// If no column is focused, fieldName stays empty and the editor value passes
			// unvalidated.
			fieldName = gridView.FocusedColumn.FieldName;
			rowHandle = gridView.GetSelectedRows()[0];
			gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
			gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
		}
		// Only code-column entries are looked up. Values typed in any other column are accepted as
		// entered.
		if (fieldName.Equals(StringTable.GetString2(-1716729436)))
		{
			try
			{
				code = e.Value.ToString();
			}
			catch (Exception)
			{
			}
			// An empty entry is accepted without a lookup. The row is then caught by the
			// empty-code check in OnValidateRow.
			if (code.ToString().Equals(string.Empty))
			{
				return;
			}
			code = code.Trim();
			// Codes are accepted only while a new row is being entered (hasLoaded, set in
			// OnInitNewRow). Existing lines cannot have their code retyped.
			if (!hasLoaded)
			{
				e.ErrorText = DataValidationHelpers.StringText07;
				e.Valid = false;
				return;
			}
			// The scope is taken from typeComboBox and set on bindingHelper before each lookup.
			bindingHelper.SetScopeCode(typeComboBox.EditValue.ToString());
			result = bindingHelper.LoadItemByMode(code, entryType, imageEdit, headerLabel, ref lookupName, ref lookupCode, ref lookupReference, ref lookupCategory, ref lookupTax, ref lookupStatus, ref lookupDescription, ref lookupComment, ref lookupNotes);
			// Results 0 and 1 are both accepted. The found details are staged in pendingValues for
			// OnCellValueChanged, and the cell receives lookupName rather than the typed code.
			if (result == 0 || result == 1)
			{
				pendingValues.SetName(lookupName);
				pendingValues.SetCode(lookupCode);
				pendingValues.SetReference(lookupReference);
				pendingValues.SetCategory(lookupCategory);
				pendingValues.SetStatus(lookupStatus);
				pendingValues.SetTax(lookupTax);
				pendingValues.SetDescription(lookupDescription);
				pendingValues.SetComment(lookupComment);
				pendingValues.SetNotes(lookupNotes);
				if (result == 0)
				{
					e.Value = lookupName;
					return;
				}
				e.Value = lookupName;
				return;
			}
			// Any result other than 0 or 1 rejects the entry: the key sequence is sent twice, the
			// editor value is cleared and the error text is shown.
			SendKeys.Send(StringTable.GetString2(-1716734152));
			SendKeys.Send(StringTable.GetString2(-1716734152));
			e.ErrorText = DataValidationHelpers.StringText02;
			e.Value = null;
			e.Valid = false;
		}
	}

	private void OnInitNewRow(object sender, InitNewRowEventArgs e)
	{
		string fieldName = string.Empty;
		fieldName = gridView.FocusedColumn.FieldName;
		// Negative handles are new rows. hasLoaded is raised only once per new row, and opening an
		// existing row clears it.
		if (e.RowHandle < 0)
		{
			if (!hasLoaded)
			{
				// HandleEmptyStateChange(false) runs only when the new row starts in the code
				// column. OnValidateRow later calls it with true.
				if (fieldName.Equals(StringTable.GetString2(-1716729436)))
				{
					HandleEmptyStateChange(false);
				}
				hasLoaded = true;
				return;
			}
		}
		else
		{
			hasLoaded = false;
		}
	}

	private void OnClockTick(object sender, EventArgs e)
	{
		// Writes the current time into clockEdit using a format string from StringTable.
		clockEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
	}

	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		DialogResult answer;
		string text = codeEdit.Text.Trim();
		// Looks up the document's status by the trimmed code, the same query ReadDocumentStatus
		// runs.
		dataAccess.Prepare(StringTable.GetString2(-1717519555));
		dataAccess.AddParameter(StringTable.GetString2(-1716759929), text);
		DataTable dataTable = null;
		string text2 = string.Empty;
		// When Fill returns more than zero, the handler returns at once and closing proceeds
		// without the checks or the audit entry below.
		if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
		{
			return;
		}
		// If several rows come back, the last one's status wins. With no rows, text2 stays empty
		// and the full closing checks run.
		foreach (DataRow dataRow in dataTable.Rows)
		{
			text2 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]);
		}
		// A document with the AliasGroup01Secondary status skips the balance check and the save
		// prompt. Only the audit entry is written and the status text cleared.
		if (text2.Equals(LocaleAliasTable.AliasGroup01Secondary))
		{
			auditLogger.SaveAuditEntry(refNo, auditModule, false, string.Empty, string.Empty);
			BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
		}
		else
		{
			// A result of 1 from ValidateLineBalances keeps the form open.
			if (ValidateLineBalances(true) == 1)
			{
				e.Cancel = true;
				return;
			}
			// The save prompt appears only in Edit or New mode. In any other mode the form closes
			// after the audit entry.
			if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.New)
			{
				answer = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (answer == DialogResult.Yes)
				{
					string message = string.Empty;
					// After a Yes the document is saved but closing is still cancelled, so the
					// form stays open.
					SaveDocument(true, out message);
					e.Cancel = true;
					return;
				}
				if (answer == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
				// No on a new document calls SaveEntry(false) before closing. No in Edit mode
				// closes without saving.
				if (answer == DialogResult.No && formMode == BeepPlayer.EditMode.New)
				{
					SaveEntry(false);
				}
			}
			auditLogger.SaveAuditEntry(refNo, auditModule, false, string.Empty, string.Empty);
			BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
		}
	}

	private void OnQueryClick(object sender, EventArgs e)
	{
		// Opens the result window modally for the trimmed refNo.
		QueryResultForm resultForm = new QueryResultForm(refNo.Trim(), formId);
		resultForm.SetOutputName(StringTable.GetString2(-1717519622));
		resultForm.ShowDialog();
	}

	private void OnHeaderEditChanged(object sender, EventArgs e)
	{
		// Each change to a header field returns the form to edit mode through ReturnToEditMode.
		ReturnToEditMode();
	}

	private void OnReferenceEditChanged(object sender, EventArgs e)
	{
		ReturnToEditMode();
	}

	private void OnNoteEditChanged(object sender, EventArgs e)
	{
		ReturnToEditMode();
	}

	private void OnOptionEditChanged(object sender, EventArgs e)
	{
		ReturnToEditMode();
	}

	private void OnDateEditChanged(object sender, EventArgs e)
	{
		ReturnToEditMode();
	}

	private void OnSourceEditChanged(object sender, EventArgs e)
	{
		// Auxiliary lines are reloaded before the mode change, because the source affects them.
		LoadAuxiliaryLines(null);
		ReturnToEditMode();
	}

	private void OnCategoryEditChanged(object sender, EventArgs e)
	{
		// For the three recognised formId values, typeLookUp follows the chosen category. For any
		// other formId it is left unchanged.
		if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
		{
			typeLookUp.EditValue = auditLogger.GetFieldByCode(Convert.ToString(categoryCombo.EditValue));
		}
		else if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
		{
			typeLookUp.EditValue = auditLogger.GetFieldByCode(Convert.ToString(categoryCombo.EditValue));
		}
		else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
		{
			typeLookUp.EditValue = auditLogger.GetFieldByCode(Convert.ToString(categoryCombo.EditValue));
		}
		ReturnToEditMode();
	}

	private void OnSelectorEditChanged(object sender, EventArgs e)
	{
		ReturnToEditMode();
	}

	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		// Return sends a key sequence from StringTable. Return has no case in the switch below, so
		// nothing else runs for it.
		if (e.KeyCode == Keys.Return)
		{
			SendKeys.Send(StringTable.GetString2(-1716776417));
		}
		switch (e.KeyCode)
		{
		case Keys.F9:
			// F9 runs OnNewClick only when backButton is enabled, and the key is not marked
			// handled.
			if (backButton.Enabled)
			{
				OnNewClick(null, null);
			}
			break;
		case Keys.F11:
			e.Handled = true;
			// Focus moves to descriptionEdit before printing, even when printing is disabled.
			descriptionEdit.Focus();
			if (saveButton.Enabled)
			{
				OnPrintClick(null, null);
			}
			break;
		case Keys.F12:
			e.Handled = true;
			if (actionButton.Enabled)
			{
				OnSaveClick(null, null);
			}
			break;
		// Ctrl+P runs the query only when deleteButton is enabled. Ctrl+End closes without any
		// enabled check.
		case Keys.P:
			if (e.Control && deleteButton.Enabled)
			{
				OnQueryClick(null, null);
			}
			break;
		case Keys.End:
			if (e.Control)
			{
				OnCloseClick(null, null);
			}
			break;
		// Page Down switches focus between gridControl and descriptionEdit. Page Up always goes to codeEdit.
		case Keys.Next:
			if (!gridControl.Focused)
			{
				gridControl.Focus();
			}
			else
			{
				descriptionEdit.Focus();
			}
			break;
		case Keys.Prior:
			codeEdit.Focus();
			break;
		}
	}

	private void OnGridKeyDown(object sender, KeyEventArgs e)
	{
		// Delete inside the grid deletes through OnDeleteClick. Every other key is forwarded to
		// OnFormKeyDown, which keeps form shortcuts working while KeyPreview is off.
		if (e.KeyCode == Keys.Delete)
		{
			OnDeleteClick(null, null);
		}
		else
		{
			OnFormKeyDown(sender, e);
		}
	}

	/// <summary>
	/// These hint handlers set or clear the status text. The four button hints share one text, and
	/// ClearHint1 to ClearHint5 each clear it.
	/// </summary>
	private void ShowCodeHint(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
	}

	private void ShowDateHint(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
	}

	private void OnGridEnter(object sender, EventArgs e)
	{
		// KeyPreview stays off while the grid has focus, and OnGridLeave turns it back on.
		KeyPreview = false;
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
	}

	private void ShowRemarkHint(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
	}

	private void ShowButtonHint1(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void ShowButtonHint2(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void ShowButtonHint3(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void ShowButtonHint4(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void ClearHint1(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void ClearHint2(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void ClearHint3(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void ClearHint4(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void ClearHint5(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void ShowRemarkHint2(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
	}

	private void OnRowDeleted(object sender, RowObjectEventArgs e)
	{
		// The total is recomputed as soon as a row is deleted, without waiting for a selection
		// change.
		RecalculateTotal();
	}

	private void OnInvalidRowException(object sender, InvalidRowExceptionEventArgs e)
	{
		// NoAction suppresses the grid's own invalid-row message. Errors are shown through
		// SetColumnError and ErrorText instead.
		e.ExceptionMode = ExceptionMode.NoAction;
	}

	private void OnGridKeyUp(object sender, KeyEventArgs e)
	{
		_ = e.KeyCode;
	}

	private void OnGridLeave(object sender, EventArgs e)
	{
		KeyPreview = true;
		// Leaving the grid runs any recalculation still owed from an earlier cell change.
		if (hasPendingChanges)
		{
			RecalculateTotal();
			hasPendingChanges = false;
		}
	}

	private void OnLookupModeChanged(object sender, EventArgs e)
	{
		ReturnToEditMode();
		// Basic and Default modes bind typeLookUp with the last option false. Every other mode
		// passes true.
		if (Settings2.aiom == Settings2.AppMode.Basic || Settings2.aiom == Settings2.AppMode.Default)
		{
			lookupBinder.BindLookUpWithOptions(typeLookUp, string.Empty, true, false);
		}
		else
		{
			lookupBinder.BindLookUpWithOptions(typeLookUp, string.Empty, true, true);
		}
	}

	private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		// Every grid popup menu is suppressed.
		e.Allow = false;
	}

	private string ReadDocumentStatus()
	{
		string result;
		string text = codeEdit.Text.Trim();
		dataAccess.Prepare(StringTable.GetString2(-1717519555));
		dataAccess.AddParameter(StringTable.GetString2(-1716759929), text);
		DataTable dataTable = null;
		result = string.Empty;
		// The Fill result is not checked here. The status of the last returned row is returned, or
		// an empty string when there are no rows.
		dataAccess.Fill(StringTable.GetString2(-1716779134), ref dataTable, true);
		foreach (DataRow dataRow in dataTable.Rows)
		{
			result = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716755260)]);
		}
		return result;
	}

	private void LoadReportData(ref QueryBuilder2 query, string remark, string lineType, string side, DateTime postingDate)
	{
		string tableName = string.Empty;
		string joinKey = string.Empty;
		// Five line types each select a table and join key. Any other lineType leaves both empty,
		// and the statement is built with them empty.
		if (lineType.Equals(StringTable.GetString2(-1716753187)))
		{
			tableName = StringTable.GetString2(-1716988257);
			joinKey = StringTable.GetString2(-1716988280);
		}
		else if (lineType.Equals(StringTable.GetString2(-1716777189)))
		{
			tableName = StringTable.GetString2(-1716988294);
			joinKey = StringTable.GetString2(-1716988280);
		}
		else if (lineType.Equals(StringTable.GetString2(-1716988324)))
		{
			tableName = StringTable.GetString2(-1716988351);
			joinKey = StringTable.GetString2(-1716988381);
		}
		else if (lineType.Equals(StringTable.GetString2(-1716988399)))
		{
			tableName = StringTable.GetString2(-1716988410);
			joinKey = StringTable.GetString2(-1716989442);
		}
		else if (lineType.Equals(StringTable.GetString2(-1716989468)))
		{
			tableName = StringTable.GetString2(-1716989481);
			joinKey = StringTable.GetString2(-1716989513);
		}
		string documentCode = codeEdit.Text.Trim();
		// Table and key names are concatenated into the SQL, while the document code is bound as a
		// parameter.
		string sql = StringTable.GetString2(-1717519652) + tableName + StringTable.GetString2(-1717519738) + joinKey + StringTable.GetString2(-1717533220) + tableName;
		query.BeginStatement(QueryBuilder2.QueryMode.Query);
		query.SetSql(sql);
		query.AddValue(StringTable.GetString2(-1716777434), documentCode);
		DataTable dataTable = null;
		query.Fill(ref dataTable);
		// A null table means nothing is posted for this line type.
		if (dataTable == null)
		{
			return;
		}
		foreach (DataRow dataRow in dataTable.Rows)
		{
			string account = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716989897)]);
			// Only the first two line types post amounts. Rows of the other types are read, but
			// nothing further happens to them.
			if (lineType.Equals(StringTable.GetString2(-1716753187)) || lineType.Equals(StringTable.GetString2(-1716777189)))
			{
				// The balance is computed per row account with a factor of 1. The same query
				// builder passed in is reused here and for each posting.
				decimal amount = amountCalculator.CalculateBalance(documentCode, StringTable.GetString2(-1716778105), 1m, account, lineType, ref query);
				// When LinkAccounts is set, lines of the second type are posted to the fallbackName account
				// instead of the row's own account.
				if (Settings2.LinkAccounts && lineType.Equals(StringTable.GetString2(-1716777189)))
				{
					account = fallbackName;
				}
				// pageCounter is raised before each posting, so line numbers run on without gaps across
				// every call made with this form.
				pageCounter++;
				lookupBinder.DistributeAmount(account, amount, side, pageCounter, documentCode, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), remark, Convert.ToString(referenceEdit.EditValue), StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, string.Empty, ref query);
			}
		}
	}

	private void OnCodeValidated(object sender, EventArgs e)
	{
		codeEdit.Text.Trim().Equals(refNo);
	}
}
