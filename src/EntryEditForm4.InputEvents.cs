/*
 * Event handlers for an entry-editing form with a line-item grid. Focus handlers put hint text in
 * the status bar through BeepPlayer.SetStatusText, and some of them also switch KeyPreview on or
 * off. Header actions open modal dialogs, where a result of 1 means accepted; an accepted value is
 * stored in a form field before ResetState runs. Grid handlers look up item codes into recordData,
 * recompute prices and totals through priceCalculator, and turn negative amounts positive. Any
 * handler that changes line values calls RecalculateTotals last, after the grid cells hold the new
 * values.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class EntryEditForm4 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// The designer's component container is released only on an explicit dispose (disposing true).
	/// The base call runs in both cases.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void ResizeMemoToForm(object sender, EventArgs e)
	{
		try
		{
			// The memo fills the space left of the notes panel, less a 10-pixel margin. For
			// example, a form 800 wide, memo left 120 and panel width 200 give 800 - 120 - 200 -
			// 10 = 470.
			this.MemoEdit.Width = base.Width - this.MemoEdit.Left - this.NotesPanel.Width - 10;
		}
		catch (Exception)
		{
		}
	}

	private void HandleDeleteKey(object sender, KeyEventArgs e)
	{
		// Delete runs the delete action with null arguments and consumes the key. Every other key
		// is passed on to OnKeyDown with the original sender and arguments.
		if (e.KeyCode == Keys.Delete)
		{
			this.OnDeleteClick(null, null);
			return;
		}
		this.OnKeyDown(sender, e);
	}

	private void ShowPageDsb(object sender, EventArgs e)
	{
		// Each ShowPage handler only writes one DataValidationHelpers text to the status bar.
		// Several handlers share a text, so changing one string can affect more than one control's
		// hint.
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
	}

	private void ShowPageDsc(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
	}

	private void ShowPageDsd(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
	}

	private void ShowPageDte(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText50);
	}

	private void ShowPageDsf(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
	}

	private void ShowPageDsg(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
	}

	private void ShowPageDshAndDisablePreview(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText27);
		// KeyPreview is turned off so this control gets its keys before the form's key handlers.
		// EnableKeyPreview and OnFormActivated turn it back on.
		base.KeyPreview = false;
	}

	private void EnableKeyPreview(object sender, EventArgs e)
	{
		base.KeyPreview = true;
	}

	private void ShowPageDsi(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText28);
	}

	private void ShowPageDsj(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText29);
	}

	private void ShowPageDsk(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText30);
	}

	private void ShowPageDsnWithoutPreview(object sender, EventArgs e)
	{
		// KeyPreview is set here before the status text, but the two steps do not depend on each
		// other.
		base.KeyPreview = false;
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
	}

	private void ShowPageDsv(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
	}

	private void ShowPageDsw(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
	}

	private void ShowPageDsx(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText43);
	}

	private void ShowPageDsyAndApplyValue(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
		// The amount dialog opens every time this handler is raised, right after the hint is
		// shown.
		this.ApplyReferenceValue(sender, e);
	}

	private void ShowPageDta(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
	}

	private void ShowPageDtd(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
	}

	private void ShowPageDsz(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText45);
	}

	private void ShowOverviewPage(object sender, EventArgs e)
	{
		// The five page handlers that follow all show the same text, StringText51.
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void ShowSummaryPage(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void ShowDetailPage(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void ShowHistoryPage(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void ShowReportPage(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	private void ClearPageOne(object sender, EventArgs e)
	{
		// The Clear handlers blank the status bar, for example when focus leaves a control that
		// showed a hint.
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void ClearPageTwo(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void ClearPageThree(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void ClearPageFour(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void ClearPageFive(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}

	private void ShowPageDsvAlternate(object sender, EventArgs e)
	{
		// These alternate handlers repeat the texts of earlier handlers, so that more controls can
		// be wired to the same hint.
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
	}

	private void ShowPageDtaAlternate(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
	}

	private void ShowPageDtb(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText47);
	}

	private void ShowPageDtc(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText48);
	}

	private void ShowPageDtdAlternate(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
	}

	private void ShowPageDtdSecondary(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
	}

	private void EditCustomerFilter(object sender, EventArgs e)
	{
		// The dialog opens with the field's current value. Only a result of 1 replaces the field
		// and calls ResetState; any other result leaves the field as it was.
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717075283), this.customerFilter);
		if (dialog.ShowAndGetResult() == 1)
		{
			this.customerFilter = dialog.GetSelectedValue();
			this.ResetState();
		}
	}

	private void EditRegionFilter(object sender, EventArgs e)
	{
		// The value is read from and written back to labelNumber, not a separately named region
		// field.
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717075329), this.labelNumber);
		if (dialog.ShowAndGetResult() == 1)
		{
			this.labelNumber = dialog.GetSelectedValue();
			this.ResetState();
		}
	}

	private void EditProductFilter(object sender, EventArgs e)
	{
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717075388), this.labelCustomer);
		if (dialog.ShowAndGetResult() == 1)
		{
			this.labelCustomer = dialog.GetSelectedValue();
			this.ResetState();
		}
	}

	private void EditDateFilter(object sender, EventArgs e)
	{
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717075436), this.dateFilter);
		// This dialog also gets a filter text from the currently selected mode before it is shown.
		dialog.SetFilterText(DataValidationHelpers.GetSelectedModeLabel());
		if (dialog.ShowAndGetResult() == 1)
		{
			this.dateFilter = dialog.GetSelectedValue();
			this.ResetState();
		}
	}

	private void EditStatusFilter(object sender, EventArgs e)
	{
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717072391), this.labelDiscount);
		if (dialog.ShowAndGetResult() == 1)
		{
			this.labelDiscount = dialog.GetSelectedValue();
			this.ResetState();
		}
	}

	private void SaveLineItem(object sender, EventArgs e)
	{
		// The total is read before the checks run. A blank customer is reported first and focus
		// moves to the customer lookup; only then is a total of zero or less rejected.
		decimal amount = Convert.ToDecimal(this.GrandTotalEdit.EditValue);
		if (this.CustomerLookUp.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1717069228), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.CustomerLookUp.Focus();
			return;
		}
		if (amount <= decimal.Zero)
		{
			MessageBox.Show(StringTable.GetString2(-1717069261), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		AllocationForm form;
		// With no SummaryTable yet, a new allocation form is created. Otherwise the existing table
		// is passed in, so earlier allocations are shown and can be edited.
		if (this.SummaryTable == null)
		{
			form = new AllocationForm(this.currentMode, this.currentUser, this.branchCode);
		}
		else
		{
			form = new AllocationForm(this.SummaryTable, StringTable.GetString2(-1717049868), this.currentMode, this.currentUser, this.branchCode);
		}
		form.SetCodeFilter(this.SearchTextEdit.EditValue.ToString().Trim());
		form.SetAccountCode(this.CustomerLookUp.EditValue.ToString());
		form.SetAccountName(this.TypeCombo.Text);
		// The amount due is read from GrandTotalEdit again rather than reusing amount; both reads
		// give the same value.
		form.SetAmountDue(Convert.ToDecimal(this.GrandTotalEdit.EditValue));
		form.SetReference(this.codeEdit.Text.Trim());
		int result = form.ShowAndGetResult();
		// Result 1 keeps the allocated rows. Result 3 keeps them as well and also unlocks the
		// header: AddButton and the customer, tax-rate and type editors become editable again, and
		// balance is reset to zero. Any other result leaves SummaryTable unchanged.
		if (result == 1)
		{
			this.SummaryTable = form.GetAllocatedRows();
			this.ResetState();
			return;
		}
		if (result == 3)
		{
			this.SummaryTable = form.GetAllocatedRows();
			this.ResetState();
			this.AddButton.Enabled = true;
			this.CustomerLookUp.Properties.ReadOnly = false;
			this.TaxRateEdit.Properties.ReadOnly = false;
			this.TypeCombo.Properties.ReadOnly = false;
			this.balance = decimal.Zero;
		}
	}

	private void OnInitNewRow(object sender, InitNewRowEventArgs e)
	{
		string fieldName = this.gridView.FocusedColumn.FieldName;
		// A negative RowHandle is the grid's new-item row. isBusy works as a latch:
		// ApplyColumnFocus(false) runs at most once while the new row is being started, and only
		// when the focused column is the item-code column. A real row (handle 0 or more) releases
		// the latch.
		if (e.RowHandle < 0)
		{
			if (!this.isBusy)
			{
				if (fieldName.Equals(StringTable.GetString2(-1716729436)))
				{
					this.ApplyColumnFocus(false);
				}
				this.isBusy = true;
			}
		}
		else
		{
			this.isBusy = false;
		}
	}

	private void ValidateGridEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		// These locals start empty or zero because they are passed by ref to LoadItemRowNamed. Any
		// value the lookup does not set stays empty or zero when it is copied into recordData.
		string fieldName = string.Empty;
		string itemCode = string.Empty;
		string name = string.Empty;
		string code = string.Empty;
		string reference = string.Empty;
		string category = string.Empty;
		decimal tax = decimal.Zero;
		string status = string.Empty;
		string description = string.Empty;
		string notes = string.Empty;
		string comment = string.Empty;
		string link = string.Empty;
		try
		{
			fieldName = this.gridView.FocusedColumn.FieldName;
		}
		catch (Exception)
		{
		}
		// Only the item-code column is checked. Edits to other columns, and an empty code, are
		// accepted without a lookup.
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
		_ = LocaleAliasTable.AliasGroup02Primary;
		// The lookup is scoped by the status selection, so the same code can resolve differently
		// when a different status is chosen.
		this.recordLookup.SetScopeCode(this.StatusCombo.EditValue.ToString());
		int lookupResult = this.recordLookup.LoadItemRowNamed(itemCode, this.PhotoEdit, this.SummaryLabel, ref name, ref code, ref reference, ref category, ref tax, ref status, ref description, ref notes, ref comment, ref link);
		// Results 0 and 1 both accept the code. Contact fields and all monetary fields on
		// recordData are cleared, and the link is copied only when actionCombo shows one
		// particular text. The cell then shows the item name in place of the typed code.
		if (lookupResult == 0 || lookupResult == 1)
		{
			this.recordData.SetName(name);
			this.recordData.SetCode(code);
			this.recordData.SetReference(reference);
			this.recordData.SetCategory(category);
			this.recordData.SetStatus(status);
			this.recordData.SetTax(tax);
			this.recordData.SetDescription(description);
			this.recordData.SetComment(comment);
			this.recordData.SetNotes(notes);
			this.recordData.SetEmail(string.Empty);
			this.recordData.SetPhone(string.Empty);
			this.recordData.SetFax(string.Empty);
			this.recordData.SetDeposit(decimal.Zero);
			this.recordData.SetRefund(decimal.Zero);
			this.recordData.SetFee(decimal.Zero);
			this.recordData.SetSurcharge(decimal.Zero);
			this.recordData.SetRebate(decimal.Zero);
			this.recordData.SetPrice(decimal.Zero);
			if (this.actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))
			{
				this.recordData.SetLink(link);
			}
			e.Value = name;
			return;
		}
		// An unknown code sends the same key string twice, sets the error text, nulls the value
		// and marks the editor invalid, so the grid keeps the editor open on that cell.
		SendKeys.Send(StringTable.GetString2(-1716734152));
		SendKeys.Send(StringTable.GetString2(-1716734152));
		e.ErrorText = DataValidationHelpers.StringText02;
		e.Value = null;
		e.Valid = false;
	}

	private void MoveFocusOnNextKey(object sender, KeyEventArgs e)
	{
		// Keys.Next is Page Down. It moves focus to CustomerNameEdit, and the key is not marked
		// handled.
		if (e.KeyCode == Keys.Next)
		{
			this.CustomerNameEdit.Focus();
		}
	}

	private void RecalculateOnCellChange(object sender, CellValueChangedEventArgs e)
	{
		string itemCode = string.Empty;
		string fieldName = string.Empty;
		try
		{
			// If a value cannot be read or converted, itemCode stays empty and the handler exits
			// without recalculating.
			itemCode = Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
			Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070175)));
			fieldName = this.gridView.FocusedColumn.FieldName;
		}
		catch (Exception)
		{
		}
		if (itemCode.Equals(string.Empty))
		{
			return;
		}
		// Recalculation runs only when the focused column is the price-type column. The new price
		// type is taken from e.Value.
		if (fieldName.Equals(StringTable.GetString2(-1716729448)))
		{
			string priceType = e.Value.ToString();
			decimal price = this.priceCalculator.GetBasePrice(itemCode, priceType, this.TypeCombo.Text, Convert.ToDecimal(this.TaxRateEdit.EditValue));
			// The base price is rounded to the configured number of decimals. For example, 12.3456
			// with 2 decimals becomes 12.35.
			price = Math.Round(price, Settings2.DecimalPlaces);
			this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
			decimal netAmount = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
			decimal discount = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
			string discountText = Convert.ToString(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
			// The line total applies the row's stored discount and discount mode to its net
			// amount. The net amount is read only after the new price has been written.
			decimal total = this.priceCalculator.ApplyRate(netAmount, discount, discountText);
			this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), total);
			// The factor is the number of base units in one unit of the chosen price type.
			decimal factor = this.priceCalculator.ConvertToBaseUnits(itemCode, priceType, decimal.One);
			this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), factor);
		}
	}

	private void OnFormActivated(object sender, EventArgs e)
	{
		base.KeyPreview = true;
		// refreshPending holds back a totals recalculation until the form is active again. It is
		// cleared afterwards so the recalculation runs once each time the flag is set.
		if (this.refreshPending)
		{
			this.RecalculateTotals();
			this.refreshPending = false;
		}
	}

	private void OnRowObjectChanged(object sender, RowObjectEventArgs e)
	{
		this.RecalculateTotals();
	}

	private void ReloadSettings(object sender, EventArgs e)
	{
		this.HandleFlaggedRefresh(null, null);
	}

	private void EditLayoutSettings(object sender, EventArgs e)
	{
		// The dialog opens with calcMode and labelTotal, and its options are disabled. On
		// acceptance, totals are recomputed with the new mode before ResetState.
		ChoiceDialog2 dialog = new ChoiceDialog2(false);
		dialog.SetSelectedValue(this.calcMode);
		dialog.SetEditedText(this.labelTotal);
		dialog.SetOptionsEnabled(false);
		if (dialog.ShowAndGetResult() == 1)
		{
			this.calcMode = dialog.GetSelectedValue();
			this.labelTotal = dialog.GetEditedText();
			this.RecalculateTotals();
			this.ResetState();
		}
	}

	private void SuppressSpinFirst(object sender, SpinEventArgs e)
	{
		// Marking the spin event handled stops the editor from changing its value through spin
		// buttons or keys. The three handlers that follow do the same.
		e.Handled = true;
	}

	private void SuppressSpinDown(object sender, SpinEventArgs e)
	{
		e.Handled = true;
	}

	private void SuppressSpinUp(object sender, SpinEventArgs e)
	{
		e.Handled = true;
	}

	private void SuppressSpinWheel(object sender, SpinEventArgs e)
	{
		e.Handled = true;
	}

	private void BlockPopupMenu(object sender, PopupMenuShowingEventArgs e)
	{
		// Setting Allow to false stops the grid's context menu from opening.
		e.Allow = false;
	}

	private void LoadHeaderFromTemplate(object sender, EventArgs e)
	{
		DataTable lines = (DataTable)this.gridControl.DataSource;
		// A header can be copied from a template only into a new document that has no lines yet.
		// Edit mode and a non-empty grid are both refused with a message.
		if (this.currentStatus == BeepPlayer.ViewMode.Edit)
		{
			MessageBox.Show(StringTable.GetString2(-1717049861), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		if (lines.Rows.Count > 0)
		{
			MessageBox.Show(StringTable.GetString2(-1717051367), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		RecordBrowserForm3 browser = new RecordBrowserForm3(StringTable.GetString2(-1716780412));
		if (browser.ShowSelectionDialog() == 1)
		{
			// On selection, the id, code and name fill the search, customer and action editors.
			// Grid lines are not touched.
			this.SearchTextEdit.EditValue = browser.GetSelectedId();
			this.CustomerLookUp.EditValue = browser.GetSelectedCode();
			this.actionCombo.EditValue = browser.GetSelectedName();
		}
	}

	private void CopyRecord(object sender, EventArgs e)
	{
		if (this.SearchTextEdit.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1717050133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		// The picker needs non-blank search text. Its result name becomes itemId, which
		// AddLineItem uses for both the duplicate check and the query parameter.
		RecordPickerForm3 picker = new RecordPickerForm3(this.SearchTextEdit.Text, this.currentUser);
		if (picker.ShowAndGetResult() == 1)
		{
			this.AddLineItem(picker.GetResultKey(), picker.GetResultName());
		}
	}

	private void AddLineItem(string itemKey, string itemId)
	{
		// A line whose identifier is already in ItemsTable is refused with a message, so each item
		// appears at most once.
		if (BeepPlayer.FindRowIndex(this.ItemsTable, StringTable.GetString2(-1717148736), itemId) > -1)
		{
			MessageBox.Show(StringTable.GetString2(-1717050204), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		this.postgresAccess.Prepare(StringTable.GetString2(-1717050460));
		this.postgresAccess.AddParameter(StringTable.GetString2(-1716572510), itemId);
		DataTable result = null;
		// A nonzero return from Fill ends the method: no row is added and totals are not
		// recalculated. A null result with a zero return skips the add but still recalculates
		// totals.
		if (this.postgresAccess.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
		{
			return;
		}
		if (result != null)
		{
			this.itemCount++;
			// Line numbers follow the current row count. For example, with 3 rows the new line is
			// number 4.
			int lineNumber = BeepPlayer.GetRowCount(this.ItemsTable) + 1;
			string separator = StringTable.GetString2(-1716780676);
			// The key joins the currency, the current tick count and the running itemCount with
			// separators. The counter keeps two lines added within the same tick distinct.
			string lineKey = separator + this.CurrencyEdit.Text + separator + DateTime.Now.Ticks.ToString() + separator + this.itemCount.ToString();
			DataRow source = result.Rows[0];
			string unit = BeepPlayer.ToText(source[StringTable.GetString2(-1716776633)]);
			DataRow row = this.ItemsTable.NewRow();
			row[StringTable.GetString2(-1716777419)] = lineKey;
			row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
			row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716606064)]);
			row[StringTable.GetString2(-1716776633)] = unit;
			row[StringTable.GetString2(-1716760493)] = lineNumber;
			row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729436)]);
			row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716748054)]);
			row[StringTable.GetString2(-1716757834)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716757834)]);
			row[StringTable.GetString2(-1716729461)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729461)]);
			// The new line starts with a quantity of 1. Its net amount is computed for one unit
			// from the source price and its second amount, with zero for the other three inputs.
			row[StringTable.GetString2(-1716760397)] = 1;
			row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729448)]);
			row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716729579)]);
			row[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716684197)]);
			row[StringTable.GetString2(-1716738430)] = DataValidationHelpers.CalculateNetAmount(decimal.One, BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716684197)]), decimal.Zero, decimal.Zero, decimal.Zero);
			row[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716697616)]);
			row[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717063451)]);
			// The duplicate-check column is filled from a different source column, so later
			// duplicate checks compare against that source field.
			row[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716732746)]);
			this.ItemsTable.Rows.Add(row);
		}
		this.RecalculateTotals();
	}

	private void RefreshAndSave(object sender, EventArgs e)
	{
		// New-row state is updated before ResetState runs.
		this.UpdateNewRowState();
		this.ResetState();
	}

	private void UpdateColumnVisibility(object sender, EventArgs e)
	{
		// There are three cases. For the first action text, the notes column is shown directly
		// after the total column (a total at index 5 puts notes at 6) and TaxEdit is locked. For
		// the second action text, notes are hidden and TaxEdit is enabled. For any other text,
		// both are hidden or locked.
		if (this.actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))
		{
			this.NotesColumn.Visible = true;
			this.TaxEdit.Enabled = false;
			int totalIndex = this.TotalColumn.VisibleIndex;
			this.NotesColumn.VisibleIndex = totalIndex + 1;
		}
		else if (this.actionCombo.Text.Equals(StringTable.GetString2(-1716536163)))
		{
			this.NotesColumn.Visible = false;
			this.TaxEdit.Enabled = true;
			if (this.actionType.Equals(StringTable.GetString2(-1716766763)))
			{
				// GetRate writes its message into errorMessage. ApplyReferenceValue later uses
				// that message as the amount dialog's mode.
				this.TaxEdit.EditValue = this.priceCalculator.GetRate(this.CurrencyEdit.Text, out this.errorMessage);
			}
			else
			{
				this.TaxEdit.EditValue = this.defaultValue;
			}
		}
		else
		{
			this.NotesColumn.Visible = false;
			this.TaxEdit.Enabled = false;
		}
		// Row values are reset in all three cases, after the columns and tax settings change.
		this.ResetRowValues();
	}

	private void SaveAndRefresh(object sender, EventArgs e)
	{
		// Totals are recomputed before ResetState.
		this.RecalculateTotals();
		this.ResetState();
	}

	private void CheckCodeMatches(object sender, EventArgs e)
	{
		this.codeEdit.Text.Trim().Equals(this.documentNumber);
	}

	private void OnFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
	{
	}

	private void CaptureSelectedProduct(object sender, EventArgs e)
	{
		// The customer lookup's current value is stored in remarks.
		this.remarks = this.CustomerLookUp.EditValue.ToString();
	}

	private void UpdateColumnEditability(object sender, FocusedRowChangedEventArgs e)
	{
		// The item name can be edited only on the new-item row. Existing rows keep the name set by
		// the lookup.
		if (e.FocusedRowHandle < 0)
		{
			this.ItemNameColumn.OptionsColumn.AllowEdit = true;
			return;
		}
		this.ItemNameColumn.OptionsColumn.AllowEdit = false;
	}

	private void NormalizeCellValue(object sender, CustomRowCellEditEventArgs e)
	{
		string fieldName = e.Column.FieldName;
		int rowHandle = e.RowHandle;
		object cellValue = e.CellValue;
		// Empty cells are left alone. Non-empty values in the quantity and amount columns are
		// corrected and written back to the grid.
		if (cellValue == null || cellValue == DBNull.Value)
		{
			return;
		}
		if (fieldName.Equals(StringTable.GetString2(-1716760397)))
		{
			decimal quantity = Convert.ToDecimal(cellValue);
			// For a quantity of zero or less: when Settings2.CaptionKey matches a set value, zero
			// becomes 1. Any negative quantity is then made positive. For example, -3 becomes 3,
			// and 0 becomes 1 only under that setting; otherwise 0 stays 0.
			if (quantity <= decimal.Zero)
			{
				if (Settings2.CaptionKey.Equals(StringTable.GetString2(-1716766739)))
				{
					if (quantity == decimal.Zero)
					{
						quantity = decimal.One;
					}
					this.gridView.SetRowCellValue(rowHandle, fieldName, quantity);
				}
				if (quantity < decimal.Zero)
				{
					quantity = Math.Abs(quantity);
					this.gridView.SetRowCellValue(rowHandle, fieldName, quantity);
				}
			}
		}
		else if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)) || fieldName.Equals(StringTable.GetString2(-1716697616)))
		{
			decimal amount = Convert.ToDecimal(cellValue);
			// Negative values in the price, second amount and discount columns are made positive.
			// For example, -12.50 becomes 12.50.
			if (amount < decimal.Zero)
			{
				amount = Math.Abs(amount);
				this.gridView.SetRowCellValue(rowHandle, fieldName, amount);
			}
		}
	}

	private void EditProductNote(object sender, EventArgs e)
	{
		// The dialog opens with the current contact name, currency and customer. On acceptance,
		// the chosen account replaces contactName. isNew is set after ResetState, so its value is
		// kept whatever ResetState does.
		LedgerBalanceDialog dialog = new LedgerBalanceDialog(StringTable.GetString2(-1717072542), this.contactName, this.CurrencyEdit.EditValue.ToString(), this.CustomerLookUp.EditValue.ToString());
		if (dialog.ShowForResult() == 1)
		{
			this.contactName = dialog.ReadSelectedAccount();
			this.ResetState();
			this.isNew = true;
		}
	}

	private void HandleLineCellClick(object sender, RowCellClickEventArgs e)
	{
		decimal netAmount = decimal.Zero;
		decimal discount = decimal.Zero;
		string discountText = string.Empty;
		string fieldName;
		try
		{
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
		// Only clicks on the discount column open the amount dialog. If a cell value cannot be
		// read, the dialog opens with zero amounts and an empty mode.
		if (fieldName == StringTable.GetString2(-1716697616))
		{
			try
			{
				discountText = this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
				netAmount = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
				discount = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
			}
			catch (Exception)
			{
			}
			AmountDialog dialog = new AmountDialog();
			dialog.SetMode(discountText);
			dialog.SetAmount(discount);
			if (dialog.ShowAndGetResult() == 1)
			{
				discountText = dialog.GetMode();
				discount = dialog.GetAmount();
				// The new total is computed from the net amount read before the dialog opened. The
				// discount is written to two columns, and totals are recomputed only after all
				// cells are updated.
				decimal total = this.priceCalculator.ApplyRate(netAmount, discount, discountText);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), discountText);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), discount);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480), discount);
				this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), total);
				this.RecalculateTotals();
			}
		}
	}

	private void ApplyReferenceValue(object sender, EventArgs e)
	{
		decimal amount = Convert.ToDecimal(this.TaxEdit.EditValue);
		AmountDialog dialog = new AmountDialog();
		// The dialog mode comes from errorMessage, which GetRate may have set. On acceptance, the
		// new mode is stored back and the amount goes into TaxEdit before ClampRateAndRecalc runs.
		dialog.SetMode(this.errorMessage);
		dialog.SetAmount(amount);
		if (dialog.ShowAndGetResult() == 1)
		{
			this.errorMessage = dialog.GetMode();
			this.TaxEdit.EditValue = dialog.GetAmount();
			this.ClampRateAndRecalc(null, null);
		}
	}

	private void HandleNoOp2(object sender, EventArgs e)
	{
	}
}

#pragma warning restore 1591
