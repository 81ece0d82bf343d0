/*
 * Responds to one edited cell in the billing grid by branching on the edited column's field name
 * and rewriting other cells of the same row. When the item column is edited, the whole row is
 * filled from values staged in sessionState, priced through calculator, and then either numbered
 * as a new line or refreshed as an existing one. When the quantity, price, any of four discount
 * columns or the tax-rate column is edited, the net amount is recomputed with
 * DataValidationHelpers.CalculateNetAmount, followed by the tax amount from calculator.ComputeTax.
 * The form fields isValid, isInitialized, suppressPricePrompt, rowCounter and isReadOnly carry
 * state from one call to the next. After whichever branch runs, isReadOnly is set and
 * RecalculateTotals is called.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Web;

using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

public sealed partial class BillingForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Handler for the grid's CellValueChanged event. e.Value is used as the new value of the
    /// edited column, and the other cells the branches need are read back from the row at
    /// e.RowHandle. Each branch except the item branch wraps its work in a try with an empty catch.
    /// A failed conversion therefore stops that branch partway, and cells it has not yet written
    /// keep their old values.
    /// </summary>
    private void HandleCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        decimal unitPrice; decimal taxRate; string taxCode;
        decimal netAmount; decimal taxAmount; decimal quantity; decimal discount1; decimal discount2; decimal discount3; decimal discount4;
        string rowState;

        // newValue stands for the edited cell in every branch; the sibling columns are always
        // fetched from the grid instead.
        object newValue = e.Value;
        // Numeric working values start at zero so that each branch only has to assign the ones it
        // actually uses.
        quantity = 0.0m;
        unitPrice = 0.0m;
        discount1 = 0.0m;
        netAmount = 0.0m;
        taxRate = 0.0m;
        discount2 = 0.0m;
        discount3 = 0.0m;
        discount4 = 0.0m;

        string unitName, itemCode;
        int lineNumber;
        string itemName, itemGroup, itemKind, itemLabel;
        string itemLocation;
        decimal conversionFactor;
        int existingLineNumber;
        // Each discount branch has its own message variable; priceCheckMessage serves the price
        // branch.
        string rowKey, priceCheckMessage, discountCheckMessage1, discountCheckMessage2, discountCheckMessage3, discountCheckMessage4;
        decimal unitFactor;

        itemName = String.Empty;
        unitName = String.Empty;
        itemCode = String.Empty;
        itemGroup = String.Empty;
        itemKind = String.Empty;
        itemLabel = String.Empty;
        itemLocation = String.Empty;
        rowState = String.Empty;
        lineNumber = 0;
        // -1 means no line number could be read. Because the new-line test is existingLineNumber
        // <= 0, both -1 and a stored 0 lead to a new line being created.
        existingLineNumber = -1;
        taxAmount = 0.0m;
        taxCode = String.Empty;

        // The row's state is read once, before branching, and every branch compares against this
        // snapshot. If the cell returns null, ToString throws and the catch leaves rowState empty.
        // The item branch treats an empty state as a row with no state yet; the other branches
        // treat it like any state that is not the new-row value.
        try { rowState = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString(); }
        catch (System.Exception) { }
        // Item column edited. The chosen item's code, name, unit, group, kind, label, location and
        // conversion factor must already be staged in sessionState when this event fires. They are
        // all read first, because sessionState.ResetValues clears them further down.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            itemCode = sessionState.GetItemCode(); itemName = sessionState.GetItemName(); unitName = sessionState.GetUnitName();
            itemGroup = sessionState.GetItemGroup(); unitPrice = sessionState.GetUnitPrice(); itemKind = sessionState.GetItemKind(); itemLabel = sessionState.GetItemLabel();
            itemLocation = sessionState.GetItemLocation();
            conversionFactor = sessionState.GetConversionFactor();
            // The tax rate and code depend on statusCombo and defaultStatus. For one statusCombo
            // value, defaultStatus selects one of four sources: the staged item, the form's
            // defaultAmount and taxCode fields, calculator.ComputeTax for the customer code, or
            // the Settings2 defaults. For any other statusCombo value, the rate stays zero and the
            // tax code stays empty.
            if (statusCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                if (defaultStatus.Equals(StringTable.GetString2(-1716777903)))
                {
                    taxRate = sessionState.GetTaxRate();
                    taxCode = sessionState.GetTaxCode();
                }
                else if (defaultStatus.Equals(StringTable.GetString2(-1716766739)))
                {
                    taxRate = defaultAmount;
                    taxCode = this.taxCode;
                }
                else if (defaultStatus.Equals(StringTable.GetString2(-1716766763)))
                {
                    // This ComputeTax overload takes the customer code, returns the rate and
                    // delivers the tax code through its out parameter.
                    taxRate = calculator.ComputeTax(customerCodeText.Text, out taxCode);
                }
                else { taxRate = Settings2.MinimumAmount; taxCode = Settings2.DefaultTaxCode; }
                taxAmount = 0.0m;
            }
            else if (statusCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                taxRate = 0.0m;
                taxAmount = 0.0m;
            }
            else
            {
                taxRate = 0.0m;
                taxAmount = 0.0m;
            }
            // Staged values are cleared after they have been read, so they fill only this one row.
            sessionState.ResetValues();
            // A new line receives this count plus one. For example, if BeepPlayer.GetRowCount
            // returns 3 for dataTable, the new line is numbered 4.
            lineNumber = BeepPlayer.GetRowCount(dataTable);
            // Quantity 1 is only a default. Convert.ToDecimal and Convert.ToInt32 turn a null cell
            // into 0. A DBNull or non-numeric quantity throws instead, which keeps quantity at 1
            // and also skips reading the line number, so existingLineNumber stays -1.
            quantity = 1.0m;
            try
            {
                quantity = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))); existingLineNumber = System.Convert.ToInt32(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (System.Exception) { }
            // The price depends on item, unit, payment terms and the rate field. An empty or
            // non-numeric rate is taken as zero.
            decimal rateValue = 0.0m;
            try { rateValue = System.Convert.ToDecimal(rateEdit.EditValue); }
            catch (System.Exception) { }
            // Math.Round here uses banker's rounding. With Settings2.DecimalPlaces at 2, a
            // calculator price of 2.345 becomes 2.34 and 2.355 becomes 2.36.
            unitPrice = calculator.GetPrice(itemCode, unitName, paymentTerms.Text, rateValue);
            unitPrice = System.Math.Round(unitPrice, Settings2.DecimalPlaces);
            // On a freshly picked item, tax is based on price times quantity with no discounts,
            // matching the discount cells zeroed below. For example, a price of 12.50 and quantity
            // 2 pass 25.00 to ComputeTax, together with the rate and code chosen above.
            taxAmount = calculator.ComputeTax(unitPrice * quantity, taxRate, taxCode);
            taxAmount = System.Math.Round(taxAmount, Settings2.DecimalPlaces);
            unitFactor = calculator.GetUnitFactor(itemCode, unitName, 1);
            rowKey = String.Empty;
            // Setting isValid to true lets the first discount edit after an item pick skip the
            // yes/no prompt. Each discount branch then sets isValid to false, so later discount
            // edits do prompt.
            isValid = true;
            // A row with no usable line number becomes a new line with a fresh key and number.
            // Otherwise only the item-dependent cells are refreshed, and the key, line number,
            // state and unit factor are left as they are.
            if (existingLineNumber <= 0)
            {
                // rowCounter grows by one for each new line and ends the key. Two lines created
                // within the same clock tick for the same customer therefore still get different
                // keys. For example, customer code C1 at tick T with counter 5 gives separator,
                // C1, separator, T, separator, 5.
                rowCounter += 1;
                lineNumber += 1;
                rowKey = StringTable.GetString2(-1716780676) + customerCodeText.Text + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + rowCounter.ToString();
                // The new-row state is written only when the row has no state yet, so an existing
                // state is never overwritten here.
                if (rowState.Equals(String.Empty))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), rowKey);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), lineNumber);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unitName);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063436), conversionFactor);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), unitPrice);
                // The four columns that later branches read as discount1 to discount4 are reset to
                // zero whenever the item changes.
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), 0);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), 0);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), 0);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), 0);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), taxRate);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemGroup);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), itemKind);
                // This column takes the second of its two values only when defaultGroup matches
                // one of the two LocaleAliasTable aliases; otherwise it takes the first.
                if (!defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) && !defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                }
                else
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767659));
                }
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), itemLabel);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), itemLocation);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), String.Empty);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), unitFactor);
                // The current time is stamped on the line only when Settings2.StampLineTime is on.
                if (Settings2.StampLineTime)
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971), System.DateTime.Now);
                }
                // OptionsColumn.AllowEdit applies to the whole grid column, not just this row.
                // After the first new line, the column stays locked for every row until other code
                // turns editing back on.
                editableColumn.OptionsColumn.AllowEdit = false;
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), taxCode);
            }
            else
            {
                // For an existing line, the item cells are overwritten and the discounts are
                // zeroed, the same as for a new line. However, the column chosen by defaultGroup
                // above always takes its first value here, and neither the unit factor nor the
                // time stamp is written.
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unitName);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063436), conversionFactor);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), unitPrice);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), 0);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), 0);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), 0);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), 0);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), taxRate);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), itemGroup);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), itemKind);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), itemLabel);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), itemLocation);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), String.Empty);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), taxCode);
            }
            // categoryRepository is refilled for the chosen item on both paths, after the row
            // cells have been written.
            lookupService.FillRepositoryComboFromQuery(categoryRepository, itemCode);
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
        {
            // Editing this column only marks the row as changed. A row in the new-row state keeps
            // that state, so it is still handled as new.
            try
            {
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception) { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            // Quantity edited. The entered quantity is made positive, so -3 becomes 3. The stored
            // discounts are used as they are, without Math.Abs. The price is rounded only for this
            // calculation, and the price cell is not rewritten.
            try
            {
                unitPrice = System.Math.Round(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Settings2.DecimalPlaces);
                quantity = System.Math.Abs(System.Convert.ToDecimal(newValue));
                discount1 = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
                discount2 = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675)));
                discount3 = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740)));
                discount4 = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805)));
                // The net amount comes from quantity, the rounded price and all four discounts
                // together. The same call appears in every recalculating branch, so changing its
                // argument order affects all of them.
                netAmount = DataValidationHelpers.CalculateNetAmount(quantity, unitPrice, discount1, discount2, discount3, discount4);
                taxCode = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                // The net cell is written before tax is computed. Tax is then based on the
                // discounted net amount, unlike the item branch, which taxes the undiscounted
                // price times quantity.
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
                // The tax rate and code are both taken from the row, so a rate that was edited
                // earlier on this row is kept.
                taxRate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                taxAmount = calculator.ComputeTax(netAmount, taxRate, taxCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            }
            catch (System.Exception) { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            // Price edited. The entered price is made positive and rounded before the net amount
            // is computed. For example, -10.005 with two decimal places becomes 10.00 under
            // banker's rounding. The price cell itself keeps the value as entered.
            try
            {
                unitPrice = System.Math.Abs(System.Convert.ToDecimal(newValue));
                quantity = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                discount1 = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
                discount2 = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675)));
                discount3 = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740)));
                discount4 = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805)));
                unitPrice = System.Math.Round(unitPrice, Settings2.DecimalPlaces);
                netAmount = DataValidationHelpers.CalculateNetAmount(quantity, unitPrice, discount1, discount2, discount3, discount4);
                taxCode = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
                // Unless suppressPricePrompt is set, the user gets a yes/no question. On Yes,
                // GetNegativeWarning is asked about the row's item code: a non-empty message is
                // shown with a stop icon and the column is set to its first value, while an empty
                // message sets the second value. On No, the column is set to the first value.
                if (!suppressPricePrompt)
                {
                    if (System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717075895), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // If the item cell is null, ToString throws here, and the outer catch
                        // skips the tax recalculation below.
                        priceCheckMessage = lookupService.GetNegativeWarning(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)).ToString());
                        if (priceCheckMessage != String.Empty)
                        {
                            System.Windows.Forms.MessageBox.Show(priceCheckMessage, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                        }
                        else
                        {
                            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767659));
                        }
                    }
                    else
                    {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                    }
                }
                // The flag is cleared whether or not the prompt was shown, so setting
                // suppressPricePrompt skips exactly one prompt.
                suppressPricePrompt = false;
                taxRate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                taxAmount = calculator.ComputeTax(netAmount, taxRate, taxCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            }
            catch (System.Exception) { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716684197)))
        {
            // First discount edited. Unlike the quantity and price branches, all four discounts
            // are made positive here, so an entry of -5 is used as 5. The stored discount cell,
            // however, keeps the sign it was given.
            try
            {
                unitPrice = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
                quantity = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                discount1 = System.Math.Abs(System.Convert.ToDecimal(newValue));
                discount2 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675))));
                discount3 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740))));
                discount4 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805))));
                unitPrice = System.Math.Round(unitPrice, Settings2.DecimalPlaces);
                netAmount = DataValidationHelpers.CalculateNetAmount(quantity, unitPrice, discount1, discount2, discount3, discount4);
                taxCode = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
                // The prompt appears only when isValid is false. Right after an item pick, isValid
                // is true, so that one edit skips the prompt. The answer and the warning lookup
                // set the column the same way as in the price branch.
                if (!isValid)
                {
                    if (System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717074982), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        discountCheckMessage1 = lookupService.GetNegativeWarning(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)).ToString());
                        if (discountCheckMessage1 != String.Empty)
                        {
                            System.Windows.Forms.MessageBox.Show(discountCheckMessage1, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                        }
                        else
                        {
                            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767659));
                        }
                    }
                    else
                    {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                    }
                }
                // Clearing isValid makes the next discount edit show the prompt. isInitialized is
                // set on every pass through any discount branch.
                isValid = false;
                isInitialized = true;
                // Only this branch resets discountEdit to zero; the other three discount branches
                // leave it unchanged.
                discountEdit.EditValue = 0.0m;
                taxRate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                taxAmount = calculator.ComputeTax(netAmount, taxRate, taxCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            }
            catch (System.Exception) { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697675)))
        {
            // Second discount edited. It follows the same steps as the first discount branch: the
            // entered value and the other discounts are made positive, the net and tax are
            // recomputed, and the same prompt rules apply. The only difference is that
            // discountEdit is not reset.
            try
            {
                unitPrice = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
                quantity = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                discount1 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197))));
                discount2 = System.Math.Abs(System.Convert.ToDecimal(newValue));
                discount3 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740))));
                discount4 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805))));
                unitPrice = System.Math.Round(unitPrice, Settings2.DecimalPlaces);
                netAmount = DataValidationHelpers.CalculateNetAmount(quantity, unitPrice, discount1, discount2, discount3, discount4);
                taxCode = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
                // The isValid gate works as in the first discount branch, so after an item pick,
                // whichever discount is edited first skips the prompt.
                if (!isValid)
                {
                    if (System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717074982), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        discountCheckMessage2 = lookupService.GetNegativeWarning(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)).ToString());
                        if (discountCheckMessage2 != String.Empty)
                        {
                            System.Windows.Forms.MessageBox.Show(discountCheckMessage2, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                        }
                        else
                        {
                            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767659));
                        }
                    }
                    else
                    {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                    }
                }
                isValid = false;
                isInitialized = true;
                taxRate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                taxAmount = calculator.ComputeTax(netAmount, taxRate, taxCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            }
            catch (System.Exception) { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697740)))
        {
            // Third discount edited. The steps are the same as for the second discount, with the
            // entered value taking the third position in CalculateNetAmount.
            try
            {
                unitPrice = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
                quantity = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                discount1 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197))));
                discount2 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675))));
                discount3 = System.Math.Abs(System.Convert.ToDecimal(newValue));
                discount4 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805))));
                unitPrice = System.Math.Round(unitPrice, Settings2.DecimalPlaces);
                netAmount = DataValidationHelpers.CalculateNetAmount(quantity, unitPrice, discount1, discount2, discount3, discount4);
                taxCode = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
                // The prompt, the warning lookup and the column values follow the same pattern as
                // in the other discount branches.
                if (!isValid)
                {
                    if (System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717074982), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        discountCheckMessage3 = lookupService.GetNegativeWarning(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)).ToString());
                        if (discountCheckMessage3 != String.Empty)
                        {
                            System.Windows.Forms.MessageBox.Show(discountCheckMessage3, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                        }
                        else
                        {
                            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767659));
                        }
                    }
                    else
                    {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                    }
                }
                isValid = false;
                isInitialized = true;
                taxRate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                taxAmount = calculator.ComputeTax(netAmount, taxRate, taxCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            }
            catch (System.Exception) { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697805)))
        {
            // Fourth discount edited. The steps are the same as for the second and third
            // discounts, with the entered value in the last position.
            try
            {
                unitPrice = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
                quantity = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                discount1 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197))));
                discount2 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675))));
                discount3 = System.Math.Abs(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740))));
                discount4 = System.Math.Abs(System.Convert.ToDecimal(newValue));
                unitPrice = System.Math.Round(unitPrice, Settings2.DecimalPlaces);
                netAmount = DataValidationHelpers.CalculateNetAmount(quantity, unitPrice, discount1, discount2, discount3, discount4);
                taxCode = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), netAmount);
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
                // As with the other discounts, the prompt is skipped once right after an item pick
                // and shown on later edits.
                if (!isValid)
                {
                    if (System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717074982), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        discountCheckMessage4 = lookupService.GetNegativeWarning(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)).ToString());
                        if (discountCheckMessage4 != String.Empty)
                        {
                            System.Windows.Forms.MessageBox.Show(discountCheckMessage4, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                        }
                        else
                        {
                            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767659));
                        }
                    }
                    else
                    {
                        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063465), StringTable.GetString2(-1716767579));
                    }
                }
                isValid = false;
                isInitialized = true;
                taxRate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                taxAmount = calculator.ComputeTax(netAmount, taxRate, taxCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
            }
            catch (System.Exception) { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697616)))
        {
            // Tax rate edited. The net amount is read from its cell and rounded, not recomputed
            // from the quantity, price and discounts. The entered rate is made positive, so -7 is
            // taxed as 7.
            try
            {
                netAmount = System.Math.Round(System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430))), Settings2.DecimalPlaces);
                taxRate = System.Math.Abs(System.Convert.ToDecimal(newValue));
                taxCode = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                taxAmount = calculator.ComputeTax(netAmount, taxRate, taxCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), taxAmount);
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception) { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
        {
            try
            {
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception) { }
        }
        // These two steps run for every column, including columns that match no branch above.
        // RecalculateTotals therefore sees whatever the branch managed to write before any caught
        // exception.
        isReadOnly = true;
        RecalculateTotals();
    }
}
