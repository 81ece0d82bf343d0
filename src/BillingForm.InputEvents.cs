/*
 * Event handlers for a billing form that holds header edits and a DevExpress grid of item rows. A
 * new grid row sets isPrintable in OnInitNewRow. OnValidateEditor accepts a typed item code only
 * while that flag is set, resolves it through recordLookup and copies the result into
 * sessionState. OnValidateRow then normalizes the quantity and clears the flag. Header edits make
 * their values non-negative and call RecalculateTotals or RecalculatePrices, while many other
 * handlers only call ResetPendingState or set the status bar text. OnFormKeyDown maps function
 * keys to commands, and each command runs only if its button is enabled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Ionic.Zip;

public sealed partial class BillingForm : XtraForm
{
	/// <summary>
	/// Recomputes a row's prices when its 품명 cell changes. fieldName is set only when the changed
	/// column is the focused one, so a change event for any other column leaves it empty and skips
	/// the price block. That includes any events the SetRowCellValue calls below may raise.
	/// </summary>
	private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
        String itemCode = string.Empty;
        String itemName = string.Empty;
        String fieldName = string.Empty;
        decimal supplyPrice = 0;

        // A failed read leaves itemCode empty, so the handler returns before recalculating
        // anything.
        try
        {
            itemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, "품번"));
            fieldName = e.Column == gridView.FocusedColumn ? e.Column.FieldName : string.Empty;
        }
        catch (Exception)
        {                
        }

        // Rows with no item code return here, so RecalculateTotals is not reached for them.
        if (itemCode.Equals(string.Empty)) return;

        // Editing 품명 marks the form as changed and clears isValid before the row's prices are
        // rebuilt.
        if (fieldName.Equals("품명"))
        {
            this.isChanged = true;
            isValid = false;
            itemName = e.Value.ToString();
            // The supply price comes from the item code, the new name, the payment terms text and
            // the rate, and is then rounded to Settings2.DecimalPlaces. For example, 1234.567
            // becomes 1234.57 with two places.
            supplyPrice = calculator.GetSupplyPrice(itemCode, itemName, paymentTerms.Text, Convert.ToDecimal(rateEdit.EditValue));
            supplyPrice = Math.Round(supplyPrice, Settings2.DecimalPlaces);
            gridView.SetRowCellValue(e.RowHandle, "공급가", supplyPrice);
            gridView.SetRowCellValue(e.RowHandle, "세구분", "001");
           
            // These cells are read back after 공급가 and 세구분 were written, so the supply total is
            // built from the row's current percent, tax amount and VAT flag.
            decimal percent = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, "백분율"));
            decimal taxAmount = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, "세액"));
            string vatIncluded = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, "부가세포함"));
            decimal supplyTotal = calculator.GetSupplyTotal(percent, taxAmount, vatIncluded);
            gridView.SetRowCellValue(e.RowHandle, "공급대가", supplyTotal);
            // The unit price is looked up for a quantity of 1 and stored in 단가.
            decimal unitPrice = calculator.GetPrice(itemCode, itemName, 1);
            gridView.SetRowCellValue(e.RowHandle, "단가", unitPrice);
        }

        // Runs for every change on a row that has an item code, not only for 품명 edits.
        RecalculateTotals();
	}
	/// <summary>
	/// Normalizes a row before it is committed. The quantity is always written back as
	/// non-negative, and rows with tax type "NON" get whole quantities.
	/// </summary>
	private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
	{
        decimal quantity = 0;
        decimal supplyPrice = 0;
        decimal taxAmount = 0;
        String taxType = string.Empty;
        String itemCode = string.Empty;
        String vatIncluded = String.Empty;
        String percentText = string.Empty;
        decimal unitPrice = 0;

        // If a conversion throws, the remaining reads are skipped and those locals keep their
        // defaults of zero or empty.
        try
        {
            quantity = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, "수량"));
            supplyPrice = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, "공급가"));
            taxAmount = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, "세액"));
            taxType = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, "세구분"));
            itemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, "품번"));
            Convert.ToString(gridView.GetRowCellValue(e.RowHandle, "품명"));
            vatIncluded = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, "부가세포함"));
            percentText = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, "백분율"));
            unitPrice = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, "단가"));
        }
        catch (Exception)
        {                
        }

        // A row without an item code gets an Escape keystroke and is marked invalid. The steps
        // below still run for it.
        if (itemCode.Equals(string.Empty))
        {
            System.Windows.Forms.SendKeys.Send("{ESC}");
            e.Valid = false;
        }

        // For "NON" rows the quantity is floored before the sign is removed, so -2.5 becomes -3
        // and then 3, and 2.7 becomes 2.
        if (taxType.Equals("NON"))
		{
			quantity=Math.Floor(quantity);
            // Only a row begun through OnInitNewRow opens the entry dialog. The amount passed is
            // unitPrice × quantity, for example 1500 × 2 = 3000.
            if (this.isPrintable)
			{
                decimal amount = unitPrice * quantity;
                decimal price = calculator.GetPrice(supplyPrice, amount);
                CodeEntryForm entryForm = new CodeEntryForm(itemCode, vatIncluded, null, amount, this.defaultGroup, percentText, price, this.miscTable);
                entryForm.ShowDialog();
			}
		}
		// Applies to every row, so a quantity of -3 is stored as 3.
		quantity=Math.Abs(quantity);
        gridView.SetRowCellValue(e.RowHandle, "수량", quantity);
        this.ApplyColumnFocus(true);
        this.isInitialized=false;
        // A negative handle is the grid's new-item row, and editableColumn becomes editable again
        // for it.
        if (e.RowHandle < 0)
		{
            editableColumn.OptionsColumn.AllowEdit = true;
		}
        // Cleared here so the next row must pass through OnInitNewRow again before
        // OnValidateEditor accepts an item code.
        this.isPrintable=false;
	}
	/// <summary>
	/// Validates typed item codes in the 품번 column only. It resolves the code through recordLookup,
	/// stores the item details in sessionState, and writes the resolved code back into the editor.
	/// </summary>
	private void OnValidateEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
	{
        String inputCode = String.Empty;
        int result = -1;
        String fieldName = String.Empty;
        String itemCode = String.Empty;
        String itemName = String.Empty;
        String itemSpec = String.Empty;
        String itemUnit = String.Empty;
        String barcode = String.Empty;
        String groupName = String.Empty;
        String taxCode = String.Empty;
        String priceText = String.Empty;
        String priceNote = String.Empty;
        decimal stockQuantity = 0;
        decimal salePrice = 0;

        try
        {
            fieldName = gridView.FocusedColumn.FieldName;
        }
        catch (Exception)
        {                
        }

        if (fieldName.Equals("품번"))
        {
            try
            {
                inputCode = e.Value.ToString();
            }
            catch (Exception)
            {                    
            }
            // Empty input returns without setting e.Valid, so the editor keeps its default
            // validity.
            if (inputCode.ToString().Equals(string.Empty)) return;
            inputCode = inputCode.Trim();
            // Codes can only be typed on a row started through OnInitNewRow. Any other row is
            // rejected with StringText07.
            if (!this.isPrintable)
            {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                return;
            }

            // The first call only stores the category as the picker's scope, and result is
            // reset to -1 right after. If neither group matches below, result stays -1 and the
            // input is rejected.
            recordLookup.SetScopeCode(categoryCombo.EditValue.ToString());
            result = -1;

            // The lookup depends on defaultGroup. The group-02 aliases use LoadItemByTextAlt with
            // an empty prefix, which also returns a price note. The group-05 aliases use
            // LoadItemByText with "SP".
            if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
                result = recordLookup.LoadItemByTextAlt(string.Empty, inputCode, pictureEdit, previewLabel, ref itemCode, ref itemName, ref itemSpec, ref itemUnit, ref stockQuantity, ref taxCode, customerLookup.EditValue.ToString(), ref barcode, BeepPlayer.SearchMode.None, this.isBusy, ref groupName, ref priceText, ref salePrice, ref priceNote);
            else if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
                result = recordLookup.LoadItemByText("SP", inputCode, pictureEdit, previewLabel, ref itemCode, ref itemName, ref itemSpec, ref itemUnit, ref stockQuantity, ref taxCode, customerLookup.EditValue.ToString(), ref barcode, BeepPlayer.SearchMode.None, this.isBusy, ref groupName, ref priceText, ref salePrice);

            // Results 0 and 1 both count as found, and every returned field is copied into
            // sessionState.
            if (result == 0 || result == 1)
            {
                sessionState.SetItemCode(itemCode);
                sessionState.SetItemName(itemName);
                sessionState.SetItemSpec(itemSpec);
                sessionState.SetItemUnit(itemUnit);
                sessionState.SetTaxCode(taxCode);
                sessionState.SetStockQuantity(stockQuantity);
                sessionState.SetBarcode(barcode);
                sessionState.SetGroupName(groupName);
                sessionState.SetPrice(priceText);

                // When stock is zero or below, answering No cancels the edit with Escape.
                // Answering Yes keeps the item.
                if (stockQuantity <= 0 && MessageBox.Show(string.Format("{0} 품번의 수량 칸을 0으로 입력해 주십시요.", itemCode), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    System.Windows.Forms.SendKeys.Send("{ESC}");
                    e.Valid = false;
                    return;
                }

                // Only when the status combo shows that string-table entry is the lookup's sale
                // price and note stored. Otherwise the price is set to zero, after the priceText
                // value above.
                if (statusCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    sessionState.SetPrice(salePrice);
                    sessionState.SetPriceNote(priceNote);
                }
                else
                {
                    sessionState.SetPrice(0m);
                }

                // The editor value becomes the resolved item code in both branches, so the cell
                // holds the code the lookup returned rather than the raw text.
                if (result == 0)
                {
                    e.Value = itemCode;
                }
                else
                {
                    e.Value = itemCode;
                }
            }
            else
            {
                // On a failed lookup the value is cleared and StringText02 is shown.
                System.Windows.Forms.SendKeys.Send("{ESC}");
                System.Windows.Forms.SendKeys.Send("{ESC}");
                e.ErrorText = DataValidationHelpers.StringText02;
                e.Value = null;
                e.Valid = false;
            }
        }
	}
	/// <summary>
	/// Makes the shipping amount non-negative before totals are rebuilt. For example, -500 becomes
	/// 500.
	/// </summary>
	private void RefreshAmounts(object sender, System.EventArgs e)
	{
        shippingEdit.EditValue = Convert.ToDecimal(Math.Abs(Convert.ToDecimal(shippingEdit.EditValue)));
        this.RecalculateTotals();
	}
	/// <summary>
	/// Makes the discount rate non-negative, rebuilds totals, and then refreshes which amount
	/// fields are visible.
	/// </summary>
	private void ClampDiscountAndRefresh(object sender, System.EventArgs e)
	{
        discountRate.EditValue = Convert.ToDecimal(Math.Abs(Convert.ToDecimal(discountRate.EditValue)));
        this.RecalculateTotals();
        this.UpdateAmountVisibility();
	}
	/// <summary>
	/// Derives the advance percentage from the advance amount. With an advance of 250 and a gross
	/// of 1000, the percentage is 250 / 1000 × 100 = 25.
	/// </summary>
	private void UpdatePercentage(object sender, System.EventArgs e)
	{
        // The advance is rounded and made non-negative first, so the ratio below never sees a
        // negative value.
        advancePayment.EditValue = Convert.ToDecimal(Math.Round(Math.Abs(Convert.ToDecimal(advancePayment.EditValue)), Settings2.DecimalPlaces));
		decimal advance=Convert.ToDecimal(advancePayment.EditValue);
        decimal gross = Convert.ToDecimal(grossEdit.EditValue);
        if (advance > 0 && gross > 0)
		{
            decimal percent = advance / gross * 100;
            baseAmount.EditValue = percent;
		}
		else
		{
            // A zero advance or a non-positive gross resets both fields to zero.
            baseAmount.EditValue = 0m;
            advancePayment.EditValue = 0m;
		}
        this.RecalculateTotals();
	}
	private void RefreshOnPercentChanged(object sender, System.EventArgs e)
	{
		this.UpdateAmountVisibility();
	}
	/// <summary>
	/// The inverse of UpdatePercentage: 25% of a gross of 1000 gives an advance of 250, rounded to
	/// Settings2.DecimalPlaces.
	/// </summary>
	private void ComputeAmountFromPercent(object sender, System.EventArgs e)
	{
        baseAmount.EditValue = Convert.ToDecimal(Math.Abs(Convert.ToDecimal(baseAmount.EditValue)));
		
		decimal amount=(Convert.ToDecimal(baseAmount.EditValue) / 100) * Convert.ToDecimal(grossEdit.EditValue);
        advancePayment.EditValue = Math.Round(amount, Settings2.DecimalPlaces);
        this.RecalculateTotals();
	}
	private void ShowCurrentTime(object sender, System.EventArgs e)
	{
        // Writes only the current date, in yyyy-MM-dd form, to codeEdit2.
        codeEdit2.Text = DateTime.Now.ToString("yyyy-MM-dd");
	}
	/// <summary>
	/// Blocks closing while ValidateRows(true) returns 1. For a record being edited or created, it
	/// asks whether to save first.
	/// </summary>
	private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
        String savedCode = string.Empty;

        if (this.ValidateRows(true) == 1)
        {
            e.Cancel = true;
            return;
        }

        if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.New)
		{
            DialogResult answer = MessageBox.Show(string.Format("{0} 전표를 \n\n\n저장하고 빠져 나가시겠습니까?", codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
			{
                // Yes saves the record and still cancels this close, so the form stays open.
                this.SaveRecord(true, out savedCode);
                e.Cancel = true;
                return;
			}
            else if (answer == DialogResult.Cancel)
			{
                e.Cancel = true;
                return;
			}
            else if (answer == DialogResult.No)
            {
                // No on a new record deletes it before the close continues.
                if (this.editMode == BeepPlayer.EditMode.New)
                {
                    this.DeleteRecord(false);
                }                    
            }
		}

        // Every close that gets this far writes an audit entry and clears the status text.
        lookupService.SaveAuditEntry(this.accountCode, this.masterTable, false, string.Empty, string.Empty);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
	}
	/// <summary>
	/// Picks a source document through a group-specific dialog. When a pick is accepted,
	/// customerLookup's list is reloaded under a code, then its value and the default payment terms
	/// are set. Cancelling clears the lookup.
	/// </summary>
	private void SelectLookupItem(object sender, System.EventArgs e)
	{
        if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
        {                
            PageSelectorForm pageSelector = new PageSelectorForm();
            if (pageSelector.ShowSelectionDialog() == 1)
            {
                lookupService.LoadLookupByCode(this.customerLookup, "복사");

                this.customerLookup.EditValue = pageSelector.GetResult();
                this.paymentTerms.EditValue = lookupService.GetDefaultName(pageSelector.GetResult());
            }
            else
            {
                this.customerLookup.EditValue = string.Empty;
            }                
        }
        else if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
        {
            ItemPickerForm4 itemPicker = new ItemPickerForm4();
            if (itemPicker.ShowPicker() == 1)
            {
                lookupService.LoadLookupByCode(this.customerLookup, "붙여넣기");

                this.customerLookup.EditValue = itemPicker.GetResult();
                this.paymentTerms.EditValue = lookupService.GetDefaultName(itemPicker.GetResult());
            }
            else
            {
                this.customerLookup.EditValue = string.Empty;
            }
        }                         
	}
	/// <summary>
	/// Sets the delivery date to the document date plus the spin's day count, so 30 moves it 30
	/// days later. An exception leaves the date as it was and skips ResetPendingState.
	/// </summary>
	private void ApplyDaysOffset(object sender, System.EventArgs e)
	{			
		try
		{
            this.deliveryDateEdit.EditValue = this.documentDate.DateTime.AddDays((int)this.discountSpin.Value);
            this.ResetPendingState();
		}
        catch (Exception)
		{                
		}
	}
	/// <summary>
	/// The inverse of ApplyDaysOffset. It stores the whole-day gap between the two dates, which is
	/// negative when delivery comes before the document date.
	/// </summary>
	private void ComputeDaysOffset(object sender, System.EventArgs e)
	{			
		try
		{
            TimeSpan span = deliveryDateEdit.DateTime.Date - documentDate.DateTime.Date;               
            discountSpin.Value = Convert.ToDecimal(span.Days);
			this.ResetPendingState();
		}
        catch (Exception)
		{	                
		}
	}
	/// <summary>
	/// Shows the remainder total − paid − rounding − balance, clamped at zero. For example, 10000 −
	/// 6000 − 500 − 1000 = 2500, while 10000 − 9000 − 500 − 1000 = −500 shows 0.
	/// </summary>
	private void CalculateBalance(object sender, System.EventArgs e)
	{
        decimal total = 0;
        decimal rounding = 0;
        decimal paid = 0;
        decimal balance = 0;

        total = Convert.ToDecimal(discountEdit.EditValue);
        // Only the total is rounded. The other three amounts are used as entered.
        total = Math.Round(total, Settings2.DecimalPlaces);

        rounding = Convert.ToDecimal(roundingEdit.EditValue);
        balance = Convert.ToDecimal(balanceEdit.EditValue);
        paid = Convert.ToDecimal(marginEdit.EditValue);

        if ((total - paid - rounding - balance) > 0)
		{
            balanceText.EditValue = total - paid - rounding - balance;
		}
		else
		{
            balanceText.EditValue = 0m;
		}
        this.UpdateBalanceVisibility();
        this.ResetPendingState();
	}
	private void RefreshOnBalanceInput(object sender, System.EventArgs e)
	{
        this.ResetPendingState();
	}
	/// <summary>
	/// Only the group-02 aliases open a search, and a source document must be chosen in
	/// customerLookup first.
	/// </summary>
	private void OpenSearchDialog(object sender, System.EventArgs e)
	{
        if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
            {
                if (this.customerLookup.Text.Trim().Equals(string.Empty))
                {
                    MessageBox.Show("입고 전표번호를 먼저 선택해 주시기 바랍니다.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.customerLookup.Focus();
                    return;
                }
                ReportSearchForm2 searchForm = new ReportSearchForm2(this.customerLookup.EditValue.ToString(), this.defaultGroup);
                // A cancelled search yields an empty code, and header fields are loaded only for a
                // non-blank code.
                string code = searchForm.ShowSearch() == 1 ? searchForm.GetSelectedValue() : string.Empty;
                if (!code.Trim().Equals(string.Empty))
                {
                    this.customerCodeText.EditValue = code;
                    this.LoadHeaderFields(code);
                }
            }
	}
	private void OpenReportDialog(object sender, System.EventArgs e)
	{
		QueryResultForm resultForm=new QueryResultForm(this.accountCode, this.defaultGroup);
        // The result form is given the output name "I" before it is shown modally.
        resultForm.SetOutputName("I");
        resultForm.ShowDialog();
	}
	private void RefreshOnCommentEdit(object sender, System.EventArgs e)
	{
        this.ResetPendingState();
	}
	/// <summary>
	/// When Settings2.UseTermsLookup is on, reads the rate for the current payment terms and then
	/// rebuilds prices.
	/// </summary>
	private void ParseAmountText(object sender, System.EventArgs e)
	{			
		if (Settings2.UseTermsLookup)
		{
            decimal rate = 0;
            string unused = string.Empty;
            // The phone and city fields are filled directly by reference. Both unwanted outputs go
            // into the same discarded variable.
            lookupService.ReadRateInfo(this.paymentTerms.Text, ref rate, ref this.phone, ref unused, ref this.city, ref unused);
            this.rateEdit.EditValue = rate;
            this.RecalculatePrices();
		}			
	}
	private void RefreshOnLeave(object sender, System.EventArgs e)
	{
		this.ResetPendingState();
	}
	private void RefreshOnEnter(object sender, System.EventArgs e)
	{
		this.ResetPendingState();
	}
	/// <summary>
	/// Fills header fields from the document chosen in customerLookup. defaultStatus,
	/// defaultAmount, defaultOption and taxCode are assigned directly as out arguments.
	/// </summary>
	private void LoadRecordFields(object sender, System.EventArgs e)
	{
        string description = string.Empty;
        string code = string.Empty;
        string terms = string.Empty;
        string status = string.Empty;
        string extra = string.Empty;
        int days = 0;
        decimal amount = 0;

        lookupService.ReadDocumentInfoWithType(this.customerLookup.EditValue.ToString(), out code, out description, out terms, out status, out extra, out days, out amount, out this.defaultStatus, out this.defaultAmount, out this.defaultOption, out this.taxCode);

        this.paymentTerms.EditValue = terms;
        this.infoMemo.Text = description;
        this.statusCombo.EditValue = status;
        this.currentCode = code;

        // UpdateEditState runs only when the status combo's value reads back equal to the status
        // that was assigned.
        if (this.statusCombo.EditValue != null && this.statusCombo.EditValue.ToString().Equals(status)) this.UpdateEditState(null, null);

        discountSpin.Value = Convert.ToDecimal(days);
        
		this.ResetPendingState();
	}
	/// <summary>
	/// A rate of zero or below is forced to 1 before prices are rebuilt. For example, 0 becomes 1.
	/// </summary>
	private void OnRateChanged(object sender, System.EventArgs e)
	{
        if (Convert.ToDecimal(rateEdit.EditValue) <= 0)
		{
            rateEdit.EditValue = 1m;
		}			
		this.RecalculatePrices();
		this.ResetPendingState();
	}
	private void RefreshOnTextChanged(object sender, System.EventArgs e)
	{
		this.ResetPendingState();
	}
	private void RefreshOnDateChanged(object sender, System.EventArgs e)
	{
		this.ResetPendingState();
	}
	private void RefreshOnCheckChanged(object sender, System.EventArgs e)
	{
		this.ResetPendingState();
	}
	private void RefreshOnGridChanged(object sender, System.EventArgs e)
	{
		this.ResetPendingState();
	}
	/// <summary>
	/// Enter sends Tab in addition to the switch below. Each shortcut runs its command only if the
	/// matching button is enabled, so the keys cannot do what the toolbar disallows.
	/// </summary>
	private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
        if (e.KeyCode == Keys.Return)
		{
            System.Windows.Forms.SendKeys.Send("{TAB}");
		}

        switch (e.KeyCode)
        {
            case Keys.F9:
                if (!this.removeButton.Enabled) break;
                OnDeleteClick(null, null);
                break;

            // F11 moves focus to lotEdit even when the edit-row button is disabled.
            case Keys.F11:
                e.Handled = true;
                lotEdit.Focus();
                if (!this.secondaryButton.Enabled) break;
                OnEditRowClick(null, null);
                break;

            case Keys.F12:
                e.Handled = true;
                if (!this.primaryButton.Enabled) break;
                OnSaveClick(null, null);
                break;

	        case Keys.P:
				// Ctrl+P opens the report dialog, and P without Ctrl does nothing here.
				if (!e.Control || !this.reportButton.Enabled) return;
                OpenReportDialog(null, null);
		    	break;

			case Keys.End:
                // Ctrl+End closes the form. End alone focuses baseAmount if it is enabled.
                if (e.Control)
                {
                    this.OnCloseClick(null, null);
                    break;
                }
                if (!this.baseAmount.Enabled) break;
                this.baseAmount.Focus();
                break;

            case Keys.F7:
                if (!this.saveRowButton.Enabled) break;
                this.SaveSelectedRow(null, null);
                break;

            // Page Down toggles focus between the grid and the delivery date. Page Up always
            // returns to codeEdit.
            case Keys.Next:
                if (!this.gridControl.Focused)
                {
                    this.gridControl.Focus();
                }
                else
                {
                    this.deliveryDateEdit.Focus();
                }
                break;

            case Keys.Prior:
                this.codeEdit.Focus();
                break;
        }                      
	}
	private void OnSearchKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
        if (e.KeyCode == Keys.F3)
        {
            this.OpenSearchDialog(null, null);                
        }
	}
	/// <summary>
	/// Delete removes the grid row and is not passed on. Every other key goes to OnFormKeyDown, so
	/// the form shortcuts also work inside the grid.
	/// </summary>
	private void OnGridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
        if (e.KeyCode == Keys.Delete)
        {
            this.OnDeleteRowClick(null, null);
            return;
        }
        this.OnFormKeyDown(sender, e);
	}
	/// <summary>
	/// This and the following ShowHint handlers each put one fixed text into the status bar.
	/// Several of them share the same text.
	/// </summary>
	private void ShowHintPrimary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
	}
	private void ShowHintSecondary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
	}
	private void ShowHintTertiary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
	}
	private void ShowHintQuaternary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText50);
	}
	private void ShowHintQuinary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
	}
	private void ShowHintSenary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
	}
	/// <summary>
	/// Turning KeyPreview off stops the form's shortcut handling from seeing keys while this
	/// control has focus.
	/// </summary>
	private void DisableKeyPreviewAndShowHint(object sender, System.EventArgs e)
	{
        this.KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
	}
	/// <summary>
	/// Restores KeyPreview. If isReadOnly is set, totals are rebuilt once and the flag is cleared.
	/// </summary>
	private void EnableKeyPreviewAndRefresh(object sender, System.EventArgs e)
	{
        this.KeyPreview = true;
        if (this.isReadOnly)
		{
            RecalculateTotals();
            this.isReadOnly = false;
		}
	}		
	private void ShowHintSeptenary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
	}
	private void ShowHintOctonary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
	}
	private void ShowHintNonary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText43);
	}
	/// <summary>
	/// Besides the hint, this also runs EditReference with the same arguments.
	/// </summary>
	private void ShowHintDenaryAndRefresh(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
        EditReference(sender, e);
	}
	private void ShowHintUndenary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
	}
	private void ShowHintDuodenary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
	}
	private void ShowHintTredenary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText45);
	}
	private void ShowHintQuattuordenary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	private void ShowHintQuindenary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	private void ShowHintSexdenary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	private void ShowHintSeptendenary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	private void ShowHintOctodenary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}

	#region MOUSE LEAVE
    /// <summary>
    /// Each of these handlers clears the status bar text.
    /// </summary>
    private void ClearStatusMessage(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void ClearStatusNotice(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void ClearStatusAlert(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void ClearStatusInfo(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void ClearStatusPrompt(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    #endregion MOUSE 
	
	private void ShowHintGridRefresh(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
	}
	private void ShowHintGridSummary(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
	}
	private void ShowHintGridTotals(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText47);
	}
	private void ShowHintGridFooter(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText48);
	}
	private void ShowHintGridHeader(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
	}
	private void ShowHintGridFilter(object sender, System.EventArgs e)
	{
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
	}
	/// <summary>
	/// This and the EditFieldGroup handlers below each open a LookUpDialog with a label and the
	/// current value. A result of 1 stores the selection and calls ResetPendingState; any other
	/// result leaves the field unchanged.
	/// </summary>
	private void EditFieldGroupA(object sender, System.EventArgs e)
	{
        LookUpDialog dialog = new LookUpDialog("거래처 명", this.addressLine1);
		if (dialog.ShowAndGetResult() == 1)
		{
            this.addressLine1 = dialog.GetSelectedValue();
            this.ResetPendingState();
		}
	}
	private void EditFieldGroupB(object sender, System.EventArgs e)
	{
        LookUpDialog dialog = new LookUpDialog("담당자 명", this.addressLine2);
		if (dialog.ShowAndGetResult() == 1)
		{
            this.addressLine2 = dialog.GetSelectedValue();
            this.ResetPendingState();
		}
	}
	private void EditFieldGroupC(object sender, System.EventArgs e)
	{
        LookUpDialog dialog = new LookUpDialog("전화번호", this.postalCode);
        if (dialog.ShowAndGetResult() == 1)
        {
            this.postalCode = dialog.GetSelectedValue();
            this.ResetPendingState();
        }
	}
	private void EditFieldGroupD(object sender, System.EventArgs e)
	{
        LookUpDialog dialog = new LookUpDialog("태그번호", this.city);
		// This dialog alone is also given a filter text before it is shown.
		dialog.SetFilterText(DataValidationHelpers.GetSelectedModeLabel());
		if (dialog.ShowAndGetResult() == 1)
		{
            this.city = dialog.GetSelectedValue();
            this.ResetPendingState();
		}
	}
	private void EditFieldGroupE(object sender, System.EventArgs e)
	{
        LookUpDialog dialog = new LookUpDialog("수신인 이메일", this.phone);
		if (dialog.ShowAndGetResult() == 1)
		{
            this.phone = dialog.GetSelectedValue();
            this.ResetPendingState();
		}
	}
	private void EditFieldGroupF(object sender, System.EventArgs e)
	{
        LookUpDialog dialog = new LookUpDialog("팩스번호", this.taxNumber);
		if (dialog.ShowAndGetResult() == 1)
		{
            this.taxNumber = dialog.GetSelectedValue();
            this.ResetPendingState();
		}
	}
	/// <summary>
	/// NoAction suppresses the grid's own handling of an invalid row, so the only feedback is what
	/// the validation handlers set.
	/// </summary>
	private void OnInvalidRow(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
	{
        e.ExceptionMode = ExceptionMode.NoAction;
	}
	/// <summary>
	/// Marks whether the row being started is the new-item row. That flag is what OnValidateEditor
	/// checks before it accepts an item code.
	/// </summary>
	private void OnInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
	{
        String fieldName = string.Empty;
        fieldName = gridView.FocusedColumn.FieldName;

        if (e.RowHandle < 0)
        {
            // The flag is set only once per new row. ApplyColumnFocus(false) runs only when focus
            // is on the 품번 column at that moment.
            if (!this.isPrintable)
            {
                if (fieldName.Equals("품번"))
                {
                    this.ApplyColumnFocus(false);
                }
                this.isPrintable = true;
            }
        }
        else
        {
            // A real row handle clears the flag, so codes typed there are rejected.
            this.isPrintable = false;
        }
	}
	private void OnEditorKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
        // Page Down inside this editor jumps to the delivery date.
        if (e.KeyCode == Keys.Next)
		{
            deliveryDateEdit.Focus();
		}
	}
	private void RefreshOnRowObject(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
	{
        this.RecalculateTotals();
	}
	private void RefreshOnDetailChanged(object sender, System.EventArgs e)
	{
        // Recomputes the advance amount from the current percentage whenever the detail changes.
        this.ComputeAmountFromPercent(null, null);
	}
	/// <summary>
	/// Edits calculationMode and email together in one dialog. Accepting stores both and rebuilds
	/// totals.
	/// </summary>
	private void EditTermsDialog(object sender, System.EventArgs e)
	{
        ChoiceDialog2 dialog = new ChoiceDialog2(false);
		dialog.SetSelectedValue(this.calculationMode);
		dialog.SetEditedText(this.email);
		if (dialog.ShowAndGetResult() == 1)
		{
			this.calculationMode=dialog.GetSelectedValue();
			this.email=dialog.GetEditedText();
			this.RecalculateTotals();
			this.ResetPendingState();
		}
	}
	/// <summary>
	/// These four spin handlers mark the spin event as handled, so the spin actions do not change
	/// the value.
	/// </summary>
	private void OnSpinUpHandled(object sender, SpinEventArgs e)
	{
		e.Handled=true;
	}
	private void OnSpinDownHandled(object sender, SpinEventArgs e)
	{
		e.Handled=true;
	}
	private void OnSpinFirstHandled(object sender, SpinEventArgs e)
	{
		e.Handled=true;
	}
	private void OnSpinLastHandled(object sender, SpinEventArgs e)
	{
		e.Handled=true;
	}

	/// <summary>
	/// Needs view access before it does anything. It then opens the memo form for the first
	/// selected row's item code.
	/// </summary>
	private void OpenDetailDialog(object sender, System.EventArgs e)
	{
        if(!bootstrapper.HasAccess("(품번) 필드의 메모를 수정하는 화면을 엽니다.",Bootstrapper.AccessLevel.View,true))
		{
			return;
		}
        Int32 rowHandle = -1;
        String itemCode = string.Empty;
        try
        {
            // With no selected row the index throws, itemCode stays empty, and the method returns
            // below.
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, "품번").ToString();
        }
        catch (Exception)
        {				
        }
        if (itemCode.Equals(string.Empty))
        {
            return;
        }
        DetailForm memoForm = new DetailForm(itemCode);
        memoForm.ShowDialog();
	}
	private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
        // Disables the grid's built-in context menu.
        e.Allow=false;
	}
	private void ResizeLayout(object sender, System.EventArgs e)
	{
        try
        {
            // Stretches the memo from its left edge up to the notes panel, leaving a 10-pixel gap.
            // With a form width of 1000, a left of 100 and a notes width of 200, the memo becomes
            // 690 wide.
            infoMemo.Width = this.Width - infoMemo.Left - notesPanel.Width - 10;
            // The archive button is placed 90 pixels in from the memo's right edge, at a fixed y
            // of 15.
            archiveButton.Location = new System.Drawing.Point(infoMemo.Right - 90, 15);
        }
        catch (Exception)
        {
        }
	}
}
