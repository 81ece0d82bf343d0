using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class ItemPriceForm
{
	private void OnBranchLookupChanged(object sender, EventArgs e)
	{
		// The label beside the lookup shows the display text for the chosen key, as for the
		// country, city and price lookups. A null EditValue reads as an empty key.
		zoneLabel.Text = binder.LookupGroupName(System.Convert.ToString(branchLookup.EditValue));
		ResetState();
	}

	private void OnDepartmentComboBoxEnter(object sender, EventArgs e)
	{
		// Refilled on entry with the same list ClearForm loads, as categoryCombo and
		// contactTypeComboBox are.
		this.comboBoxLoader.FillCategoryCombo(this.departmentComboBox);
	}

	// Each lookup's label is the one on the same row of generalTab.
	private void OnFilterLookUp1Changed(object sender, EventArgs e)
	{
		classLabel.Text = binder.LookupGroupName(System.Convert.ToString(filterLookUp1.EditValue));
		ResetState();
	}

	private void OnClassLookupChanged(object sender, EventArgs e)
	{
		groupLabel.Text = binder.LookupGroupName(System.Convert.ToString(classLookup.EditValue));
		ResetState();
	}

	private void OnFilterLookUp4Changed(object sender, EventArgs e)
	{
		ownerLabel.Text = binder.LookupGroupName(System.Convert.ToString(filterLookUp4.EditValue));
		ResetState();
	}

	private void OnFilterLookUp3Changed(object sender, EventArgs e)
	{
		typeLabel.Text = binder.LookupGroupName(System.Convert.ToString(filterLookUp3.EditValue));
		ResetState();
	}

	private void OnBarcodeLookupChanged(object sender, EventArgs e)
	{
		ResetState();
	}

	private void OnSearchEditorChanged(object sender, EventArgs e)
	{
		ResetState();
	}

	private void OnBankEditorChanged(object sender, EventArgs e)
	{
		ResetState();
	}

	private void OnCreditLimitEditorChanged(object sender, EventArgs e)
	{
		ResetState();
	}

	private void OnDeliveryGroupChanged(object sender, EventArgs e)
	{
		ResetState();
	}

	/// <summary>
	/// Stores the percentage as a positive number, as the other amount editors do. A null
	/// EditValue converts to 0.
	/// </summary>
	private void OnWeightEditorChanged(object sender, EventArgs e)
	{
		decimal percent = Convert.ToDecimal(weightEditor.EditValue);
		percent = Math.Abs(percent);
		weightEditor.EditValue = percent;
		ResetState();
	}

	/// <summary>
	/// The description editor mirrors the chosen row type, as LoadDetailRows does for the marker
	/// row.
	/// </summary>
	private void OnRowTypeComboChanged(object sender, EventArgs e)
	{
		mirrorText.EditValue = rowTypeCombo.EditValue;
		ResetState();
	}

	/// <summary>
	/// paymentModeGroup picks the query LoadDetailRows runs, so a saved order reloads its detail
	/// rows for the new choice before the history page is laid out again.
	/// </summary>
	private void OnPaymentModeGroupChanged(object sender, EventArgs e)
	{
		// ClearForm sets this group before it builds detailTable, so nothing is loaded then.
		if ((formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.View) && detailTable != null)
		{
			LoadDetailRows();
		}
		RefreshControls();
		SizeHistoryGrid();
		ResetState();
	}

	/// <summary>
	/// Shows either the summary panel or the detail grid on the history page, by the value of
	/// paymentModeGroup. The first mode uses the panel and is the only one that lets rowTypeCombo
	/// be changed. A value matching none of the four modes changes no controls.
	/// </summary>
	private void RefreshControls()
	{
		string mode = paymentModeGroup.EditValue.ToString();
		if (detailTable == null)
		{
			return;
		}
		HideSidePanels(true);
		if (mode.Equals(StringTable.GetString2(-1716726319)))
		{
			rowTypeCombo.Enabled = true;
			historyPanel.Visible = true;
			historyGrid.Visible = false;
		}
		else if (mode.Equals(StringTable.GetString2(-1716767611)) || mode.Equals(StringTable.GetString2(-1716767715)) || mode.Equals(StringTable.GetString2(-1716767699)))
		{
			rowTypeCombo.Enabled = false;
			historyGrid.Visible = true;
			historyPanel.Visible = false;
			UpdatePanelVisibility();
		}
	}

	/// <summary>
	/// Sizes the detail grid to its page: the page width less 26 px, and 50 px left below it.
	/// </summary>
	private void SizeHistoryGrid()
	{
		try
		{
			historyGrid.Width = historyTab.Width - 26;
			historyGrid.Height = historyTab.Height - (historyGrid.Top + 50);
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// The first order mode is the one where rows can be added to the detail grid, so it shows
	/// the new-item row, then lays the history page out again.
	/// </summary>
	private void ShowNewItemRow()
	{
		historyView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
		RefreshControls();
	}

	/// <summary>
	/// Adds the amount column of the three mode tables, whichever grid is visible, and shows the
	/// total in the two total editors. LoadRecord later replaces it with the stored GrandTotal.
	/// </summary>
	private void RecalculateTotals()
	{
		decimal total = 0;
		foreach (DataRow row in historyTable.Rows)
		{
			total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
		}
		foreach (DataRow row in contactTable.Rows)
		{
			total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
		}
		foreach (DataRow row in regionTable.Rows)
		{
			total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
		}
		amountEdit.EditValue = total;
		searchEditor.EditValue = total;
		ResetState();
	}

	private void OnFormResize(object sender, EventArgs e)
	{
		SizeHistoryGrid();
	}

	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		// Nothing is saved from this form, so it closes without asking and clears the status bar.
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		// Return moves focus on instead of submitting.
		if (e.KeyCode == Keys.Return)
		{
			SendKeys.Send(StringTable.GetString2(-1716776417));
		}
		// Ctrl+End closes the form as its close button does.
		if (e.KeyCode == Keys.End && e.Control)
		{
			e.Handled = true;
			CloseForm(null, null);
		}
	}

	/// <summary>
	/// Negative values in the four amount columns of the items grid are made positive in place.
	/// </summary>
	private void CustomizeItemsCellEdit(object sender, CustomRowCellEditEventArgs e)
	{
		string column = e.Column.FieldName;
		object cellValue = e.CellValue;
		if (cellValue == null || cellValue == DBNull.Value)
		{
			return;
		}
		if (column.Equals(StringTable.GetString2(-1716606735)) || column.Equals(StringTable.GetString2(-1716606746)) || column.Equals(StringTable.GetString2(-1716606741)) || column.Equals(StringTable.GetString2(-1716606768)))
		{
			decimal value = Convert.ToDecimal(cellValue);
			if (value < 0)
			{
				itemsView.SetRowCellValue(e.RowHandle, column, Math.Abs(value));
			}
		}
	}

	/// <summary>
	/// An empty name is accepted; a name made only of spaces marks the row invalid.
	/// </summary>
	private void ValidateItemsRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
	{
		string name = string.Empty;
		try
		{
			name = itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606720)).ToString();
		}
		catch (Exception)
		{
			return;
		}
		if (name.Equals(string.Empty))
		{
			return;
		}
		if (name.Trim().Equals(string.Empty))
		{
			e.Valid = false;
			MessageBox.Show(StringTable.GetString2(-1716601571), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	// The contacts grid (historyTable) has the same handlers as the main and secondary grids in
	// ItemPriceForm.ItemRowEvents.cs, on contactsView and its unit combo contactStatusEditor.

	private void ValidateContactsItemCode(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
	{
		string focusedColumn = string.Empty;
		string keyReturn = string.Empty;
		string itemCode = string.Empty;
		string itemName = string.Empty;
		string itemReference = string.Empty;
		string uomName = string.Empty;
		string statusText = string.Empty;
		string description = string.Empty;
		decimal price = 0;
		try {
			focusedColumn = contactsView.FocusedColumn.FieldName;
		} catch (Exception) {
		}
		if (!focusedColumn.Equals(StringTable.GetString2(-1716603617))) {
			return;
		}
		try {
			keyReturn = e.Value.ToString().Trim();
		} catch (Exception) {
		}
		if (keyReturn.Equals(string.Empty)) {
			return;
		}
		int iReply = productLookup.LoadItemByFlags(keyReturn, false, true, ref itemCode, ref itemName, ref itemReference, ref uomName, ref price, ref statusText, ref description);
		if (iReply == 0 || iReply == 1) {
			rowDetails.SetName(itemCode);
			rowDetails.SetCode(itemName);
			rowDetails.SetReference(itemReference);
			rowDetails.SetCategory(uomName);
			rowDetails.SetStatus(statusText);
			rowDetails.SetTax(price);
			rowDetails.SetDescription(description);
			rowDetails.SetComment(string.Empty);
			e.Value = itemCode;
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
		if (BeepPlayer.CountMatches(historyTable, StringTable.GetString2(-1716603617), keyReturn) > 0) {
			e.ErrorText = DataValidationHelpers.StringText06;
			e.Valid = false;
		}
	}

	private void RecalculateContactsRow(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
		object cell = e.Value;
		decimal price = 0;
		decimal qty = 0;
		string itemCode = string.Empty;
		string uomName = string.Empty;
		string rowStatus = string.Empty;
		try {
			rowStatus = contactsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
		} catch (Exception) {
		}
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617))) {
			itemCode = rowDetails.GetName();
			uomName = rowDetails.GetCategory();
			qty = 1;
			try {
				qty = Convert.ToDecimal(contactsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			} catch (Exception) {
			}
			price = codeProvider.GetRatio(itemCode, uomName, Settings2.BaseCurrency, 1);
			if (rowStatus.Equals(string.Empty)) {
				contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
			}
			contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), string.Empty);
			contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), rowDetails.GetReference());
			contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), uomName);
			contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), qty);
			contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			comboBoxLoader.FillRepositoryComboFromQuery(contactStatusEditor, itemCode);
		} else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397))) {
			try {
				itemCode = contactsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
				uomName = contactsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
				qty = Math.Abs(Convert.ToDecimal(cell));
				price = Math.Abs(Convert.ToDecimal(contactsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))));
				contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
				contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), price * qty);
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726))) {
					contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			} catch (Exception) {
			}
		} else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579))) {
			try {
				price = Math.Abs(Convert.ToDecimal(cell));
				qty = Math.Abs(Convert.ToDecimal(contactsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
				contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), price * qty);
				if (!rowStatus.Equals(StringTable.GetString2(-1716734726))) {
					contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			} catch (Exception) {
			}
		}
		RecalculateTotals();
	}

	private void UpdateContactsRowRate(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
		string itemCode = string.Empty;
		string focusedColumn = string.Empty;
		try {
			itemCode = Convert.ToString(contactsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
			Convert.ToDecimal(contactsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
			focusedColumn = e.Column == contactsView.FocusedColumn ? e.Column.FieldName : string.Empty;
		} catch (Exception) {
		}
		if (itemCode.Equals(string.Empty)) {
			return;
		}
		if (focusedColumn.Equals(StringTable.GetString2(-1716729448))) {
			decimal price = codeProvider.GetRatio(itemCode, e.Value.ToString(), Settings2.BaseCurrency, 1);
			contactsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			RecalculateTotals();
		}
	}

	private void SyncContactsSelection(object sender, DevExpress.Data.SelectionChangedEventArgs e)
	{
		string itemCode = string.Empty;
		int selectedRow = -1;
		try {
			selectedRow = contactsView.GetSelectedRows()[0];
			itemCode = contactsView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716603617)).ToString();
		} catch (Exception) {
		}
		if (selectedRow >= 0) {
			isLocked = false;
		}
		comboBoxLoader.FillRepositoryComboFromQuery(contactStatusEditor, itemCode);
		if (isDirty) {
			RecalculateTotals();
			isDirty = false;
		}
	}

	private void InitContactsNewRow(object sender, InitNewRowEventArgs e)
	{
		// A negative handle is the new-item row, which turns on the duplicate check.
		isLocked = e.RowHandle < 0;
	}

	private void ValidateContactsRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
	{
		string itemCode = string.Empty;
		string uomName = string.Empty;
		try {
			itemCode = contactsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
			uomName = contactsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
		} catch (Exception) {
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
		isLocked = false;
	}
}
