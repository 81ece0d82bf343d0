/*
 * Handles editing events for two item grids, itemGridView and secondaryGridView, which follow the
 * same pattern, plus several header editors on the form. When an item code is entered, the
 * validate handler looks it up through productLookup and stores the result in rowDetails. The
 * cell-changed handler then reads rowDetails back to fill the row's reference, uomName, qty and
 * price cells, so validation has to finish before the value is posted. Later qty or price edits
 * recompute the row amount, uomName edits re-price the row, and each path ends in
 * RecalculateTotals. The shared flags isLocked (set for the new-item row) and isDirty (deferred
 * totals) connect the handlers, and the header editors clamp amounts to non-negative and call
 * ResetState.
 */
using System;
using System.Windows.Forms;

public sealed partial class ItemPriceForm : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Editor validation for the item-code column of itemGridView. It accepts a code only when
	/// productLookup.LoadItemByFlags returns 0 or 1, and it writes the looked-up fields into
	/// rowDetails for RecalculateMainRow to read afterwards. Any other reply rejects the entry.
	/// While a new row is being entered (isLocked), a code that is already present in contactTable
	/// is also rejected.
	/// </summary>
	private void ValidateMainItemCode(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
	{
		string focusedColumn = string.Empty;
		string keyReturn = string.Empty;
		int iReply;
		string itemCode = string.Empty;
		string itemName = string.Empty;
		string itemReference = string.Empty;
		string uomName = string.Empty;
		string statusText = string.Empty;
		string description = string.Empty;
		string comment = string.Empty;
		decimal price = 0;
		// With no focused column, the read throws and focusedColumn stays empty, so the whole
		// check is skipped.
		try {
			focusedColumn = itemGridView.FocusedColumn.FieldName;
		} catch (Exception) {
		}
		if (focusedColumn.Equals(StringTable.GetString2(-1716603617))) {
			try {
				// A null editor value throws here and leaves keyReturn empty, so the early return
				// below lets a cleared cell through without a lookup.
				keyReturn = e.Value.ToString().Trim();
			} catch (Exception) {
			}
			if (keyReturn.Equals(string.Empty)) {
				return;
			}
			// The ref arguments are filled by the lookup. The order in which they are passed
			// decides which rowDetails setter receives each one below.
			iReply = productLookup.LoadItemByFlags(keyReturn, false, true, ref itemCode, ref itemName, ref itemReference, ref uomName, ref price, ref statusText, ref description);
			if (iReply == 0 || iReply == 1) {
				// These values are picked up again by RecalculateMainRow once the grid posts the
				// accepted value, so they must be stored before e.Value is replaced.
				rowDetails.SetName(itemCode);
				rowDetails.SetCode(itemName);
				rowDetails.SetReference(itemReference);
				rowDetails.SetCategory(uomName);
				rowDetails.SetStatus(statusText);
				rowDetails.SetTax(price);
				rowDetails.SetDescription(description);
				rowDetails.SetComment(comment);
				if (iReply == 0) {
					e.Value = itemCode;
				} else {
					e.Value = itemCode;
				}
			} else {
				// Sends the same key sequence twice before marking the editor invalid with
				// StringText02 and clearing its value.
				SendKeys.Send(StringTable.GetString2(-1716734152));
				SendKeys.Send(StringTable.GetString2(-1716734152));
				e.ErrorText = DataValidationHelpers.StringText02;
				e.Value = null;
				e.Valid = false;
			}
			try {
				// After a rejection e.Value is null, so this throws and keyReturn keeps the typed
				// text. After an acceptance it becomes the code returned by the lookup.
				keyReturn = e.Value.ToString().Trim();
			} catch (Exception) {
			}
			if (keyReturn.Equals(string.Empty)) {
				SendKeys.Send(StringTable.GetString2(-1716734152));
				return;
			}
			// The duplicate check runs only while isLocked is true, which HandleInitNewRow sets
			// for the new-item row. Edits to existing rows skip it.
			if (!isLocked) {
				return;
			}
			// A positive count for this code in the code column of contactTable marks the entry
			// invalid with StringText06.
			if (BeepPlayer.CountMatches(contactTable, StringTable.GetString2(-1716603617), keyReturn) > 0) {
				e.ErrorText = DataValidationHelpers.StringText06;
				e.Valid = false;
			}
		}
	}

	/// <summary>
	/// Reacts to a posted cell value in itemGridView, branching on the column that changed. A
	/// non-empty code fills the row from rowDetails and prices it through codeProvider.GetRatio. A
	/// change to qty or price recomputes amount as abs(price) × abs(qty), so qty -3 with price 2.5
	/// gives amount 7.5. Every path ends with RecalculateTotals.
	/// </summary>
	private void RecalculateMainRow(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
		object cell = e.Value;
		decimal price = 0;
		decimal qty = 0;
		decimal amount = 0;
		string itemCode = string.Empty;
		string uomName = string.Empty;
		string itemReference = string.Empty;
		string rowStatus = string.Empty;
		try {
			// rowStatus drives the status stamping below. A missing value or a throw leaves it
			// empty.
			rowStatus = itemGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
		} catch (Exception) {
		}
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617)) && !Convert.ToString(cell).Trim().Equals(string.Empty)) {
			itemCode = rowDetails.GetName();
			itemReference = rowDetails.GetReference();
			uomName = rowDetails.GetCategory();
			// Defaults to 1 and keeps that default if the row's qty cell can't be converted.
			qty = 1;
			try {
				qty = Convert.ToDecimal(itemGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			} catch (Exception) {
			}
			// Price comes from codeProvider.GetRatio for the code and uomName in
			// Settings2.BaseCurrency, with the final argument 1.
			price = codeProvider.GetRatio(itemCode, uomName, Settings2.BaseCurrency, 1);
			string uomAlter = string.Empty;
			// Only a row with no status yet gets the first status value. An existing status is
			// left unchanged when the code is replaced.
			if (rowStatus.Equals(string.Empty)) {
				itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
			}
			itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), uomAlter);
			itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemReference);
			itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), uomName);
			itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), qty);
			itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			// Reloads mainItemCombo with entries for the new code.
			comboBoxLoader.FillRepositoryComboFromQuery(mainItemCombo, itemCode);
		} else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397))) {
			try {
				itemCode = itemGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
				uomName = itemGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
				qty = Math.Abs(Convert.ToDecimal(cell));
				price = Math.Abs(Convert.ToDecimal(itemGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))));
				amount = price * qty;
				itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
				// Rows carrying the status set at code entry keep it. Any other row is stamped
				// with the second status value once qty or price changes.
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726))) {
					itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			} catch (Exception) {
			}
		} else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579))) {
			try {
				price = Math.Abs(Convert.ToDecimal(cell));
				qty = Math.Abs(Convert.ToDecimal(itemGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				amount = price * qty;
				itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726))) {
					itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			} catch (Exception) {
			}
		}
		RecalculateTotals();
	}

	/// <summary>
	/// When the uomName cell of a row that has a code changes while that column is focused, the
	/// price is fetched again from codeProvider.GetRatio for the new uomName and totals are
	/// refreshed.
	/// </summary>
	private void UpdateMainRowRate(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
		string itemCode = string.Empty;
		string uomName = string.Empty;
		string focusedColumn = string.Empty;
		decimal price = 0;
		try {
			itemCode = Convert.ToString(itemGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
			// The result is discarded. If the qty cell can't be converted, the throw skips the
			// focused-column read, focusedColumn stays empty, and no re-pricing happens.
			Convert.ToDecimal(itemGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			focusedColumn = itemGridView.FocusedColumn.FieldName;
		} catch (Exception) {
		}
		if (itemCode.Equals(string.Empty)) {
			return;
		}
		if (focusedColumn.Equals(StringTable.GetString2(-1716729448))) {
			uomName = e.Value.ToString();
			price = codeProvider.GetRatio(itemCode, uomName, Settings2.BaseCurrency, 1);
			itemGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			RecalculateTotals();
		}
	}

	/// <summary>
	/// On a selection change, reloads mainItemCombo for the first selected row's code and flushes
	/// totals that isDirty marked as pending.
	/// </summary>
	private void SyncMainComboOnSelection(object sender, DevExpress.Data.SelectionChangedEventArgs e)
	{
		string itemCode = string.Empty;
		int selectedRow = -1;
		try {
			// When no row is selected, indexing the empty array throws and selectedRow stays -1.
			// The combo is then filled for an empty code and isLocked is left as it was.
			selectedRow = itemGridView.GetSelectedRows()[0];
			itemCode = itemGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716603617)).ToString();
		} catch (Exception) {
		}
		if (selectedRow >= 0) {
			// Any real selection ends new-row mode, which turns off the duplicate-code check in
			// the validators.
			isLocked = false;
		}
		comboBoxLoader.FillRepositoryComboFromQuery(mainItemCombo, itemCode);
		if (isDirty) {
			RecalculateTotals();
			isDirty = false;
		}
	}

	/// <summary>
	/// Turns off form-level KeyPreview so the form no longer sees keystrokes before the focused
	/// control.
	/// </summary>
	private void DisableKeyPreview2(object sender, EventArgs e)
	{
		KeyPreview = false;
	}

	/// <summary>
	/// Restores KeyPreview and runs any totals recalculation that isDirty left pending.
	/// </summary>
	private void EnableKeyPreview2(object sender, EventArgs e)
	{
		KeyPreview = true;
		if (isDirty) {
			RecalculateTotals();
			isDirty = false;
		}
	}

	private void SuppressInvalidRowError(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
	{
		// NoAction makes the grid show none of its own error UI for rows that fail validation.
		e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
	}

	private void RefreshTotals(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
	{
		RecalculateTotals();
	}

	/// <summary>
	/// Row validation that reads secondaryGridView whatever the sender. It rejects the row when the
	/// code or uomName cell is blank and sends one key sequence for each blank field.
	/// </summary>
	private void ValidateRowRequiredFields(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
	{
		string itemCode = string.Empty;
		string uomName = string.Empty;
		try {
			itemCode = secondaryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
			uomName = secondaryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
		} catch (Exception) {
			// If either cell can't be read, for example because it is null, the row is left valid
			// and isLocked is not touched.
			return;
		}
		if (itemCode.Trim().Equals(string.Empty)) {
			e.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		if (uomName.Trim().Equals(string.Empty)) {
			e.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		// Runs even when the row was rejected, so the duplicate-code check stays off until
		// HandleInitNewRow sets isLocked again.
		isLocked = false;
	}

	private void BlockPopupMenu(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}

	/// <summary>
	/// A negative row handle is the grid's new-item row. Initialising it turns on isLocked, while
	/// any other row turns it off.
	/// </summary>
	private void HandleInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
	{
		if (e.RowHandle < 0) {
			if (!isLocked) {
				isLocked = true;
			}
		} else {
			isLocked = false;
		}
	}

	/// <summary>
	/// Same flow as ValidateMainItemCode, applied to secondaryGridView. It shares rowDetails and
	/// isLocked with the main grid and checks for duplicates against regionTable instead of
	/// contactTable.
	/// </summary>
	private void ValidateSecondaryItemCode(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
	{
		string focusedColumn = string.Empty;
		string keyReturn = string.Empty;
		int iReply;
		string itemCode = string.Empty;
		string itemName = string.Empty;
		string itemReference = string.Empty;
		string uomName = string.Empty;
		string statusText = string.Empty;
		string description = string.Empty;
		string comment = string.Empty;
		decimal price = 0;
		try {
			focusedColumn = secondaryGridView.FocusedColumn.FieldName;
		} catch (Exception) {
		}
		if (focusedColumn.Equals(StringTable.GetString2(-1716603617))) {
			try {
				keyReturn = e.Value.ToString().Trim();
			} catch (Exception) {
			}
			if (keyReturn.Equals(string.Empty)) {
				return;
			}
			iReply = productLookup.LoadItemByFlags(keyReturn, false, true, ref itemCode, ref itemName, ref itemReference, ref uomName, ref price, ref statusText, ref description);
			if (iReply == 0 || iReply == 1) {
				rowDetails.SetName(itemCode);
				rowDetails.SetCode(itemName);
				rowDetails.SetReference(itemReference);
				rowDetails.SetCategory(uomName);
				rowDetails.SetStatus(statusText);
				rowDetails.SetTax(price);
				rowDetails.SetDescription(description);
				rowDetails.SetComment(comment);
				if (iReply == 0) {
					e.Value = itemCode;
				} else {
					e.Value = itemCode;
				}
			} else {
				SendKeys.Send(StringTable.GetString2(-1716734152));
				SendKeys.Send(StringTable.GetString2(-1716734152));
				e.ErrorText = DataValidationHelpers.StringText02;
				e.Value = null;
				e.Valid = false;
			}
			try {
				keyReturn = e.Value.ToString().Trim();
			} catch (Exception) {
			}
			if (keyReturn.Equals(string.Empty)) {
				SendKeys.Send(StringTable.GetString2(-1716734152));
				return;
			}
			if (!isLocked) {
				return;
			}
			if (BeepPlayer.CountMatches(regionTable, StringTable.GetString2(-1716603617), keyReturn) > 0) {
				e.ErrorText = DataValidationHelpers.StringText06;
				e.Valid = false;
			}
		}
	}

	/// <summary>
	/// Same recalculation as RecalculateMainRow for secondaryGridView, refilling linkKindEditor
	/// instead of mainItemCombo.
	/// </summary>
	private void RecalculateSecondaryRow(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
		object cell = e.Value;
		decimal price = 0;
		decimal qty = 0;
		decimal amount = 0;
		string itemCode = string.Empty;
		string uomName = string.Empty;
		string itemReference = string.Empty;
		string rowStatus = string.Empty;
		try {
			rowStatus = secondaryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
		} catch (Exception) {
		}
		// Unlike the main handler, this branch also runs when the new code is empty. It then fills
		// the row from whatever rowDetails currently holds.
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617))) {
			itemCode = rowDetails.GetName();
			itemReference = rowDetails.GetReference();
			uomName = rowDetails.GetCategory();
			qty = 1;
			try {
				qty = Convert.ToDecimal(secondaryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			} catch (Exception) {
			}
			price = codeProvider.GetRatio(itemCode, uomName, Settings2.BaseCurrency, 1);
			string uomAlter = string.Empty;
			if (rowStatus.Equals(string.Empty)) {
				secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
			}
			secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), uomAlter);
			secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemReference);
			secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), uomName);
			secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), qty);
			secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			comboBoxLoader.FillRepositoryComboFromQuery(linkKindEditor, itemCode);
		} else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397))) {
			try {
				itemCode = secondaryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
				uomName = secondaryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
				qty = Math.Abs(Convert.ToDecimal(cell));
				price = Math.Abs(Convert.ToDecimal(secondaryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))));
				amount = price * qty;
				secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726))) {
					secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			} catch (Exception) {
			}
		} else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579))) {
			try {
				price = Math.Abs(Convert.ToDecimal(cell));
				qty = Math.Abs(Convert.ToDecimal(secondaryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				amount = price * qty;
				secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726))) {
					secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			} catch (Exception) {
			}
		}
		RecalculateTotals();
	}

	/// <summary>
	/// Re-prices a secondaryGridView row when its uomName changes, following the same rules as
	/// UpdateMainRowRate.
	/// </summary>
	private void UpdateSecondaryRowRate(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
		string itemCode = string.Empty;
		string uomName = string.Empty;
		string focusedColumn = string.Empty;
		decimal price = 0;
		try {
			itemCode = Convert.ToString(secondaryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
			Convert.ToDecimal(secondaryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			focusedColumn = secondaryGridView.FocusedColumn.FieldName;
		} catch (Exception) {
		}
		if (itemCode.Equals(string.Empty)) {
			return;
		}
		if (focusedColumn.Equals(StringTable.GetString2(-1716729448))) {
			uomName = e.Value.ToString();
			price = codeProvider.GetRatio(itemCode, uomName, Settings2.BaseCurrency, 1);
			secondaryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			RecalculateTotals();
		}
	}

	/// <summary>
	/// Selection handler for secondaryGridView. It refills linkKindEditor for the selected code,
	/// clears isLocked and flushes pending totals, like SyncMainComboOnSelection.
	/// </summary>
	private void SyncSecondaryComboOnSelection(object sender, DevExpress.Data.SelectionChangedEventArgs e)
	{
		string itemCode = string.Empty;
		int selectedRow = -1;
		try {
			selectedRow = secondaryGridView.GetSelectedRows()[0];
			itemCode = secondaryGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716603617)).ToString();
		} catch (Exception) {
		}
		if (selectedRow >= 0) {
			isLocked = false;
		}
		comboBoxLoader.FillRepositoryComboFromQuery(linkKindEditor, itemCode);
		if (isDirty) {
			RecalculateTotals();
			isDirty = false;
		}
	}

	/// <summary>
	/// Makes amountEdit2 non-negative (-12.5 becomes 12.5) and then calls ResetState. A null
	/// EditValue converts to 0.
	/// </summary>
	private void NormalizeAmountEdit(object sender, EventArgs e)
	{
		decimal amount = Convert.ToDecimal(amountEdit2.EditValue);
		amount = Math.Abs(amount);
		amountEdit2.EditValue = amount;
		ResetState();
	}

	private void UpdateFirstLabel(object sender, EventArgs e)
	{
		// countryLookup must have a non-null EditValue, or ToString throws before the label is
		// set. The same applies to the two label handlers that follow.
		countryLabel.Text = binder.LookupGroupName(countryLookup.EditValue.ToString());
		ResetState();
	}

	private void UpdateSecondLabel(object sender, EventArgs e)
	{
		cityLabel.Text = binder.LookupGroupName(cityLookup.EditValue.ToString());
		ResetState();
	}

	private void UpdateThirdLabel(object sender, EventArgs e)
	{
		thirdLabel.Text = binder.LookupGroupName(priceLookUp4.EditValue.ToString());
		ResetState();
	}

	private void RefreshSummary(object sender, EventArgs e)
	{
		ResetState();
	}

	private void NormalizeSecondAmount(object sender, EventArgs e)
	{
		// Same non-negative clamp as NormalizeAmountEdit, applied to debitEditor.
		decimal amount = Convert.ToDecimal(debitEditor.EditValue);
		amount = Math.Abs(amount);
		debitEditor.EditValue = amount;
		ResetState();
	}

	private void NormalizeFirstAmount(object sender, EventArgs e)
	{
		// Same non-negative clamp, applied to firstAmountEdit.
		decimal amount = Convert.ToDecimal(firstAmountEdit.EditValue);
		amount = Math.Abs(amount);
		firstAmountEdit.EditValue = amount;
		ResetState();
	}

	private void RefreshSummaryOnChange(object sender, EventArgs e)
	{
		ResetState();
	}

	/// <summary>
	/// When the qty or price cell that is about to be edited holds a negative value, the absolute
	/// value is written back into contactsView (-4 becomes 4). Null and DBNull cells are skipped
	/// before the conversion, which would otherwise throw.
	/// </summary>
	private void ClampNegativeGridValues(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
	{
		string focusedColumn = e.Column.FieldName;
		int handle = e.RowHandle;
		object myValue = e.CellValue;
		if (myValue == null) {
			return;
		}
		if (myValue == DBNull.Value) {
			return;
		}
		// Only the qty and price columns are clamped. A non-numeric value in them throws from
		// Convert.ToDecimal.
		if (focusedColumn.Equals(StringTable.GetString2(-1716760397)) || focusedColumn.Equals(StringTable.GetString2(-1716729579))) {
			decimal value = Convert.ToDecimal(myValue);
			if (value < 0) {
				value = Math.Abs(value);
				contactsView.SetRowCellValue(handle, focusedColumn, value);
			}
		}
	}

	/// <summary>
	/// Same negative-value clamp, writing into itemGridView.
	/// </summary>
	private void ClampNegativeMainValues(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
	{
		string focusedColumn = e.Column.FieldName;
		int handle = e.RowHandle;
		object myValue = e.CellValue;
		if (myValue == null) {
			return;
		}
		if (myValue == DBNull.Value) {
			return;
		}
		if (focusedColumn.Equals(StringTable.GetString2(-1716760397)) || focusedColumn.Equals(StringTable.GetString2(-1716729579))) {
			decimal value = Convert.ToDecimal(myValue);
			if (value < 0) {
				value = Math.Abs(value);
				itemGridView.SetRowCellValue(handle, focusedColumn, value);
			}
		}
	}

	/// <summary>
	/// Same negative-value clamp, writing into secondaryGridView.
	/// </summary>
	private void ClampNegativeSecondaryValues(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
	{
		string focusedColumn = e.Column.FieldName;
		int handle = e.RowHandle;
		object myValue = e.CellValue;
		if (myValue == null) {
			return;
		}
		if (myValue == DBNull.Value) {
			return;
		}
		if (focusedColumn.Equals(StringTable.GetString2(-1716760397)) || focusedColumn.Equals(StringTable.GetString2(-1716729579))) {
			decimal value = Convert.ToDecimal(myValue);
			if (value < 0) {
				value = Math.Abs(value);
				secondaryGridView.SetRowCellValue(handle, focusedColumn, value);
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		// Releases the designer-created components only on explicit disposal, then lets the base
		// form release its own resources.
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
