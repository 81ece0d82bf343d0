/*
 * Handles the entry form's grid-editing events and a few header-field change handlers. When a cell
 * is committed, ValidateEditor checks it. For the item-code column it splits a prefixed code using
 * the Settings2 widths, looks the item up through auditLogger, fills lineData and detailTotals,
 * and checks stock. When the whole row is committed, ValidateRow runs: it opens option and editor
 * dialogs for a row being added and writes back non-negative quantity, price and amount.
 * InitNewRow sets isAddingRow, both validators read it and ValidateRow clears it, so the new-row,
 * editor and row steps depend on that order. The other handlers reprice a row on a unit change,
 * keep header amounts non-negative, and gate closing the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class EntryForm5 : XtraForm {

    /// <summary>
    /// Runs when a whole grid row is committed, after the per-cell checks in ValidateEditor. It
    /// reads the row's cells, may open dialogs if the row is new, and writes the normalised numbers
    /// back.
    /// </summary>
    private void ValidateRow(object sender, ValidateRowEventArgs e) {

        Decimal dQuantity = 0;
        Decimal dPrice = 0;
        Decimal dAmount = 0;
        Decimal dUnitPrice = 0;

        String sKind = string.Empty;
        String sBatch = string.Empty;
        String sOptionFlag = string.Empty;
        String sOption = string.Empty;
        String sUnit = string.Empty;
        String sItemCode = string.Empty;
        String sLineKey = string.Empty;
        String sEntryType = string.Empty;

        // Every read sits in one try block. If one conversion throws, every later read is skipped
        // and keeps its default of zero or empty string. For example, a non-numeric quantity
        // leaves sItemCode empty, so the row is then flagged for a missing item code.
        try {
            dQuantity = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            dPrice = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
            dAmount = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            sKind = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
            sItemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            sUnit = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
            sLineKey = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            sEntryType = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716757834)));
            sBatch = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
            sOptionFlag = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606126)));
            // Like the other reads, a null cell gives an empty string here.
            sOption = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088)));
            dUnitPrice = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
        } catch(Exception) {
        }

        // The row is marked invalid here but the method does not return, so the steps below still
        // run on it, including clearing isAddingRow.
        if(sItemCode.Equals(String.Empty)) {
            GridColumn colItemCode = gridView.Columns[StringTable.GetString2(-1716729436)];
            e.Valid = false;
            gridView.SetColumnError(colItemCode, DataValidationHelpers.StringText02);
            SendKeys.Send(StringTable.GetString2(-1716734152));
        }

        // Only a row being added can open the option picker, and only when its flag cell equals
        // the set value. The price the picker leads to replaces dPrice and is written to the price
        // cell further down.
        if(sOptionFlag.Equals(StringTable.GetString2(-1717558776)) && isAddingRow) {
            isDirty = true;
            OptionPickerDialog optionPicker = new OptionPickerDialog(sItemCode);
            optionPicker.SetSelectedValue(sOption);
            // Only a result of 0 changes anything. On any other result dPrice keeps the value read
            // from the cell.
            if(optionPicker.ShowAndGetResult() == 0) {
                if(optionPicker.GetSelectedValue().Equals(string.Empty)) {
                    dPrice = calculator.GetPrice(sItemCode, customerLookUp.EditValue.ToString(), sUnit, dQuantity, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue));
                } else {
                    dPrice = calculator.GetPrice(sItemCode, customerLookUp.EditValue.ToString(), sUnit, dQuantity, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue), optionPicker.GetSelectedValue());
                }
                // The option cell takes the picker's value even when it is empty. An empty value
                // matches the no-option price call just above.
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088), optionPicker.GetSelectedValue());
            }
        }

        // Both entry types floor the quantity. Flooring goes toward negative infinity, so 2.7
        // becomes 2 and -2.5 becomes -3, which the Math.Abs below turns into 3.
        if(sKind.Equals(StringTable.GetString2(-1716767659))) {
            if(sEntryType.Equals(StringTable.GetString2(-1716736228))) {
                dQuantity = Math.Floor(dQuantity);
                if(isAddingRow) {
                    // The line total uses the floored quantity. For example, a unit price of 1.5
                    // and a quantity of 4.9 give 1.5 × 4 = 6. ShowDialog is modal, so validation
                    // waits until the editor closes.
                    Decimal dLineTotal = dUnitPrice * dQuantity;
                    ItemEditorForm itemEditor = new ItemEditorForm(sItemCode, sLineKey, null, documentNumber, dLineTotal, currencyCode, sBatch, detailRows, chargeTable);
                    itemEditor.SetCustomTitle(paymentTypeCombo.Text);
                    itemEditor.ShowDialog();
                }
            } else if(sEntryType.Equals(StringTable.GetString2(-1716736956))) {
                dQuantity = Math.Floor(dQuantity);
                if(isAddingRow) {
                    Decimal dLineTotal = dUnitPrice * dQuantity;
                    // CalculateUnitPrice receives the price and the line total, and its result
                    // goes to CodeEntryForm with calcRows. The price check in ValidateEditor later
                    // reads those same calcRows.
                    Decimal dSetAmount = calculator.CalculateUnitPrice(dPrice, dLineTotal);
                    CodeEntryForm codeEntry = new CodeEntryForm(sItemCode, sLineKey, null, dLineTotal, currencyCode, sBatch, dSetAmount, calcRows);
                    codeEntry.ShowDialog();
                }
            }
        }

        // Rounding happens before Math.Abs. Math.Round on a decimal rounds to even, so 2.345 at 2
        // places gives 2.34 and 2.355 gives 2.36.
        dPrice = Math.Round(dPrice, Settings2.DecimalPlaces);
        // All three values are stored as magnitudes, so a negative entry is saved as positive.
        // dAmount is only made absolute and is not recomputed from quantity and price.
        dQuantity = Math.Abs(dQuantity);
        dPrice = Math.Abs(dPrice);
        dAmount = Math.Abs(dAmount);

        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), dQuantity);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), dPrice);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), dAmount);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716757834), sEntryType);

        // InitNewRow calls ApplyFocusState(false) when a new row starts in the item-code column.
        // Passing true here ends that state once the row is committed.
        ApplyFocusState(true);

        // A negative handle stands for a row that is not a data row, such as the grid's new-item
        // row. For it, editing of codeColumn is switched back on.
        if(e.RowHandle < 0) {
            codeColumn.OptionsColumn.AllowEdit = true;
        }

        // Clearing the flag ends the add cycle, so the dialogs above do not open again when this
        // row is committed later.
        isAddingRow = false;

    }

    /// <summary>
    /// Reprices a row when a cell changes. It acts only when the focused column is the unit column
    /// and the row has an item code, and it takes the new unit from e.Value.
    /// </summary>
    private void RecalculateRowFromCell(object sender, CellValueChangedEventArgs e) {
        String sItemCode = string.Empty;
        String sUnit = string.Empty;
        String sOption = string.Empty;
        String sFocusedColumn = string.Empty;
        String sEntryType = string.Empty;

        Decimal dPrice = 0;
        Decimal dQuantity = 0;

        // If FocusedColumn is null, the read throws and sFocusedColumn stays empty, so none of the
        // repricing branch runs.
        try {
            sItemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            dQuantity = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            sOption = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088)));
            sEntryType = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716757834)));
            sFocusedColumn = gridView.FocusedColumn.FieldName;
        } catch(Exception) {

        }

        if(sItemCode.Equals(String.Empty)) {
            return;
        }

        if(sFocusedColumn.Equals(StringTable.GetString2(-1716729448))) {
            sUnit = e.Value.ToString();
            // The priced entry type uses the customer, quantity and optional option. The other
            // type uses GetBasePrice without them. If neither type matches, dPrice stays 0, and 0
            // is still written to the price cell.
            if(sEntryType.Equals(StringTable.GetString2(-1716736228))) {
                if(sOption.Equals(String.Empty)) {
                    dPrice = calculator.GetPrice(sItemCode, customerLookUp.EditValue.ToString(), sUnit, dQuantity, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue));
                } else {
                    dPrice = calculator.GetPrice(sItemCode, customerLookUp.EditValue.ToString(), sUnit, dQuantity, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue), sOption);
                }
            } else if(sEntryType.Equals(StringTable.GetString2(-1716736956))) {
                dPrice = calculator.GetBasePrice(sItemCode, sUnit, typeComboBox.Text, Convert.ToDecimal(rateEdit.EditValue));
            }

            dPrice = Math.Round(dPrice, Settings2.DecimalPlaces);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), dPrice);

            // Reads the amount, factor and restriction cells and passes them to ApplyRate. The
            // result goes to a separate column, so the amount cell itself is left unchanged.
            Decimal dAmount = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
            Decimal dFactor = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
            String sRestrictCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
            Decimal dTotalQty = calculator.ApplyRate(dAmount, dFactor, sRestrictCode);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), dTotalQty);

            // This stores the base-unit size of one selected unit. ValidateRow reads it back as
            // dUnitPrice and multiplies it by the quantity to get the line total it passes to the
            // dialogs.
            Decimal dUnitPrice = calculator.ConvertToBaseUnits(sItemCode, sUnit, decimal.One);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), dUnitPrice);
        }

    }

    /// <summary>
    /// Adds up the amount column over itemTable rows whose key column, read as text, equals sKey
    /// exactly. With no matching rows the result is 0.
    /// </summary>
    private Decimal SumItemsByKey(String sKey) {
        Decimal decTotal = 0;
        foreach (DataRow row in itemTable.Rows) {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717117305)]).Equals(sKey)) {
                decTotal += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
        }
        return decTotal;
    }

    /// <summary>
    /// Runs when a single cell editor commits a value and decides from the focused column's field
    /// name which check applies. Setting e.Valid to false keeps the editor open on that value.
    /// </summary>
    private void ValidateEditor(object sender, BaseContainerValidateEditorEventArgs e) {
        String sFocusedColumn = string.Empty;
        int intSelectedHandle = -1;

        String sInput = string.Empty;
        String sLineKey = string.Empty;
        String sEntryType = string.Empty;

        String sItemCode = string.Empty;
        String sCode = string.Empty;
        String sReference = string.Empty;
        String sCategory = string.Empty;
        String sStatus = string.Empty;
        String sRegion = string.Empty;
        String sCity = string.Empty;
        String sExtra = string.Empty;
        String sDescription = string.Empty;
        String sNotes = string.Empty;
        String sComment = string.Empty;

        Decimal dPrice = 0;
        Decimal dAmount = 0;
        Decimal dListPrice = 0;
        Decimal dRate = 0;

        // If no row is selected, GetSelectedRows()[0] throws and the handle stays -1. Every value
        // read after it then keeps its default, so the focused column may be the only thing set.
        try {
            sFocusedColumn = gridView.FocusedColumn.FieldName;
            intSelectedHandle = gridView.GetSelectedRows()[0];
            Convert.ToString(gridView.GetRowCellValue(intSelectedHandle, StringTable.GetString2(-1716737392)));
            Convert.ToString(gridView.GetRowCellValue(intSelectedHandle, StringTable.GetString2(-1716729436)));
            sLineKey = Convert.ToString(gridView.GetRowCellValue(intSelectedHandle, StringTable.GetString2(-1716777419)));
            dRate = Convert.ToDecimal(gridView.GetRowCellValue(intSelectedHandle, StringTable.GetString2(-1717565887)));
            sEntryType = Convert.ToString(gridView.GetRowCellValue(intSelectedHandle, StringTable.GetString2(-1716757834)));
            // Only in Revise or Edit mode are the row's current price and amount read. The price
            // and amount branches below save them as the values held before the edit.
            if (editMode == BeepPlayer.EditMode.Revise || editMode == BeepPlayer.EditMode.Edit) {
                dPrice = Convert.ToDecimal(gridView.GetRowCellValue(intSelectedHandle, StringTable.GetString2(-1716729579)));
                dAmount = Convert.ToDecimal(gridView.GetRowCellValue(intSelectedHandle, StringTable.GetString2(-1716684197)));
            }
        } catch (Exception) {

        }

        if(sFocusedColumn.Equals(StringTable.GetString2(-1716729436))) {
            try {
                // A null e.Value throws here, leaves sInput empty, and the empty check returns
                // with the cell still valid.
                sInput = e.Value.ToString().Trim();
            } catch(Exception) {
            }

            if(sInput.Equals(String.Empty)) {
                return;
            }

            // An item code can only be entered on a row being added. For an existing row the edit
            // is rejected and detailTotals is reset.
            if(!isAddingRow) {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                detailTotals.ResetValues();
                return;
            }

            String[] sParts = new String[4];
            int[] iStarts = new int[3];
            // Layout of a prefixed code: three fixed-width fields of lengths BarcodePrefixLength,
            // BarcodeItemCodeLength and BarcodeThirdFieldLength, then a remainder. For widths 2, 5
            // and 5 the fields start at 0, 2 and 7, and the remainder starts at 12.
            int iPrefixLength = int.Parse(Settings2.BarcodePrefixLength) + int.Parse(Settings2.BarcodeItemCodeLength) + int.Parse(Settings2.BarcodeThirdFieldLength);
            iStarts[0] = 0;
            iStarts[1] = int.Parse(Settings2.BarcodePrefixLength) + iStarts[0];
            // This equals BarcodePrefixLength + BarcodeItemCodeLength only because iStarts[0] is 0.
            // If the first start ever moves, this line must change with it.
            iStarts[2] = int.Parse(Settings2.BarcodePrefixLength) + int.Parse(Settings2.BarcodeItemCodeLength);

            //  a code with a known prefix carries the item code in its second part
            Boolean bPrefixedCode = false;
            // The length check comes before the splitting so that Substring cannot throw on input
            // shorter than the prefix. Shorter input goes to LoadItemDetailedByPriceKind unsplit, with bPrefixedCode left
            // false.
            if(Settings2.UsePrefixedBarcode && sInput.Length >= iPrefixLength) {
                sParts[0] = sInput.Substring(iStarts[0], int.Parse(Settings2.BarcodePrefixLength));
                sParts[1] = sInput.Substring(iStarts[1], int.Parse(Settings2.BarcodeItemCodeLength));
                sParts[2] = sInput.Substring(iStarts[2], int.Parse(Settings2.BarcodeThirdFieldLength));
                sParts[3] = sInput.Substring(iPrefixLength);
                // The split values are used only when the first field matches one of the three
                // configured prefixes. Otherwise sItemCode stays empty and the lookup gets the
                // whole input with the flag false.
                if(sParts[0].Equals(Settings2.BarcodePrefix1) || sParts[0].Equals(Settings2.BarcodePrefix2) || sParts[0].Equals(Settings2.BarcodePrefix3)) {
                    bPrefixedCode = true;
                    sItemCode = sParts[1];
                }
            }

            // LoadItemDetailedByPriceKind fills the line fields through its ref arguments. When bPrefixedCode is true,
            // sItemCode already holds the item code taken from the second field.
            int iResult = auditLogger.LoadItemDetailedByPriceKind(sInput, string.Empty, barcodePicture, barcodePicture, ref sItemCode, ref sCode, ref sReference, ref sCategory, ref dPrice, ref sStatus, ref sRegion, ref sCity, ref sExtra, ref sDescription, ref sNotes, ref sComment, ref dListPrice, bPrefixedCode);

            // Results 0 and 1 both count as a found item. Any other result falls through to the
            // rejection below.
            if(iResult == 0 || iResult == 1) {
                lineData.SetName(sItemCode);
                lineData.SetCode(sCode);
                lineData.SetReference(sReference);
                lineData.SetCategory(sCategory);
                lineData.SetStatus(sStatus);
                lineData.SetTax(dPrice);
                lineData.SetDescription(sDescription);
                lineData.SetRegion(sRegion);
                lineData.SetCity(sCity);
                // The line price is the looked-up list price only when the mode combo shows the
                // set text. Otherwise it is zero.
                if(modeComboBox.Text.Equals(StringTable.GetString2(-1716946377))) {
                    lineData.SetPrice(dListPrice);
                } else {
                    lineData.SetPrice(decimal.Zero);
                }
                detailTotals.SetName(sItemCode);
                detailTotals.SetCategory(sCategory);
                detailTotals.SetDescription(sDescription);
                lineData.SetNotes(sNotes);
                lineData.SetComment(sComment);

                // For the stock-checked entry type, one unit must be available before the code is
                // accepted. The stock check reads its item details from detailTotals, filled just
                // above.
                if(sEntryType.Equals(StringTable.GetString2(-1716736228))
                    && !calculator.CheckStock(detailTotals.GetName(), decimal.One, detailTotals.GetCategory(), paymentTypeCombo.Text, detailTotals.GetDescription(), editMode, dRate)) {
                    SendKeys.Send(StringTable.GetString2(-1716734152));
                    e.Valid = false;
                    return;
                }

                // Replacing e.Value makes the cell store the resolved item code instead of the
                // scanned or typed input.
                e.Value = sItemCode;
                return;
            }

            // An unknown code sends the key sequence twice, clears the value and shows the
            // not-found text.
            SendKeys.Send(StringTable.GetString2(-1716734152));
            SendKeys.Send(StringTable.GetString2(-1716734152));
            e.ErrorText = DataValidationHelpers.StringText02;
            e.Value = null;
            e.Valid = false;
            return;
        }

        // The quantity check uses the item details that detailTotals kept from the last item-code
        // lookup. It therefore relies on the item code having been validated in this editor first.
        if(sFocusedColumn.Equals(StringTable.GetString2(-1716760397))) {
            if(e.Value != null && sEntryType.Equals(StringTable.GetString2(-1716736228))
                && !calculator.CheckStock(detailTotals.GetName(), Convert.ToDecimal(e.Value), detailTotals.GetCategory(), paymentTypeCombo.Text, detailTotals.GetDescription(), editMode, dRate)) {
                SendKeys.Send(StringTable.GetString2(-1716734152));
                e.Valid = false;
                return;
            }
        } else if(sFocusedColumn.Equals(StringTable.GetString2(-1716729448))) {
            isDirty = true;
            return;
        } else if(sFocusedColumn.Equals(StringTable.GetString2(-1716684197))
            || sFocusedColumn.Equals(StringTable.GetString2(-1716697675))
            || sFocusedColumn.Equals(StringTable.GetString2(-1716697740))
            || sFocusedColumn.Equals(StringTable.GetString2(-1716697805))) {
            isDirty = true;
            if(editMode == BeepPlayer.EditMode.Revise || editMode == BeepPlayer.EditMode.Edit) {
                balanceDue = dAmount;
                pendingUnit = sCategory;
                return;
            }
        } else if(sFocusedColumn.Equals(StringTable.GetString2(-1716729579))) {
            isDirty = true;
            if(editMode == BeepPlayer.EditMode.Revise || editMode == BeepPlayer.EditMode.Edit) {
                depositAmount = dPrice;
                pendingUnit = sCategory;
            }
            foreach(DataRow row in calcRows.Rows) {
                if(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]).Equals(sLineKey)
                    && !BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]).Equals(string.Empty)) {
                    MessageBox.Show(StringTable.GetString2(-1717522452), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    SendKeys.Send(StringTable.GetString2(-1716734152));
                    SendKeys.Send(StringTable.GetString2(-1716734152));
                    e.ErrorText = DataValidationHelpers.StringText02;
                    e.Value = null;
                    e.Valid = false;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Starts the add cycle. A negative handle on a row not already being added sets isAddingRow,
    /// and a non-negative handle clears it. ValidateRow ends the cycle.
    /// </summary>
    private void InitNewRow(object sender, InitNewRowEventArgs e) {
        String sFocusedColumn = string.Empty;

        sFocusedColumn = gridView.FocusedColumn.FieldName;

        if(e.RowHandle < 0) {
            if(!isAddingRow) {
                if(sFocusedColumn.Equals(StringTable.GetString2(-1716729436))) {
                    ApplyFocusState(false);
                }
                isAddingRow = true;
            }
        } else {
            isAddingRow = false;
        }
    }

    private void OnTaxEditChanged(object sender, EventArgs e) {
        barcodeTextEdit.EditValue = Math.Abs(Convert.ToDecimal(barcodeTextEdit.EditValue));
        CalculateSummary();
    }

    private void OnPercentEditChanged(object sender, EventArgs e) {
        netAmountEdit.EditValue = Math.Abs(Convert.ToDecimal(netAmountEdit.EditValue));
        // The percentage becomes an amount of the total. For example, 10 percent of 250 gives 10 /
        // 100 × 250 = 25, rounded to the configured places.
        Decimal dAmount = Convert.ToDecimal(netAmountEdit.EditValue) / 100m * Convert.ToDecimal(totalEdit.EditValue);
        amountEdit.EditValue = Math.Round(dAmount, Settings2.DecimalPlaces);
        CalculateSummary();
    }

    private void OnQuantityChanged(object sender, EventArgs e) {
        addressTextEdit.EditValue = Math.Abs(Convert.ToDecimal(addressTextEdit.EditValue));
        CalculateSummary();
    }

    private void OnDiscountRateChanged(object sender, EventArgs e) {
        markupEdit.EditValue = Math.Abs(Convert.ToDecimal(markupEdit.EditValue));
        CalculateSummary();
    }

    /// <summary>
    /// Works the other way from the percent handler. An amount of 25 on a total of 250 gives 25 /
    /// 250 × 100 = 10 percent. A zero total or amount resets both fields instead of dividing.
    /// </summary>
    private void OnAmountChanged(object sender, EventArgs e) {
        amountEdit.EditValue = Math.Abs(Convert.ToDecimal(amountEdit.EditValue));
        Decimal dAmount = Convert.ToDecimal(amountEdit.EditValue);
        Decimal dTotal = Convert.ToDecimal(totalEdit.EditValue);
        if(dAmount > decimal.Zero && dTotal > decimal.Zero) {
            netAmountEdit.EditValue = dAmount / dTotal * 100m;
        } else {
            netAmountEdit.EditValue = decimal.Zero;
            amountEdit.EditValue = decimal.Zero;
        }
        CalculateSummary();
    }

    private void SetCurrentDate(object sender, EventArgs e) {
        // Uses the local clock, formatted with the string-table format.
        dateEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    /// <summary>
    /// The checks run in order, and any one can cancel the close: access, mismatch confirmation,
    /// required entry types, then the save prompt. Only when none of them cancels are the audit
    /// entry, status text and template steps run.
    /// </summary>
    private void ConfirmFormClose(object sender, FormClosingEventArgs e) {
        if(!accessChecker.HasAccess(StringTable.GetString2(-1717549576), Bootstrapper.AccessLevel.Default, true)) {
            e.Cancel = true;
            return;
        }

        if(ConfirmMismatches(true) == 1) {
            e.Cancel = true;
            return;
        }

        if(CheckRequiredEntryTypes() == 1) {
            e.Cancel = true;
            return;
        }

        if(editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New) {
            // Yes fetches the status message and keeps the form open. Cancel keeps it open. No
            // saves a new document and closes, while No on an edited document closes without
            // saving.
            DialogResult result = MessageBox.Show(String.Format(StringTable.GetString2(-1716757369), documentNumberEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if(result == DialogResult.Yes) {
                String sMessage = string.Empty;
                GetStatusMessage(out sMessage);
                e.Cancel = true;
                return;
            }
            if(result == DialogResult.Cancel) {
                e.Cancel = true;
                return;
            }
            if(result == DialogResult.No && editMode == BeepPlayer.EditMode.New) {
                SaveDocument(false);
            }
        }

        lookupService.SaveAuditEntry(documentNumber, documentCode, false, string.Empty, string.Empty);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
        SerialSettings.SendTemplate();
    }

    private void OnLookupButtonClick(object sender, EventArgs e) {
        ItemPickerForm4 picker = new ItemPickerForm4();
        // The lookup's data is reloaded before the picked result is assigned to it. The type combo
        // then takes that result's default name.
        if(picker.ShowPicker() == 1) {
            lookupService.LoadLookupByCode(customerLookUp, StringTable.GetString2(-1716759487));
            customerLookUp.EditValue = picker.GetResult();
            typeComboBox.EditValue = lookupService.GetDefaultName(picker.GetResult());
        }
    }
}
