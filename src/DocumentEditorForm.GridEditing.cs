/*
 * Drives cell editing in the line-item grid of a document form, keeping each row's price, net
 * amount, tax and row-state cells consistent as the user edits. OnEditorValidating runs first for
 * the code column. It looks the entered code up through lookupService and parks the results in
 * settingsStore. When the code cell then changes, OnCellValueChanged reads those values back and
 * clears the store with ResetValues. It then prices the line through calculator and fills the
 * row's cells. Later quantity, discount, rate or unit edits recompute net and tax from the row's
 * own cells. OnValidateRow normalises signs and clears the shared isLoaded flag, which
 * OnEditorValidating requires to be set before it accepts any code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class DocumentEditorForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Branches on the edited column's field name. Every path, including edits that match no
    /// branch, ends by recomputing totals and setting hasChanges. A row's state cell moves between
    /// two marker strings: GetString2(-1716734726) for a row whose code was entered while the state
    /// was empty, and GetString2(-1716734730) for later edits. Later edits never overwrite the
    /// first marker.
    /// </summary>
    private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        // The edited value is kept here for the quantity, discount and rate branches, which use it
        // instead of re-reading the cell.
        object newValue = e.Value;
        // Locals start at zero or empty, so a read that throws inside a try block leaves a defined
        // default. discount2, discount3 and discount4 are never assigned here, so only the first
        // discount reaches the net-amount calculation.
        decimal rate = 0M;
        decimal price = 0M;
        string taxType = string.Empty;
        decimal quantity = 0M;
        decimal netAmount = 0M;
        string rowState = string.Empty;
        decimal taxAmount = 0M;
        decimal discount = 0M;
        string unit = string.Empty;
        string itemCode = string.Empty;
        string description = string.Empty;
        int lineNumber = 0;
        string itemName = string.Empty;
        string status = string.Empty;
        string comment = string.Empty;
        string notes = string.Empty;
        string phone = string.Empty;
        string fax = string.Empty;
        string unit2 = string.Empty;
        decimal deposit = 0M;
        decimal rebate = 0M;
        string lineKey = string.Empty;
        decimal discount2 = 0M;
        decimal discount3 = 0M;
        decimal discount4 = 0M;
        decimal discountValue = 0M;
        decimal unitFactor = 0M;
        try
        {
            // A null state cell makes ToString throw. The catch leaves rowState empty, which the
            // code branch below treats as a row with no state yet.
            rowState = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (System.Exception)
        {
        }

        // Code column: every attribute comes from settingsStore, which OnEditorValidating filled
        // during the successful lookup that preceded this change.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            itemCode = settingsStore.GetName();
            itemName = settingsStore.GetReference();
            unit = settingsStore.GetCategory();
            status = settingsStore.GetStatus();
            price = settingsStore.GetDiscount();
            description = settingsStore.GetDescription();
            comment = settingsStore.GetComment();
            notes = settingsStore.GetNotes();
            fax = settingsStore.GetFax();
            phone = settingsStore.GetPhone();
            unit2 = settingsStore.GetCategory();
            discountValue = settingsStore.GetDiscount();
            deposit = settingsStore.GetDeposit();
            rebate = settingsStore.GetRebate();
            discount = settingsStore.GetRefund();
            // Only the mode text GetString2(-1716946377) gets a non-zero tax rate. Every other
            // mode leaves both the rate and the tax at zero.
            if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                // defaultStatus chooses where the rate and tax type come from. The options are the
                // store's price and link values (which OnEditorValidating sets from the looked-up
                // tax and link), the form's defaultRate and fixedPriceText, a calculator lookup
                // keyed by referenceEdit.Text, or the Settings2 defaults.
                if (defaultStatus.Equals(StringTable.GetString2(-1716777903)))
                {
                    rate = settingsStore.GetPrice();
                    taxType = settingsStore.GetLink();
                }
                else if (defaultStatus.Equals(StringTable.GetString2(-1716766739)))
                {
                    rate = defaultRate;
                    taxType = fixedPriceText;
                }
                else if (defaultStatus.Equals(StringTable.GetString2(-1716766763)))
                {
                    rate = calculator.ComputeTax(referenceEdit.Text, out taxType);
                }
                else
                {
                    rate = Settings2.MinimumAmount;
                    taxType = Settings2.DefaultTaxType;
                }

                // Cleared here because the real tax is computed further down, once the price is
                // known.
                taxAmount = 0M;
            }
            else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                rate = 0M;
                taxAmount = 0M;
            }
            else
            {
                rate = 0M;
                taxAmount = 0M;
            }

            // Called only after every value has been read from the store, so each lookup feeds
            // exactly one row fill.
            settingsStore.ResetValues();
            // The new line's number is the current row count plus one, from the increment below.
            // With 3 rows, the line gets number 4.
            lineNumber = BeepPlayer.GetRowCount(gridRows);
            // Falls back to 1 only if the conversion throws, as it does for a DBNull cell. A null
            // cell converts to 0 instead.
            quantity = decimal.One;
            try
            {
                quantity = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            }
            catch (System.Exception)
            {
            }

            // The price depends on the item, customer, unit, quantity, currency and the decimal in
            // openingEdit. This is why the quantity is read before this call.
            price = calculator.ComputePrice(itemCode, customerLookup.EditValue.ToString(), unit, quantity, currencyBox.Text, System.Convert.ToDecimal(openingEdit.EditValue));
            // Math.Round uses banker's rounding by default. With 2 places, 12.3456 becomes 12.35,
            // and the midpoint 2.345 becomes 2.34.
            price = System.Math.Round(price, Settings2.DecimalPlaces);
            // On a newly entered code, tax is based on the unit price. The edit branches below
            // base it on the net amount instead.
            taxAmount = calculator.ComputeTax(price, rate, taxType);
            // The three-argument ComputePrice overload gives a per-unit factor for this item and
            // unit. OnValidateRow later multiplies it by the quantity.
            unitFactor = calculator.ComputePrice(itemCode, unit, decimal.One);
            // lineCounter is a form field that grows with every code entry. Two keys built within
            // the same clock tick therefore still differ.
            lineCounter++;
            lineNumber++;
            // The key joins the separator string, the document reference, the current tick count
            // and the counter, in that order.
            lineKey = StringTable.GetString2(-1716780676) + referenceEdit.Text + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lineCounter.ToString();
            // Only a row with no state gets the marker. A row that already carries a state keeps
            // it when its code is re-entered.
            if (rowState.Equals(string.Empty))
            {
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
            }

            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), lineKey);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), lineNumber);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discount);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), 0);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), 0);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), 0);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), rate);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), status);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), description);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), comment);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), notes);
            // This column is cleared on every code entry. Editing it later only updates the row
            // state, through its own branch below.
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), unitFactor);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), taxType);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126374), phone);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717148736), fax);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716559870), deposit);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716559853), unit2);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126426), rebate);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716704870), discountValue);
            // The entry timestamp is written only when Settings2.TrackEntryDate is on. Edits to
            // that date column afterwards just update the row state.
            if (Settings2.TrackEntryDate)
            {
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971), System.DateTime.Now);
            }

            // The column is locked once a code is set. OnValidateRow unlocks it again only for a
            // row with a negative handle.
            editableColumn.OptionsColumn.AllowEdit = false;
            // Loads the item repository's combo entries for the chosen code.
            auditLog.FillRepositoryComboFromQuery(itemRepository, itemCode);
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            // Quantity column: the rounded price is written back, then net and tax are rebuilt
            // from the row's cells. If any read throws (for example, ToString on a null code
            // cell), the rest of the block is skipped silently and earlier writes remain.
            try
            {
                price = System.Math.Round(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Settings2.DecimalPlaces);
                itemCode = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)).ToString();
                unit = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
                // The absolute value is taken so that typing -3 prices the line as 3.
                quantity = System.Math.Abs(System.Convert.ToDecimal(newValue));
                discount = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
                taxType = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
                description = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633)).ToString();
                netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, discount, discount2, discount3, discount4);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }

                // The tax uses the rate already stored on the row and the net amount just
                // computed, not the unit price.
                rate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                taxAmount = calculator.ComputeTax(netAmount, rate, taxType);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            }
            catch (System.Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
        {
            // This column carries no amounts, so editing it only marks the row as changed.
            try
            {
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception)
            {
            }
        }
        else if (!e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            // Reached for any column except the price column. A price edit triggers no net or tax
            // recompute here, only the totals call at the end.
            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716684197)))
            {
                try
                {
                    price = System.Math.Round(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Settings2.DecimalPlaces);
                    quantity = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                    // The discount is taken as an absolute value, as in the quantity branch. Net
                    // and tax follow the same order as there.
                    discount = System.Math.Abs(System.Convert.ToDecimal(newValue));
                    taxType = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
                    netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, discount, discount2, discount3, discount4);
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
                    if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                    {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                    }

                    rate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                    taxAmount = calculator.ComputeTax(netAmount, rate, taxType);
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
                }
                catch (System.Exception)
                {
                }
            }
            else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697616)))
            {
                try
                {
                    // A rate edit reuses the stored net amount, rounded, rather than rebuilding it
                    // from quantity and price.
                    netAmount = System.Math.Round(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430))), Settings2.DecimalPlaces);
                    // Negative rates are turned positive, so -15 is applied as 15.
                    rate = System.Math.Abs(System.Convert.ToDecimal(newValue));
                    taxType = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                    taxAmount = calculator.ComputeTax(netAmount, rate, taxType);
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
                    if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                    {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                    }
                }
                catch (System.Exception)
                {
                }
            }
            else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
            {
                // The date column and column GetString2(-1716605652) only affect the row-state
                // marker.
                try
                {
                    if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                    {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        // Runs after every branch, even when nothing on the row was written.
        CalculateTotals();
        hasChanges = true;
    }

    /// <summary>
    /// Applies the first discount as a percentage of the unit price, multiplies by the quantity,
    /// then takes each further positive percentage off the running result. Example: price 50,
    /// discount 10, quantity 3 gives (50 - 5) × 3 = 135. A discount2 of 10 then gives 135 - 13.5 =
    /// 121.5, which is rounded to Settings2.DecimalPlaces. A zero or negative extra discount is
    /// skipped.
    /// </summary>
    private decimal CalculateNetAmount(decimal quantity, decimal price, decimal discountPercent, decimal discount2, decimal discount3, decimal discount4)
    {
        decimal result = 0M;
        result = (price - discountPercent / new decimal(100) * price) * quantity;
        if (discount2 > decimal.Zero)
        {
            result -= discount2 / new decimal(100) * result;
        }

        if (discount3 > decimal.Zero)
        {
            result -= discount3 / new decimal(100) * result;
        }

        if (discount4 > decimal.Zero)
        {
            result -= discount4 / new decimal(100) * result;
        }

        return System.Math.Round(result, Settings2.DecimalPlaces);
    }

    /// <summary>
    /// All reads share one try block, so the first failing read leaves every later value, including
    /// unitFactor and the ValidatePrice call, at its default. A row with an empty code is marked
    /// invalid, but the method does not return early. It still normalises the row and clears
    /// isLoaded.
    /// </summary>
    private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        decimal quantity = 0M;
        decimal price = 0M;
        decimal discount = 0M;
        string itemCode = string.Empty;
        string lineKey = string.Empty;
        string status = string.Empty;
        string rowState = string.Empty;
        string unit = string.Empty;
        string groupKey = string.Empty;
        decimal unitFactor = 0M;
        try
        {
            quantity = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            price = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
            discount = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            status = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
            itemCode = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            unit = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
            lineKey = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            rowState = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
            groupKey = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717148736)));
            // The price check runs with the line key, unit, currency and the openingEdit decimal.
            // If it throws, unitFactor is never read and stays 0.
            calculator.ValidatePrice(lineKey, unit, currencyBox.Text, System.Convert.ToDecimal(openingEdit.EditValue));
            unitFactor = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
        }
        catch (System.Exception)
        {
        }

        if (itemCode.Equals(string.Empty))
        {
            DevExpress.XtraGrid.Columns.GridColumn codeColumn = gridView.Columns[StringTable.GetString2(-1716729436)];
            e.Valid = false;
            // The error is attached to the code column, and keystrokes from the string table are
            // queued to the active control.
            gridView.SetColumnError(codeColumn, DataValidationHelpers.StringText02);
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
        }

        // Rows with this status are handled in whole units. The quantity is floored, so 2.7
        // becomes 2, before the detail dialog is shown.
        if (status.Equals(StringTable.GetString2(-1716767659)))
        {
            quantity = System.Math.Floor(quantity);
            if (isLoaded)
            {
                // groupKey comes from column GetString2(-1717148736), the column the code branch
                // fills from settingsStore.GetFax().
                LoadPendingItems(groupKey);
                // The total is unitFactor times quantity. A factor of 12 and a quantity of 2 gives
                // 24, which is passed with the derived limit to the modal CodeEntryForm.
                decimal total = unitFactor * quantity;
                decimal limit = calculator.ComputePrice(price, total);
                CodeEntryForm entryForm = new CodeEntryForm(itemCode, lineKey, null, total, amountKey, rowState, limit, detailsTable);
                entryForm.ShowDialog();
            }
        }

        // Flooring happens before the absolute value, so a quantity of -2.5 becomes -3 and then 3.
        quantity = System.Math.Abs(quantity);
        price = System.Math.Abs(price);
        discount = System.Math.Abs(discount);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discount);
        SetColumnFocus(true);
        // A negative row handle covers the grid's new-item row. Only then is the column locked by
        // the code branch made editable again.
        if (e.RowHandle < 0)
        {
            editableColumn.OptionsColumn.AllowEdit = true;
        }

        // From this point, OnEditorValidating rejects code entries until isLoaded is set true
        // again.
        isLoaded = false;
    }

    /// <summary>
    /// Acts only when a code is present and the focused column, not e.Column, is the unit column. A
    /// unit change re-prices the line, rebuilds the net amount with no extra discounts, then
    /// refreshes the tax and the per-unit factor.
    /// </summary>
    private void RecalculateRow(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        string itemCode = string.Empty;
        string unit = string.Empty;
        string focusedField = string.Empty;
        decimal price = 0M;
        decimal quantity = 0M;
        try
        {
            itemCode = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            quantity = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716704870)));
            focusedField = gridView.FocusedColumn.FieldName;
        }
        catch (System.Exception)
        {
        }

        if (itemCode.Equals(string.Empty))
        {
            return;
        }

        if (focusedField.Equals(StringTable.GetString2(-1716729448)))
        {
            // The new unit is taken from the event value, because the row cell may still hold the
            // previous unit.
            unit = e.Value.ToString();
            price = calculator.ComputePrice(itemCode, customerLookup.EditValue.ToString(), unit, quantity, currencyBox.Text, System.Convert.ToDecimal(openingEdit.EditValue));
            price = System.Math.Round(price, Settings2.DecimalPlaces);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
            decimal discount = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            decimal netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, discount, 0M, 0M, 0M);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
            decimal rate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
            string taxType = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
            // The net amount is rebuilt from the new price, and the tax is recomputed from it.
            decimal taxAmount = calculator.ComputeTax(netAmount, rate, taxType);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            // The factor is refreshed so that OnValidateRow's unit total reflects the new unit.
            decimal unitFactor = calculator.ComputePrice(itemCode, unit, decimal.One);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), unitFactor);
        }
    }

    /// <summary>
    /// Adds column GetString2(-1716738430), the one the grid writes net amounts into, across every
    /// detailsTable2 row whose GetString2(-1717117305) value matches the key exactly
    /// (case-sensitive). No matching rows gives 0.
    /// </summary>
    private decimal SumRowsByKey(string key)
    {
        decimal total = 0M;
        foreach (DataRow row in detailsTable2.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717117305)]).Equals(key))
            {
                total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
        }

        return total;
    }

    /// <summary>
    /// Validates only the code column. An empty entry is accepted unchanged. Otherwise the trimmed
    /// code is looked up. Result codes 0 and 1 store the item's attributes in settingsStore and
    /// replace the typed text with the looked-up code. Any other result marks the editor invalid
    /// and clears its value. The locals from region through rebate are never filled by the lookup,
    /// so the store receives them empty or zero.
    /// </summary>
    private void OnEditorValidating(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        string focusedField = string.Empty;
        string enteredCode = string.Empty;
        string code = string.Empty;
        string name = string.Empty;
        string reference = string.Empty;
        string category = string.Empty;
        string status = string.Empty;
        string description = string.Empty;
        string notes = string.Empty;
        string comment = string.Empty;
        string link = string.Empty;
        string region = string.Empty;
        string city = string.Empty;
        string country = string.Empty;
        string email = string.Empty;
        string phone = string.Empty;
        string fax = string.Empty;
        decimal tax = 0M;
        decimal discount = 0M;
        decimal price = 0M;
        decimal deposit = 0M;
        decimal fee = 0M;
        decimal refund = 0M;
        decimal surcharge = 0M;
        decimal rebate = 0M;
        try
        {
            // If no column is focused, the exception is caught, focusedField stays empty, and
            // nothing is validated.
            focusedField = gridView.FocusedColumn.FieldName;
        }
        catch (System.Exception)
        {
        }

        if (focusedField.Equals(StringTable.GetString2(-1716729436)))
        {
            try
            {
                // A null editor value throws here and leaves enteredCode empty, so the check below
                // accepts it.
                enteredCode = e.Value.ToString();
            }
            catch (System.Exception)
            {
            }

            if (enteredCode.Equals(string.Empty))
            {
                return;
            }

            // Trimming happens after the empty check, so an all-space entry passes that check and
            // reaches the lookup as an empty string.
            enteredCode = enteredCode.Trim();
            if (!isLoaded)
            {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                return;
            }

            // The lookup scope is set from typeComboBox before each lookup, so the same code can
            // resolve differently per type.
            lookupService.SetScopeCode(typeComboBox.EditValue.ToString());
            int result = lookupService.LoadItemWithDecimal(enteredCode, logoPicture, statusLabel2, true, ref code, ref name, ref reference, ref category, ref tax, ref discount, ref status, ref description, ref comment, ref notes, ref link);
            if (result == 0 || result == 1)
            {
                settingsStore.SetName(code);
                settingsStore.SetCode(name);
                settingsStore.SetReference(reference);
                settingsStore.SetCategory(category);
                settingsStore.SetStatus(status);
                settingsStore.SetTax(tax);
                settingsStore.SetDiscount(discount);
                settingsStore.SetDescription(description);
                settingsStore.SetNotes(notes);
                settingsStore.SetComment(comment);
                settingsStore.SetRegion(region);
                settingsStore.SetCity(city);
                settingsStore.SetCountry(country);
                settingsStore.SetEmail(email);
                settingsStore.SetPhone(phone);
                settingsStore.SetFax(fax);
                settingsStore.SetDeposit(deposit);
                settingsStore.SetRefund(refund);
                settingsStore.SetFee(fee);
                settingsStore.SetSurcharge(surcharge);
                settingsStore.SetRebate(rebate);
                if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    // In the first mode, the looked-up tax is stored as the price value.
                    // OnCellValueChanged reads it back with GetPrice as the line's rate.
                    settingsStore.SetPrice(tax);
                    settingsStore.SetLink(link);
                }
                else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
                {
                    settingsStore.SetPrice(decimal.Zero);
                }
                else
                {
                    settingsStore.SetPrice(decimal.Zero);
                }

                if (result == 0)
                {
                    e.Value = code;
                    return;
                }

                e.Value = code;
                return;
            }

            // Failure path: the keystrokes are queued twice, then the error text, null value and
            // invalid flag block the editor from committing.
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            e.ErrorText = DataValidationHelpers.StringText02;
            e.Value = null;
            e.Valid = false;
        }
    }
}
