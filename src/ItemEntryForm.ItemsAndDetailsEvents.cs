/*
 * Handles the item entry form's grid and editor events for two mirrored grids, creditGridView and
 * balanceGridView, plus a few header editors and a third grid, editGridView. For each of the two
 * mirrored grids, typing in the item-code column is checked by the editor-validation handler. That
 * handler looks the text up through itemLookup and stores the found fields in filterState. The
 * cell-edited handler then reads filterState back to fill the rest of the row and prices it
 * through dataLoader.GetUnitPrice. Both grids share the hasChanges flag, which enables the
 * duplicate-code check only for a freshly initialized row. The isDirty flag defers a
 * RecalculateTotals call until key preview resumes, the form activates or the selection changes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class ItemEntryForm : XtraForm
{
	/// <summary>
	/// Setting Allow to false stops the grid from showing its built-in context menu.
	/// </summary>
	private void HideItemsPopupMenu(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	
	/// <summary>
	/// The change is passed on to RestoreEditState; nothing is recalculated here directly.
	/// </summary>
	private void RecalculateOnItemsChange(object sender, EventArgs e)
	{
		RestoreEditState();
	}
	
	private void RecalculateOnDetailsChange(object sender, EventArgs e)
	{
		this.RestoreEditState();
	}
	
	private void OnPlaceholderClick(object sender, EventArgs e)
	{
	}
	
	/// <summary>
	/// This only informs the user when Settings2.NoteBeta trims to empty; it sets nothing and
	/// cancels nothing, so the triggering action goes ahead.
	/// </summary>
	private void ValidateRequiredName(object sender, EventArgs e)
	{
		if (Settings2.NoteBeta.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1716602843), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
	
	private void RecalculateOnSettingChange(object sender, EventArgs e)
	{
		RestoreEditState();
	}
	
	/// <summary>
	/// Turning off form-level key preview lets keystrokes reach the focused control without the
	/// form's key handlers seeing them first.
	/// </summary>
	private void SuspendKeyPreview(object sender, EventArgs e)
	{
		this.KeyPreview = false;
	}
	
	private void ResumeKeyPreview(object sender, EventArgs e)
	{
		this.KeyPreview = true;
		// A recalculation flagged earlier through isDirty runs once here, and the flag is cleared
		// so the next resume does not repeat it.
		if (this.isDirty)
		{
			RecalculateTotals();
			isDirty = false;
		}
	}
	
	private void ResumeKeyPreviewOnActivate(object sender, EventArgs e)
	{
		this.KeyPreview = true;
		if (this.isDirty)
		{
			this.RecalculateTotals();
			this.isDirty = false;
		}
	}
	
	private void SuspendKeyPreviewOnDeactivate(object sender, EventArgs e)
	{
		this.KeyPreview = false;
	}
	
	/// <summary>
	/// A negative focused handle covers the grid's new-item row, so itemsEditColumn can be typed
	/// into only there and is locked for existing data rows.
	/// </summary>
	private void OnItemsFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
	{
		if (e.FocusedRowHandle < 0)
		{
			itemsEditColumn.OptionsColumn.AllowEdit = true;
			return;
		}
		itemsEditColumn.OptionsColumn.AllowEdit = false;
	}
	
	/// <summary>
	/// Checks a value typed into the item-code column before the grid commits it. It can swap in
	/// the looked-up code, reject unknown codes and, for a new row, reject codes already present in
	/// cacheTable.
	/// </summary>
	private void ValidateItemsEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		string text2;
		string value2;
		int untbl;
		int unCust;
		string value = string.Empty;
		untbl = -1;
		text2 = string.Empty;
		string unnum;
		string name;
		string tel;
		string addr;
		string status;
		string comment;
		decimal score;
		score = 0m;
		value2 = string.Empty;
		unnum = string.Empty;
		name = string.Empty;
		tel = string.Empty;
		addr = string.Empty;
		status = string.Empty;
		comment = string.Empty;
		try
		{
			// If there is no focused column, the exception leaves value empty and the whole lookup
			// branch below is skipped. A failure on the selected-row reads after this line leaves
			// value already set.
			value = creditGridView.FocusedColumn.FieldName;
			untbl = creditGridView.GetSelectedRows()[0];
			creditGridView.GetRowCellValue(untbl, StringTable.GetString2(-1716737392)).ToString();
			creditGridView.GetRowCellValue(untbl, StringTable.GetString2(-1716603617)).ToString();
			creditGridView.GetRowCellValue(untbl, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
		}
		if (value.Equals(StringTable.GetString2(-1716603617)))
		{
			try
			{
				// A null e.Value makes ToString throw, so text2 stays empty and the early return
				// below accepts the blank entry without a lookup.
				text2 = e.Value.ToString().Trim();
			}
			catch (Exception)
			{
			}
			if (text2.ToString().Equals(string.Empty))
			{
				return;
			}
			// Only result codes 0 and 1 count as found. The out values are parked in filterState
			// because OnItemsCellEdited runs after this validation and reads them back: reference
			// becomes the name cell, category the unit cell and tax the price.
			unCust = itemLookup.LoadItemByFlags(text2, false, true, ref unnum, ref name, ref tel, ref addr, ref score, ref status, ref value2);
			if (unCust == 0 || unCust == 1)
			{
				filterState.SetName(unnum);
				filterState.SetCode(name);
				filterState.SetReference(tel);
				filterState.SetCategory(addr);
				filterState.SetStatus(status);
				filterState.SetTax(score);
				filterState.SetDescription(value2);
				filterState.SetComment(comment);
				if (unCust == 0)
				{
					// The cell receives unnum from the lookup rather than the raw typed text.
					e.Value = unnum;
				}
				else
				{
					e.Value = unnum;
				}
			}
			else
			{
				// An unknown code is rejected. Keystrokes are sent twice, the value is cleared and
				// the editor is marked invalid with StringText02 as the message.
				SendKeys.Send(StringTable.GetString2(-1716734152));
				SendKeys.Send(StringTable.GetString2(-1716734152));
				e.ErrorText = DataValidationHelpers.StringText02;
				e.Value = null;
				e.Valid = false;
			}
			// After a rejection e.Value is null, so ToString throws here and text2 keeps the
			// trimmed typed text; the checks below then still run on that text.
			try
			{
				text2 = e.Value.ToString().Trim();
			}
			catch (Exception)
			{
			}
			// An empty code left after the lookup (for example a found item whose unnum is empty)
			// sends a keystroke and stops without the duplicate check.
			if (text2.Equals(string.Empty))
			{
				SendKeys.Send(StringTable.GetString2(-1716734152));
				return;
			}
			// The duplicate check applies only while hasChanges is set, that is after a new-item
			// row was initialized and before a row validation or a data-row selection cleared it.
			if (!this.hasChanges)
			{
				return;
			}
			// Any existing cacheTable row with the same code marks the entry invalid with
			// StringText06. For example, entering a code already on the list into the new row is
			// refused.
			if (BeepPlayer.CountMatches(this.cacheTable, StringTable.GetString2(-1716603617), text2) > 0)
			{
				e.ErrorText = DataValidationHelpers.StringText06;
				e.Valid = false;
			}
		}
	}
	
	/// <summary>
	/// A selected data row clears hasChanges, so duplicate checking stops once the user moves onto
	/// an existing row.
	/// </summary>
	private void OnItemsSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
	{
		string value = string.Empty;
		int untbl = -1;
		try
		{
			untbl = creditGridView.GetSelectedRows()[0];
			value = creditGridView.GetRowCellValue(untbl, StringTable.GetString2(-1716603617)).ToString();
		}
		catch (Exception)
		{
		}
		if (untbl >= 0)
		{
			this.hasChanges = false;
		}
		// When nothing is selected, value stays empty and the combo is refilled for an empty code.
		comboFiller.FillRepositoryComboFromQuery(itemsItemCombo, value);
		if (this.isDirty)
		{
			this.RecalculateTotals();
			this.isDirty = false;
		}
	}
	
	/// <summary>
	/// Reprices a row when the user changes its unit cell. Rows without a code are ignored.
	/// </summary>
	private void OnItemsCellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		string itemCode = string.Empty;
		string unit = string.Empty;
		string fieldName = string.Empty;
		decimal price;
		price = 0m;
		try
		{
			itemCode = System.Convert.ToString(creditGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
			System.Convert.ToDecimal(creditGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			// Only a change in the focused column sets fieldName, so SetRowCellValue writes to
			// other columns do not reprice. If the quantity cell fails to convert to decimal, the
			// exception skips this assignment and the unit change is ignored.
			fieldName = e.Column == creditGridView.FocusedColumn ? e.Column.FieldName : string.Empty;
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
			// The price comes from dataLoader for code, new unit and Settings2.BaseCurrency with a
			// factor of 1, and is written to the price cell before totals are recalculated.
			price = dataLoader.GetUnitPrice(itemCode, unit, Settings2.BaseCurrency, 1m);
			creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			RecalculateTotals();
		}
	}
	
	/// <summary>
	/// Fills or recomputes a row after an edit commits, with one branch per column: code, quantity
	/// or price. Totals are recalculated whatever column changed.
	/// </summary>
	private void OnItemsCellEdited(object sender, CellValueChangedEventArgs e)
	{
		decimal price;
		decimal quan;
		string unit;
		string itemCode;
		string status;
		decimal amount;
		string itemName;
		var newValue = e.Value;
		quan = 0m;
		price = 0m;
		amount = 0m;
		itemName = string.Empty;
		unit = string.Empty;
		itemCode = string.Empty;
		status = string.Empty;
		try
		{
			status = creditGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
		}
		catch (Exception)
		{
		}
		// Code branch: the name and unit come from the filterState values that ValidateItemsEditor
		// stored for this same entry.
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617)))
		{
			itemCode = e.Value.ToString();
			itemName = filterState.GetReference();
			unit = filterState.GetCategory();
			price = filterState.GetTax();
			quan = 1m;
			try
			{
				// Convert.ToDecimal turns a null cell into 0. The default of 1 survives only when
				// the conversion throws, such as for DBNull.
				quan = System.Convert.ToDecimal(creditGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			}
			catch (Exception)
			{
			}
			// This dataLoader price replaces the one read from filterState just above.
			price = dataLoader.GetUnitPrice(itemCode, unit, Settings2.BaseCurrency, 1m);
			string note = string.Empty;
			// A row with no status receives the first status marker when its code is entered. The
			// quantity and price branches never overwrite that marker.
			if (status.Equals(string.Empty))
			{
				creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
			}
			// Entering a code resets the note cell to empty and writes name, unit, quantity and
			// price in that order.
			creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), note);
			creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
			creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
			creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quan);
			creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			comboFiller.FillRepositoryComboFromQuery(itemsItemCombo, itemCode);
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			try
			{
				itemCode = creditGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
				unit = creditGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
				// Quantity branch: amount uses the absolute quantity and a freshly fetched price;
				// the quantity cell itself keeps the typed sign. Example: price 12.50 and typed -3
				// give amount 12.50 × 3 = 37.50.
				quan = System.Math.Abs(System.Convert.ToDecimal(newValue));
				price = dataLoader.GetUnitPrice(itemCode, unit, Settings2.BaseCurrency, 1m);
				amount = price * quan;
				creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
				if (!status.Equals(StringTable.GetString2(-1716734726)))
				{
					creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
		{
			try
			{
				// Price branch: the typed price is kept and not refetched, so a manual price
				// stands. Amount is |price| × |quantity|, e.g. 4 × 2.5 = 10.
				price = System.Math.Abs(System.Convert.ToDecimal(newValue));
				quan = System.Math.Abs(System.Convert.ToDecimal(creditGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				amount = price * quan;
				creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
				if (!status.Equals(StringTable.GetString2(-1716734726)))
				{
					creditGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		RecalculateTotals();
	}
	
	/// <summary>
	/// A negative handle marks the new-item row and turns hasChanges on for the duplicate check.
	/// The flag is shared with the details grid.
	/// </summary>
	private void OnItemsInitNewRow(object sender, InitNewRowEventArgs e)
	{
		if (e.RowHandle < 0)
		{
			if (!this.hasChanges)
			{
				this.hasChanges = true;
			}
		}
		else
		{
			this.hasChanges = false;
		}
	}
	
	private void HideItemsMenuOnShow(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	
	/// <summary>
	/// Rejects a row whose code or unit is blank after trimming, sending a keystroke for each blank
	/// field.
	/// </summary>
	private void ValidateItemsRow(object sender, ValidateRowEventArgs e)
	{
		string unmhang = string.Empty;
		string unit = string.Empty;
		try
		{
			unmhang = creditGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
			unit = creditGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
		}
		catch (Exception)
		{
			// A null cell makes ToString throw, and this return leaves e.Valid as it was, so such
			// a row is not rejected here.
			return;
		}
		if (unmhang.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		if (unit.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		// hasChanges is cleared even when the row was just marked invalid.
		hasChanges = false;
	}
	
	private void OnItemsRowObjectChanged(object sender, RowObjectEventArgs e)
	{
		RecalculateTotals();
	}
	
	/// <summary>
	/// NoAction stops the grid from showing its own error dialog when ValidateItemsRow rejects a
	/// row.
	/// </summary>
	private void SetItemsRowExceptionMode(object sender, InvalidRowExceptionEventArgs e)
	{
		e.ExceptionMode = ExceptionMode.NoAction;
	}
	
	private void SetDetailsRowExceptionMode(object sender, InvalidRowExceptionEventArgs e)
	{
		e.ExceptionMode = ExceptionMode.NoAction;
	}
	
	private void OnDetailsRowObjectChanged(object sender, RowObjectEventArgs e)
	{
		RecalculateTotals();
	}
	
	/// <summary>
	/// Mirrors ValidateItemsRow for balanceGridView, with the same blank checks and the same early
	/// return when a cell read throws.
	/// </summary>
	private void ValidateDetailsRow(object sender, ValidateRowEventArgs e)
	{
		string unmhang = string.Empty;
		string unit = string.Empty;
		try
		{
			unmhang = balanceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
			unit = balanceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
		}
		catch (Exception)
		{
			return;
		}
		if (unmhang.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		if (unit.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			SendKeys.Send(StringTable.GetString2(-1716734152));
		}
		this.hasChanges = false;
	}

	private void HideDetailsPopupMenu(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}

	/// <summary>
	/// Same rule as OnItemsInitNewRow, writing to the same shared hasChanges flag.
	/// </summary>
	private void OnDetailsInitNewRow(object sender, InitNewRowEventArgs e)
	{
		if (e.RowHandle < 0)
		{
			if (!this.hasChanges)
			{
				this.hasChanges = true;
			}
		}
		else
		{
			this.hasChanges = false;
		}
	}
	
	/// <summary>
	/// As with the items grid, detailsEditColumn is editable only while a negative handle such as
	/// the new-item row is focused.
	/// </summary>
	private void OnDetailsFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
	{
		if (e.FocusedRowHandle < 0)
		{
			detailsEditColumn.OptionsColumn.AllowEdit = true;
			return;
		}
		detailsEditColumn.OptionsColumn.AllowEdit = false;
	}
	
	/// <summary>
	/// Same flow as ValidateItemsEditor on balanceGridView. Duplicates are counted in detailsTable
	/// instead of cacheTable, and the found fields go into the same shared filterState.
	/// </summary>
	private void ValidateDetailsEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		string text2;
		string value2;
		int untbl;
		int unCust;
		string value = string.Empty;
		untbl = -1;
		text2 = string.Empty;
		string unnum;
		string name;
		string tel;
		string addr;
		string status;
		string comment;
		decimal score;
		score = 0m;
		value2 = string.Empty;
		unnum = string.Empty;
		name = string.Empty;
		tel = string.Empty;
		addr = string.Empty;
		status = string.Empty;
		comment = string.Empty;
		try
		{
			value = balanceGridView.FocusedColumn.FieldName;
			untbl = balanceGridView.GetSelectedRows()[0];
			balanceGridView.GetRowCellValue(untbl, StringTable.GetString2(-1716737392)).ToString();
			balanceGridView.GetRowCellValue(untbl, StringTable.GetString2(-1716603617)).ToString();
			balanceGridView.GetRowCellValue(untbl, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
		}
		if (value.Equals(StringTable.GetString2(-1716603617)))
		{
			try
			{
				text2 = e.Value.ToString().Trim();
			}
			catch (Exception)
			{
			}
			if (text2.ToString().Equals(string.Empty))
			{
				return;
			}
			unCust = itemLookup.LoadItemByFlags(text2, false, true, ref unnum, ref name, ref tel, ref addr, ref score, ref status, ref value2);
			if (unCust == 0 || unCust == 1)
			{
				filterState.SetName(unnum);
				filterState.SetCode(name);
				filterState.SetReference(tel);
				filterState.SetCategory(addr);
				filterState.SetStatus(status);
				filterState.SetTax(score);
				filterState.SetDescription(value2);
				filterState.SetComment(comment);
				if (unCust == 0)
				{
					e.Value = unnum;
				}
				else
				{
					e.Value = unnum;
				}
			}
			else
			{
				SendKeys.Send(StringTable.GetString2(-1716734152));
				SendKeys.Send(StringTable.GetString2(-1716734152));
				e.ErrorText = DataValidationHelpers.StringText02;
				e.Value = null;
				e.Valid = false;
			}
			try
			{
				text2 = e.Value.ToString().Trim();
			}
			catch (Exception)
			{
			}
			if (text2.Equals(string.Empty))
			{
				SendKeys.Send(StringTable.GetString2(-1716734152));
				return;
			}
			if (!this.hasChanges)
			{
				return;
			}
			// A code already present in detailsTable is refused with StringText06 while hasChanges
			// is set.
			if (BeepPlayer.CountMatches(this.detailsTable, StringTable.GetString2(-1716603617), text2) > 0)
			{
				e.ErrorText = DataValidationHelpers.StringText06;
				e.Valid = false;
			}
		}
	}
	
	/// <summary>
	/// Same three branches as OnItemsCellEdited, applied to balanceGridView.
	/// </summary>
	private void OnDetailsCellEdited(object sender, CellValueChangedEventArgs e)
	{
		decimal price;
		decimal quan;
		string unit;
		string itemCode;
		string status;
		decimal amount;
		string itemName;
		var newValue = e.Value;
		quan = 0m;
		price = 0m;
		amount = 0m;
		itemName = string.Empty;
		unit = string.Empty;
		itemCode = string.Empty;
		status = string.Empty;
		try
		{
			status = balanceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
		}
		catch (Exception)
		{
		}
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617)))
		{
			itemCode = e.Value.ToString();
			// The code is taken from filterState.GetName, which holds the unnum that
			// ValidateDetailsEditor also wrote into e.Value.
			itemCode = filterState.GetName();
			itemName = filterState.GetReference();
			unit = filterState.GetCategory();
			price = filterState.GetTax();
			quan = 1m;
			try
			{
				quan = System.Convert.ToDecimal(balanceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			}
			catch (Exception)
			{
			}
			price = dataLoader.GetUnitPrice(itemCode, unit, Settings2.BaseCurrency, 1m);
			string note = string.Empty;
			if (status.Equals(string.Empty))
			{
				balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
			}
			balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), note);
			balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
			balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
			balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quan);
			balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			// The detailsItemCombo choices are refreshed for the newly entered code.
			comboFiller.FillRepositoryComboFromQuery(detailsItemCombo, itemCode);
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			try
			{
				itemCode = balanceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
				unit = balanceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
				quan = System.Math.Abs(System.Convert.ToDecimal(newValue));
				price = dataLoader.GetUnitPrice(itemCode, unit, Settings2.BaseCurrency, 1m);
				amount = price * quan;
				balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
				if (!status.Equals(StringTable.GetString2(-1716734726)))
				{
					balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
		{
			try
			{
				price = System.Math.Abs(System.Convert.ToDecimal(newValue));
				quan = System.Math.Abs(System.Convert.ToDecimal(balanceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				amount = price * quan;
				balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
				if (!status.Equals(StringTable.GetString2(-1716734726)))
				{
					balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
			catch (Exception)
			{
			}
		}
		RecalculateTotals();
	}
	
	/// <summary>
	/// Same unit-change repricing as OnItemsCellValueChanged, on balanceGridView.
	/// </summary>
	private void OnDetailsCellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		string itemCode = string.Empty;
		string unit = string.Empty;
		string fieldName = string.Empty;
		decimal price;
		price = 0m;
		try
		{
			itemCode = System.Convert.ToString(balanceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
			System.Convert.ToDecimal(balanceGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			fieldName = e.Column == balanceGridView.FocusedColumn ? e.Column.FieldName : string.Empty;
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
			price = dataLoader.GetUnitPrice(itemCode, unit, Settings2.BaseCurrency, 1m);
			balanceGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			RecalculateTotals();
		}
	}
	
	/// <summary>
	/// Same rules as OnItemsSelectionChanged, but it refills detailsItemCombo.
	/// </summary>
	private void OnDetailsSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
	{
		string value = string.Empty;
		int untbl = -1;
		try
		{
			untbl = balanceGridView.GetSelectedRows()[0];
			value = balanceGridView.GetRowCellValue(untbl, StringTable.GetString2(-1716603617)).ToString();
		}
		catch (Exception)
		{
		}
		if (untbl >= 0)
		{
			this.hasChanges = false;
		}
		comboFiller.FillRepositoryComboFromQuery(detailsItemCombo, value);
		if (this.isDirty)
		{
			this.RecalculateTotals();
			this.isDirty = false;
		}
	}
	
	/// <summary>
	/// Deletes the first selected row only after a Yes answer. Totals are recalculated whether or
	/// not the row was deleted.
	/// </summary>
	private void DeleteItemRow(object sender, EventArgs e)
	{
		int untbl = -1;
		try
		{
			// If no row is selected, or the note cell read here is null, the exception path shows
			// a message and returns without asking.
			untbl = creditGridView.GetSelectedRows()[0];
			creditGridView.GetRowCellValue(untbl, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
			MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601715)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			creditGridView.DeleteRow(untbl);
		}
		RecalculateTotals();
	}
	
	/// <summary>
	/// Same flow as DeleteItemRow, on balanceGridView.
	/// </summary>
	private void DeleteDetailsRow(object sender, EventArgs e)
	{
		int untbl = -1;
		try
		{
			untbl = balanceGridView.GetSelectedRows()[0];
			balanceGridView.GetRowCellValue(untbl, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
			MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601715)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			balanceGridView.DeleteRow(untbl);
		}
		this.RecalculateTotals();
	}
	
	/// <summary>
	/// Stores the absolute value back into the editor before RestoreEditState, so -15 becomes 15.
	/// Convert.ToDecimal turns a null edit value into 0.
	/// </summary>
	private void AbsoluteAmountChanged(object sender, EventArgs e)
	{
		decimal value = System.Convert.ToDecimal(InfoText.EditValue);
		value = System.Math.Abs(value);
		InfoText.EditValue = value;
		RestoreEditState();
	}
	
	private void OnPlaceholderChange(object sender, EventArgs e)
	{
	}
	
	/// <summary>
	/// The label shows formatter.LookupGroupName for the LookUpFive value as a string, and a null
	/// value is converted to an empty string first.
	/// </summary>
	private void UpdatePriceLabel(object sender, EventArgs e)
	{
		lineNameLabel.Text = formatter.LookupGroupName(System.Convert.ToString(LookUpFive.EditValue));
		RestoreEditState();
	}
	
	/// <summary>
	/// Same pattern, showing the group name for LookUpSix in lineStatusLabel.
	/// </summary>
	private void UpdateTaxLabel(object sender, EventArgs e)
	{
		lineStatusLabel.Text = formatter.LookupGroupName(System.Convert.ToString(LookUpSix.EditValue));
		RestoreEditState();
	}
	
	/// <summary>
	/// Same pattern, showing the group name for LookUpFour in lineLabel.
	/// </summary>
	private void UpdateTotalLabel(object sender, EventArgs e)
	{
		lineLabel.Text = formatter.LookupGroupName(System.Convert.ToString(LookUpFour.EditValue));
		RestoreEditState();
	}
	
	private void OnEmptyChange(object sender, EventArgs e)
	{
	}
	
	private void RecalculateOnPriceChange(object sender, EventArgs e)
	{
		RestoreEditState();
	}
	
	private void RecalculateOnTaxChange(object sender, EventArgs e)
	{
		RestoreEditState();
	}
	
	/// <summary>
	/// Same absolute-value rule as AbsoluteAmountChanged, applied to amountEdit.
	/// </summary>
	private void AbsoluteDiscountChanged(object sender, EventArgs e)
	{
		decimal value = System.Convert.ToDecimal(amountEdit.EditValue);
		value = System.Math.Abs(value);
		amountEdit.EditValue = value;
		RestoreEditState();
	}
	
	/// <summary>
	/// Same absolute-value rule, applied to AmountEdit.
	/// </summary>
	private void AbsoluteTaxChanged(object sender, EventArgs e)
	{
		decimal value = System.Convert.ToDecimal(AmountEdit.EditValue);
		value = System.Math.Abs(value);
		AmountEdit.EditValue = value;
		RestoreEditState();
	}
	
	/// <summary>
	/// Same absolute-value rule, applied to freightEdit.
	/// </summary>
	private void AbsoluteFreightChanged(object sender, EventArgs e)
	{
		decimal value = System.Convert.ToDecimal(freightEdit.EditValue);
		value = System.Math.Abs(value);
		freightEdit.EditValue = value;
		RestoreEditState();
	}
	
	/// <summary>
	/// Runs when editGridView picks an editor for a cell and rewrites out-of-range numbers in four
	/// columns directly into the row. Null and DBNull cells are left alone.
	/// </summary>
	private void EnforcePositiveCells(object sender, CustomRowCellEditEventArgs e)
	{
		string sCol = e.Column.FieldName;
		int rowHandle = e.RowHandle;
		var cellValue = e.CellValue;
		if (cellValue == null)
		{
			return;
		}
		if (cellValue == DBNull.Value)
		{
			return;
		}
		// In this first column zero becomes 1 and negatives become positive, so 0 → 1 and -2 → 2.
		// Each rewrite returns at once.
		if (sCol.Equals(StringTable.GetString2(-1716606789)))
		{
			decimal quantity = 0m;
			quantity = System.Convert.ToDecimal(cellValue);
			if (quantity == 0m)
			{
				quantity = 1m;
				editGridView.SetRowCellValue(rowHandle, sCol, quantity);
				return;
			}
			if (quantity < 0m)
			{
				quantity = System.Math.Abs(quantity);
				editGridView.SetRowCellValue(rowHandle, sCol, quantity);
				return;
			}
		}
		else
		{
			// In these three columns only negatives are flipped, for example -7.5 → 7.5, and zero
			// is allowed to stay.
			if (sCol.Equals(StringTable.GetString2(-1716606806)) || sCol.Equals(StringTable.GetString2(-1716606823)) || sCol.Equals(StringTable.GetString2(-1716606794)))
			{
				decimal amount = 0m;
				amount = System.Convert.ToDecimal(cellValue);
				if (amount < 0m)
				{
					amount = System.Math.Abs(amount);
					editGridView.SetRowCellValue(rowHandle, sCol, amount);
				}
			}
		}
	}
}
