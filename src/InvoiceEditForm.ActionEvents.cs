/*
 * Event handlers for an invoice-style edit form built on DevExpress editors and a grid view
 * (detailView over detailGrid). Most handlers only put a fixed hint in the status bar through
 * BeepPlayer.SetStatusText, and a few also switch the form's KeyPreview off; EnableKeyPreview and
 * RefreshOnActivate switch it back on. Grid handlers look up items, normalize entered amounts,
 * recompute price, discount and conversion cells on the edited row, and then call
 * RecalculateTotals. Dialog handlers copy a confirmed choice (result 1) into form fields such as
 * codeCaption, adjustedRows or calcMode and then call RevertEditState. Customer changes are
 * guarded by lastCode: CacheLookupValue stores it, and ConfirmLookupChange restores it if detail
 * rows already exist.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed partial class InvoiceEditForm : XtraForm
{
	/// <summary>
	/// Gives the memo the width left between its left edge and the footer panel, minus a 10-pixel
	/// margin. For example, a form width of 800, a memo left of 100 and a footer width of 200 give
	/// 490. The catch swallows any exception, so this handler never throws during layout.
	/// </summary>
	private void ResizeCommentMemo(object sender, EventArgs e)
	{
		try
		{
			commentEdit.Width = base.Width - commentEdit.Left - footerPanel.Width - 10;
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Delete removes the selected row through DeleteSelectedRowClick, called with null sender and
	/// args. Every other key goes to HandleShortcutKeys.
	/// </summary>
	private void HandleKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete)
		{
			DeleteSelectedRowClick(null, null);
		}
		else
		{
			HandleShortcutKeys(sender, e);
		}
	}

	/// <summary>
	/// Each RunXxxAction handler from here on shows one fixed DataValidationHelpers text in the
	/// status bar. Several handlers share the same text, and the Alt variants repeat their base
	/// handler exactly.
	/// </summary>
	private void RunDsbAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
	}

	private void RunDscAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
	}

	private void RunDsdAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
	}

	private void RunDteAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText50);
	}

	private void RunDsfAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
	}

	private void RunDsgAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
	}

	private void RunDshActionNoPreview(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText27);
		// With KeyPreview off, the form no longer receives key events before the focused control.
		// Form-level shortcuts stay inactive until EnableKeyPreview or RefreshOnActivate sets it
		// back to true.
		base.KeyPreview = false;
	}

	private void EnableKeyPreview(object sender, EventArgs e)
	{
		base.KeyPreview = true;
	}

	private void RunDsiAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText28);
	}

	private void RunDsjAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText29);
	}

	private void RunDskAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText30);
	}

	private void RunDsnAction(object sender, EventArgs e)
	{
		// Switches KeyPreview off before showing the hint, as RunDshActionNoPreview does.
		base.KeyPreview = false;
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
	}

	private void RunDsvAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
	}

	private void RunDswAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
	}

	private void RunDsxAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText43);
	}

	private void RunDsyAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
		// After the hint, this handler opens the amount dialog through RecalculateAmount and
		// passes the original sender and args on.
		RecalculateAmount(sender, e);
	}

	private void RunDtaAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
	}

	private void RunDtdAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
	}

	private void RunDszAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText45);
	}

	private void RunDtfAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void RunDtfActionAlt1(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void RunDtfActionAlt2(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void RunDtfActionAlt3(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void RunDtfActionAlt4(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void RunBlankAction(object sender, EventArgs e)
	{
		// The blank handlers clear the status bar by setting an empty text.
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void RunBlankActionAlt1(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void RunBlankActionAlt2(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void RunBlankActionAlt3(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void RunBlankActionAlt4(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void RunDsvActionAlt(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
	}

	private void RunDtaActionAlt(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
	}

	private void RunDtbAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText47);
	}

	private void RunDtcAction(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText48);
	}

	private void RunDtdActionAlt1(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
	}

	private void RunDtdActionAlt2(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
	}

	private void EditFirstFilter(object sender, EventArgs e)
	{
		// Opens the lookup seeded with the current codeCaption. Only a result of 1 replaces the
		// value and calls RevertEditState; any other result keeps the old value. The next four
		// filter handlers follow the same pattern, each with its own field.
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717075283), codeCaption);
		if (dialog.ShowAndGetResult() == 1)
		{
			codeCaption = dialog.GetSelectedValue();
			RevertEditState();
		}
	}

	private void EditSecondFilter(object sender, EventArgs e)
	{
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717075329), dateCaption);
		if (dialog.ShowAndGetResult() == 1)
		{
			dateCaption = dialog.GetSelectedValue();
			RevertEditState();
		}
	}

	private void EditThirdFilter(object sender, EventArgs e)
	{
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717075388), thirdFilter);
		if (dialog.ShowAndGetResult() == 1)
		{
			thirdFilter = dialog.GetSelectedValue();
			RevertEditState();
		}
	}

	private void EditFourthFilter(object sender, EventArgs e)
	{
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717075436), fourthFilter);
		// Unlike the other filter lookups, this dialog is given the label of the currently
		// selected mode as its filter text before it is shown.
		dialog.SetFilterText(DataValidationHelpers.GetSelectedModeLabel());
		if (dialog.ShowAndGetResult() == 1)
		{
			fourthFilter = dialog.GetSelectedValue();
			RevertEditState();
		}
	}

	private void EditFifthFilter(object sender, EventArgs e)
	{
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717072391), discountCaption);
		if (dialog.ShowAndGetResult() == 1)
		{
			discountCaption = dialog.GetSelectedValue();
			RevertEditState();
		}
	}

	private void SubmitLineItem(object sender, EventArgs e)
	{
		// Convert.ToDecimal turns a null EditValue into 0, so an empty change field is caught by
		// the second check below.
		decimal change = Convert.ToDecimal(changeEdit.EditValue);
		// A customer must be chosen first. Blank or whitespace-only text shows a warning, moves
		// focus back to the lookup and opens nothing.
		if (customerLookUp.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1717069228), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			customerLookUp.Focus();
		}
		else if (change <= decimal.Zero)
		{
			// Zero or negative amounts are refused with a warning, and no allocation form opens.
			MessageBox.Show(StringTable.GetString2(-1717069261), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		else
		{
			AllocationForm allocation;
			// The first allocation starts from an empty form. After an earlier allocation, the
			// stored adjustedRows are passed back, so the user edits the previous split instead of
			// starting over.
			if (adjustedRows == null)
			{
				allocation = new AllocationForm(formMode, companyCode, hintKey);
			}
			else
			{
				allocation = new AllocationForm(adjustedRows, StringTable.GetString2(-1717049868), formMode, companyCode, hintKey);
			}
			// All header values are pushed into the allocation form before it is shown. The
			// EditValue reads here assume both lookups hold a value.
			allocation.SetCodeFilter(codeEdit2.EditValue.ToString().Trim());
			allocation.SetAccountCode(customerLookUp.EditValue.ToString());
			allocation.SetAccountName(statusCombo.Text);
			allocation.SetAmountDue(Convert.ToDecimal(changeEdit.EditValue));
			allocation.SetReference(codeEdit.Text.Trim());
			int result = allocation.ShowAndGetResult();
			// Result 1 keeps the allocated rows. Result 3 keeps them as well, then re-enables
			// actionButton, unlocks the customer, amount and status editors, and resets
			// pendingAmount to 0. Any other result leaves adjustedRows unchanged.
			if (result == 1)
			{
				adjustedRows = allocation.GetAllocatedRows();
				RevertEditState();
			}
			else if (result == 3)
			{
				adjustedRows = allocation.GetAllocatedRows();
				RevertEditState();
				actionButton.Enabled = true;
				customerLookUp.Properties.ReadOnly = false;
				amountEdit2.Properties.ReadOnly = false;
				statusCombo.Properties.ReadOnly = false;
				pendingAmount = default(decimal);
			}
		}
	}

	private void HandleInitNewRow(object sender, InitNewRowEventArgs e)
	{
		string fieldName = string.Empty;
		fieldName = detailView.FocusedColumn.FieldName;
		// The new-item row has a negative handle. isDirty makes setColumnFocus run only once per
		// new row, and focusing a real row resets the flag.
		if (e.RowHandle < 0)
		{
			if (!isDirty)
			{
				// Focus is moved by setColumnFocus(false) only when the new row is started in the
				// column that ValidateCellEditor looks items up in. isDirty is set in either case.
				if (fieldName.Equals(StringTable.GetString2(-1716729436)))
				{
					setColumnFocus(false);
				}
				isDirty = true;
			}
		}
		else
		{
			isDirty = false;
		}
	}

	private void ValidateCellEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		string text = string.Empty;
		int rowHandle = -1;
		string fieldName = string.Empty;
		BeepPlayer.EditAction action;
		string name = string.Empty;
		string code = string.Empty;
		string reference = string.Empty;
		string category = string.Empty;
		decimal tax = default(decimal);
		string status = string.Empty;
		string description = string.Empty;
		string comment = string.Empty;
		string notes = string.Empty;
		string email = string.Empty;
		string phone = string.Empty;
		string fax = string.Empty;
		decimal deposit = default(decimal);
		decimal fee = default(decimal);
		decimal refund = default(decimal);
		decimal surcharge = default(decimal);
		decimal price = default(decimal);
		decimal rebate = default(decimal);
		string aliasGroup = string.Empty;
		string link = string.Empty;
		try
		{
			// fieldName is assigned first, so it keeps its value even when a later read throws,
			// for example when GetSelectedRows returns an empty array. The catch swallows all such
			// failures.
			fieldName = detailView.FocusedColumn.FieldName;
			rowHandle = detailView.GetSelectedRows()[0];
			detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
			detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
			detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
		}
		catch (Exception)
		{
		}
		// Only edits to the item column run a lookup. Every other column passes validation with
		// its value untouched.
		if (fieldName.Equals(StringTable.GetString2(-1716729436)))
		{
			try
			{
				text = e.Value.ToString();
			}
			catch (Exception)
			{
			}
			// A null value makes ToString throw inside the try, which leaves text empty. Empty
			// input is accepted as is, without a lookup or an error.
			if (text.ToString().Equals(string.Empty))
			{
				return;
			}
			text = text.Trim();
			// Equals(false) is true only when EditValue is a boxed false. Unchecked uses alias
			// group AliasGroup02Primary with action aeul; checked (or any other value) uses a
			// different group with aeum.
			if (exactAmountCheck.EditValue.Equals(false))
			{
				aliasGroup = LocaleAliasTable.AliasGroup02Primary;
				action = BeepPlayer.EditAction.aeul;
			}
			else
			{
				aliasGroup = StringTable.GetString2(-1716737817);
				action = BeepPlayer.EditAction.aeum;
			}
			// The item scope comes from the category combo. QueryItemWithRangeTotals fills every
			// ref variable and returns a status code, and the customer, discount type and document
			// date take part in the search.
			itemLookup.SetScopeCode(categoryComboBox.EditValue.ToString());
			int result = itemLookup.QueryItemWithRangeTotals(text, photoEdit, captionLabel, ref name, ref code, ref reference, ref category, ref tax, ref status, customerLookUp.EditValue.ToString(), discountTypeComboBox.Text, ref description, BeepPlayer.SearchMode.aevn, true, ref price, ref email, ref phone, ref fax, ref deposit, ref fee, ref refund, ref surcharge, ref rebate, action, aliasGroup, string.Empty, string.Empty, string.Empty, Convert.ToDateTime(dateEdit.EditValue), ref comment, ref notes, ref link);
			// Results 0 and 1 both count as a match. Each copies the looked-up fields into
			// recordData and replaces the typed text with the item name.
			if (result == 0 || result == 1)
			{
				recordData.SetName(name);
				recordData.SetCode(code);
				recordData.SetReference(reference);
				recordData.SetCategory(category);
				recordData.SetStatus(status);
				recordData.SetTax(tax);
				recordData.SetDescription(description);
				recordData.SetComment(comment);
				recordData.SetNotes(notes);
				recordData.SetEmail(email);
				recordData.SetPhone(phone);
				recordData.SetFax(fax);
				recordData.SetDeposit(deposit);
				recordData.SetRefund(refund);
				recordData.SetFee(fee);
				recordData.SetSurcharge(surcharge);
				recordData.SetRebate(rebate);
				// Price and link are copied only for the first discount-type text. Every other
				// type stores a price of 0 and leaves the link unset.
				if (discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
				{
					recordData.SetPrice(price);
					recordData.SetLink(link);
				}
				else if (discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
				{
					recordData.SetPrice(decimal.Zero);
				}
				else
				{
					recordData.SetPrice(decimal.Zero);
				}
				if (result == 0)
				{
					e.Value = name;
				}
				else
				{
					e.Value = name;
				}
				return;
			}
			// On any other result, the key string is sent twice, the value is cleared and the
			// editor is marked invalid with StringText02, so the user must correct the cell.
			SendKeys.Send(StringTable.GetString2(-1716734152));
			SendKeys.Send(StringTable.GetString2(-1716734152));
			e.ErrorText = DataValidationHelpers.StringText02;
			e.Value = null;
			e.Valid = false;
		}
	}

	private void HandleNextKey(object sender, KeyEventArgs e)
	{
		// Keys.Next is the Page Down key. Pressing it jumps focus to the barcode editor.
		if (e.KeyCode == Keys.Next)
		{
			barcodeEdit.Focus();
		}
	}

	private void RecalculateOnCellChange(object sender, CellValueChangedEventArgs e)
	{
		string itemCode = string.Empty;
		string newUnit = string.Empty;
		decimal price = default(decimal);
		string baseUnit = string.Empty;
		string fieldName = string.Empty;
		decimal baseFactor = default(decimal);
		try
		{
			// All reads are guarded. If any read throws, itemCode stays empty, or fieldName keeps
			// its default, and the next checks stop the handler.
			itemCode = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
			baseUnit = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070158)));
			baseFactor = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070175)));
			fieldName = e.Column.FieldName;
		}
		catch (Exception)
		{
		}
		// Rows without an item code, such as a blank new row, are ignored.
		if (itemCode.Equals(string.Empty))
		{
			return;
		}
		// Only a change to the unit column recalculates. Changes to other columns do nothing here.
		if (fieldName.Equals(StringTable.GetString2(-1716729448)))
		{
			newUnit = e.Value.ToString();
			// The unit price for the new unit is derived from the item's base unit and factor,
			// then rounded to Settings2.DecimalPlaces. With 2 places, 12.3456 becomes 12.35.
			price = calculator.GetUnitPrice(itemCode, baseUnit, newUnit, baseFactor);
			price = Math.Round(price, Settings2.DecimalPlaces);
			detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			decimal quantity = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
			decimal discount = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
			string discountType = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
			// The discount amount is recomputed from the row's quantity, discount and discount
			// type. The stored conversion is the base-unit equivalent of one new unit.
			decimal discountAmount = calculator.ApplyRate(quantity, discount, discountType);
			detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), discountAmount);
			decimal conversion = calculator.ConvertToBaseUnits(itemCode, newUnit, decimal.One);
			detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), conversion);
		}
	}

	private void RefreshOnActivate(object sender, EventArgs e)
	{
		// Runs on every activation, so KeyPreview is restored even after handlers that switched it
		// off.
		base.KeyPreview = true;
		// The needsRecalc flag defers the totals until the form is activated again, and it is cleared so
		// they are computed only once.
		if (needsRecalc)
		{
			RecalculateTotals();
			needsRecalc = false;
		}
	}

	private void RefreshOnRowEvent(object sender, RowObjectEventArgs e)
	{
		// Any row event on the grid triggers a full totals recalculation.
		RecalculateTotals();
	}

	private void ReloadOnClick(object sender, EventArgs e)
	{
		// Reuses the base-amount handler with null sender and args.
		OnBaseAmountChanged(null, null);
	}

	private void EditGroupDetails(object sender, EventArgs e)
	{
		// The dialog is seeded with calcMode and extraAmount, and its options are disabled. On
		// result 1 both values are stored, and totals are recomputed before RevertEditState.
		ChoiceDialog2 dialog = new ChoiceDialog2(false);
		dialog.SetSelectedValue(calcMode);
		dialog.SetEditedText(extraAmount);
		dialog.SetOptionsEnabled(false);
		if (dialog.ShowAndGetResult() == 1)
		{
			calcMode = dialog.GetSelectedValue();
			extraAmount = dialog.GetEditedText();
			RecalculateTotals();
			RevertEditState();
		}
	}

	private void SuppressSpinEdit(object sender, SpinEventArgs e)
	{
		// Setting Handled cancels the editor's default spin step, so its value changes only by
		// typing. The Alt variants do the same for other editors.
		e.Handled = true;
	}

	private void SuppressSpinEditAlt1(object sender, SpinEventArgs e)
	{
		e.Handled = true;
	}

	private void SuppressSpinEditAlt2(object sender, SpinEventArgs e)
	{
		e.Handled = true;
	}

	private void SuppressSpinEditAlt3(object sender, SpinEventArgs e)
	{
		e.Handled = true;
	}

	private void CancelPopupMenu(object sender, PopupMenuShowingEventArgs e)
	{
		// Setting Allow to false stops the grid's popup menu from showing.
		e.Allow = false;
	}

	private void PickDocumentTemplate(object sender, EventArgs e)
	{
		// A template can be picked only when the mode is not aeud and the grid holds no rows yet.
		// Either condition alone shows a warning and opens nothing.
		DataTable rows = (DataTable)detailGrid.DataSource;
		if (paymTypeMode == BeepPlayer.ViewMode.aeud)
		{
			MessageBox.Show(StringTable.GetString2(-1717049861), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		else if (rows.Rows.Count > 0)
		{
			MessageBox.Show(StringTable.GetString2(-1717050033), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		else
		{
			RecordBrowserForm3 browser = new RecordBrowserForm3(StringTable.GetString2(-1716780412));
			if (browser.ShowSelectionDialog() == 1)
			{
				// A confirmed pick (result 1) fills the id, customer code and discount-type fields
				// in one step.
				codeEdit2.EditValue = browser.GetSelectedId();
				customerLookUp.EditValue = browser.GetSelectedCode();
				discountTypeComboBox.EditValue = browser.GetSelectedName();
			}
		}
	}

	private void OpenSearchDialog(object sender, EventArgs e)
	{
		// A search needs a value in codeEdit2. The picker is scoped by that text and by
		// companyCode, and on result 1 the picked record is added as a new line.
		if (codeEdit2.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1717050133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		else
		{
			RecordPickerForm3 picker = new RecordPickerForm3(codeEdit2.Text, companyCode);
			if (picker.ShowAndGetResult() == 1)
			{
				AddDetailRow(picker.GetResultKey(), picker.GetResultName());
			}
		}
	}

	private void AddDetailRow(string key, string reference)
	{
		int rowIndex = 0;
		int lineNo = 0;
		string lineKey = string.Empty;
		lineNo = 0;
		// Duplicate guard: if a row in itemTable already carries this reference in the check
		// column, a warning is shown and no line is added.
		if (BeepPlayer.FindRowIndex(itemTable, StringTable.GetString2(-1717148736), reference) > -1)
		{
			MessageBox.Show(StringTable.GetString2(-1717050204), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		else
		{
			dataAccess.Prepare(StringTable.GetString2(-1717050257));
			dataAccess.AddParameter(StringTable.GetString2(-1716572510), reference);
			DataTable details = null;
			// The line is built only when Fill returns zero or less and details is not null. Only
			// the first returned row, at index 0, is used.
			if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref details, true) <= 0)
			{
				if (details != null)
				{
					rowIndex = 0;
					// entrySequence grows on every add, so two lines created within the same
					// DateTime tick still get different keys.
					entrySequence++;
					// The new line number is one more than the value GetRowCount returns for the current
					// table.
					lineNo = BeepPlayer.GetRowCount(itemTable);
					// The key joins nameEdit text, the current tick count and the sequence, each
					// preceded by the same separator string.
					lineKey = StringTable.GetString2(-1716780676) + nameEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + entrySequence.ToString();
					lineNo++;
					string itemId = BeepPlayer.ToText(details.Rows[rowIndex][StringTable.GetString2(-1716776633)]);
					DataRow row = itemTable.NewRow();
					row[StringTable.GetString2(-1716777419)] = lineKey;
					row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
					row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(details.Rows[rowIndex][StringTable.GetString2(-1716606064)]);
					row[StringTable.GetString2(-1716776633)] = itemId;
					row[StringTable.GetString2(-1716760493)] = lineNo;
					row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(details.Rows[rowIndex][StringTable.GetString2(-1716729436)]);
					row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(details.Rows[rowIndex][StringTable.GetString2(-1716748054)]);
					// Two numeric columns start at 0 instead of being copied from the query
					// result.
					row[StringTable.GetString2(-1716760397)] = 0;
					row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(details.Rows[rowIndex][StringTable.GetString2(-1716729448)]);
					row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(details.Rows[rowIndex][StringTable.GetString2(-1716729579)]);
					row[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(details.Rows[rowIndex][StringTable.GetString2(-1716684197)]);
					row[StringTable.GetString2(-1716738430)] = 0;
					row[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(details.Rows[rowIndex][StringTable.GetString2(-1716697616)]);
					row[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(details.Rows[rowIndex][StringTable.GetString2(-1717063451)]);
					// The duplicate-check column is filled from a different source column of
					// details. Later calls to FindRowIndex above compare against this value.
					row[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(details.Rows[rowIndex][StringTable.GetString2(-1716732746)]);
					row[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(details.Rows[rowIndex][StringTable.GetString2(-1716606390)]);
					itemTable.Rows.Add(row);
				}
				// Totals are recomputed whenever Fill passed the check, even if details came back
				// null.
				RecalculateTotals();
				details = null;
			}
		}
	}

	private void NoOpHandler2(object sender, EventArgs e)
	{
	}

	private void UpdateColumnsForMethod(object sender, EventArgs e)
	{
		// The first discount-type text shows discountColumn2 right after anchorColumn and locks
		// amountEdit. For example, an anchor at visible index 3 puts the column at index 4.
		if (discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
		{
			discountColumn2.Visible = true;
			amountEdit.Enabled = false;
			int anchorIndex = anchorColumn.VisibleIndex;
			discountColumn2.VisibleIndex = anchorIndex + 1;
		}
		else if (discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
		{
			discountColumn2.Visible = false;
			amountEdit.Enabled = true;
			// With the matching cost method, the rate comes from calculator.GetRate, which also
			// writes defaultUnit. Otherwise amountEdit falls back to defaultAmount.
			if (costMethod.Equals(StringTable.GetString2(-1716766763)))
			{
				amountEdit.EditValue = calculator.GetRate(nameEdit.Text, out defaultUnit);
			}
			else
			{
				amountEdit.EditValue = defaultAmount;
			}
		}
		else
		{
			// Any other type hides the column, locks the amount and clears defaultUnit. All three
			// branches end with RefreshRowAmounts.
			discountColumn2.Visible = false;
			amountEdit.Enabled = false;
			defaultUnit = string.Empty;
		}
		RefreshRowAmounts();
	}

	private void RefreshAndReload(object sender, EventArgs e)
	{
		// Recomputes totals before RevertEditState, in that order.
		RecalculateTotals();
		RevertEditState();
	}

	private void CheckReferenceMatch(object sender, EventArgs e)
	{
		codeEdit.Text.Trim().Equals(recordCode);
	}

	private void ConfirmLookupChange(object sender, CancelEventArgs e)
	{
		// An unchanged customer (equal to lastCode) needs no check, and a grid without a data
		// source allows the change.
		if (lastCode.Equals(customerLookUp.EditValue.ToString()))
		{
			return;
		}
		DataTable rows = (DataTable)detailGrid.DataSource;
		if (rows == null)
		{
			return;
		}
		// Once detail rows exist, the customer is locked. The old code is restored, and e.Cancel
		// keeps the editor in validation.
		if (rows.Rows.Count > 0)
		{
			MessageBox.Show(StringTable.GetString2(-1717069121), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			customerLookUp.EditValue = lastCode;
			e.Cancel = true;
		}
	}

	private void CacheLookupValue(object sender, EventArgs e)
	{
		// Stores the current customer code so that ConfirmLookupChange can compare and restore it.
		// EditValue must not be null here.
		lastCode = customerLookUp.EditValue.ToString();
	}

	private void UpdateEditableColumn(object sender, FocusedRowChangedEventArgs e)
	{
		// The column is editable only while a row with a negative handle, such as the new-item
		// row, is focused. Existing rows lock it.
		if (e.FocusedRowHandle < 0)
		{
			editableColumn.OptionsColumn.AllowEdit = true;
		}
		else
		{
			editableColumn.OptionsColumn.AllowEdit = false;
		}
	}

	private void NormalizeCellValue(object sender, CustomRowCellEditEventArgs e)
	{
		string fieldName = e.Column.FieldName;
		object cellValue = e.CellValue;
		int rowHandle = e.RowHandle;
		// Null and DBNull cells are left as they are.
		if (cellValue == null)
		{
			return;
		}
		if (cellValue == DBNull.Value)
		{
			return;
		}
		// Quantity column: when the matching CaptionKey setting is active, 0 becomes 1 and is
		// written back. Negative values are then made positive, so -3 is written as -3 and then as
		// 3; without the setting, 0 stays 0 and -3 becomes 3.
		if (fieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			decimal quantity = default(decimal);
			quantity = Convert.ToDecimal(cellValue);
			if (quantity <= decimal.Zero)
			{
				if (Settings2.CaptionKey.Equals(StringTable.GetString2(-1716766739)))
				{
					if (quantity == decimal.Zero)
					{
						quantity = decimal.One;
					}
					detailView.SetRowCellValue(rowHandle, fieldName, quantity);
				}
				if (quantity < decimal.Zero)
				{
					quantity = Math.Abs(quantity);
					detailView.SetRowCellValue(rowHandle, fieldName, quantity);
				}
			}
		}
		else if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)) || fieldName.Equals(StringTable.GetString2(-1716697616)))
		{
			// The price, second amount and discount columns have their sign flipped when negative,
			// so -2.50 becomes 2.50. Zero is kept.
			decimal amount = default(decimal);
			amount = Convert.ToDecimal(cellValue);
			if (amount < decimal.Zero)
			{
				amount = Math.Abs(amount);
				detailView.SetRowCellValue(rowHandle, fieldName, amount);
			}
		}
	}

	private void EditNoteDialog(object sender, EventArgs e)
	{
		// The dialog is seeded with reportTitle, the name and the customer code. On result 1 the
		// chosen account replaces reportTitle, RevertEditState runs and extraDataChanged is set.
		LedgerBalanceDialog dialog = new LedgerBalanceDialog(StringTable.GetString2(-1717072542), reportTitle, nameEdit.EditValue.ToString(), customerLookUp.EditValue.ToString());
		if (dialog.ShowForResult() == 1)
		{
			reportTitle = dialog.ReadSelectedAccount();
			RevertEditState();
			extraDataChanged = true;
		}
	}

	private void ToggleDetailButton(object sender, EventArgs e)
	{
		// detailButton is visible exactly while exactAmountCheck is checked.
		if (exactAmountCheck.Checked)
		{
			detailButton.Visible = true;
		}
		else
		{
			detailButton.Visible = false;
		}
	}

	private void HandleRowCellClick(object sender, RowCellClickEventArgs e)
	{
		AmountDialog dialog = null;
		decimal discount = default(decimal);
		decimal quantity = default(decimal);
		string fieldName = string.Empty;
		string discountType = string.Empty;
		try
		{
			// A click with no column, such as one outside the cells, leaves fieldName empty and
			// returns at once.
			fieldName = e.Column.FieldName;
		}
		catch (Exception)
		{
			fieldName = string.Empty;
		}
		if (string.IsNullOrEmpty(fieldName))
		{
			return;
		}
		// Only clicks on the discount cell open the amount dialog.
		if (fieldName == StringTable.GetString2(-1716697616))
		{
			try
			{
				// Failed reads are swallowed and leave the defaults: an empty type and 0 for
				// quantity and discount.
				discountType = detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
				quantity = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
				discount = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
				Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480)));
			}
			catch (Exception)
			{
			}
			dialog = new AmountDialog();
			dialog.SetMode(discountType);
			dialog.SetAmount(discount);
			dialog.FromGridRow = true;
			if (dialog.ShowAndGetResult() == 1)
			{
				// On result 1, the chosen type and value are applied to the row's quantity. The
				// value is written to the discount column and to a second column, along with the
				// computed discount amount, and totals are recalculated.
				discountType = dialog.GetMode();
				discount = dialog.GetAmount();
				decimal discountAmount = calculator.ApplyRate(quantity, discount, discountType);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), discountType);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), discount);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480), discount);
				detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), discountAmount);
				RecalculateTotals();
			}
		}
	}

	private void NoOpHandlerAlt(object sender, EventArgs e)
	{
	}

	private void ForwardAmountRecalc(object sender, EventArgs e)
	{
		// Forwards to RecalculateAmount with the same sender and args.
		RecalculateAmount(sender, e);
	}

	private void RecalculateAmount(object sender, EventArgs e)
	{
		// A null amount reads as 0. The dialog opens with the current defaultUnit as its mode.
		decimal amount = Convert.ToDecimal(amountEdit.EditValue);
		AmountDialog dialog = new AmountDialog();
		dialog.SetMode(defaultUnit);
		dialog.SetAmount(amount);
		if (dialog.ShowAndGetResult() == 1)
		{
			defaultUnit = dialog.GetMode();
			amountEdit.EditValue = dialog.GetAmount();
			// NormalizeAmount runs only when the dialog is confirmed, after both the unit and the amount are
			// stored.
			NormalizeAmount(null, null);
		}
	}

	protected override void Dispose(bool disposing)
	{
		// components is disposed only on an explicit dispose, while base.Dispose always runs, so
		// the form's own resources are released in both cases.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
