/*
 * Recalculates one row of the line grid after the user changes a cell, and writes the dependent
 * cells of that row back. OnCellValueChanged branches on the edited column's field name. Choosing
 * an item fills the whole row from cartItems, priceCalculator and accountManager. Edits to the
 * quantity, price, discount or rate cells recompute the rounded line total and commission. Several
 * other columns only mark the row's status. The fields freightAmount, lastDiscount and barcodeText
 * keep values from the last item pick so a refused below-floor edit can be rolled back, and isPaid
 * decides whether an edit runs the floor-price check.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class CommissionForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Handles CellValueChanged for the row at e.RowHandle, with e.Value holding what was just
    /// entered. Each branch reads the other values it needs from the same row's cells, not from
    /// fields, so cells written by one edit are what the next edit starts from. Most branches run
    /// inside their own try block. The item-pick branch does not, so an exception there leaves the
    /// handler before the summary is recalculated.
    /// </summary>
    private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        object newValue = e.Value;
        // Every working value starts at zero or empty, so a branch that reads only some cells
        // still passes defined values on. extraAmount1 to extraAmount3 are filled only in the
        // item-pick branch, by accountManager.GetAmounts, and stay zero in every other branch.
        decimal price = 0m;
        decimal quantity = 0m;
        decimal discount = 0m;
        decimal extraAmount1 = 0m;
        decimal extraAmount2 = 0m;
        decimal extraAmount3 = 0m;
        decimal lineTotal = 0m;
        decimal floorPrice = 0m;
        decimal commissionRate = 0m;
        decimal unitCost = 0m;
        decimal commission = 0m;
        string reference = string.Empty;
        string unit = string.Empty;
        string itemCode = string.Empty;
        string status = string.Empty;
        string itemType = string.Empty;
        string comment = string.Empty;
        string city = string.Empty;
        string notes = string.Empty;
        string rowStatus = string.Empty;
        string discountType = string.Empty;
        string priceMode = string.Empty;
        string rateUnit = string.Empty;
        int rowCount = 0;
        // Starting at -1 means the row counts as new (lineNumber <= 0) whenever the line-number
        // cell cannot be read. That includes the case where reading the quantity cell just before
        // it throws and the line-number read is skipped.
        int lineNumber = -1;

        // Status and price mode are read before branching because several branches test them. A
        // failed read, such as ToString on an empty cell, is swallowed. If the status read fails,
        // the price-mode read is skipped too, and both stay empty.
        try
        {
            rowStatus = lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
            priceMode = lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088)).ToString();
        }
        catch (Exception)
        {
        }

        // Item-pick branch: runs when the edited column is the one other branches read itemCode
        // from. It copies the selection out of cartItems, so these reads must come before
        // cartItems.ResetValues is called below.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            itemCode = cartItems.GetName();
            reference = cartItems.GetReference();
            unit = cartItems.GetCategory();
            status = cartItems.GetStatus();
            city = cartItems.GetCity();
            comment = cartItems.GetComment();
            notes = cartItems.GetNotes();
            itemType = cartItems.GetDescription();

            // Chooses where the commission rate and its unit come from. For the first methodCombo
            // value, actionType picks one of four sources: the cart item's price and link, the
            // form's baseAmount and defaultUnit, a rate looked up by codeEdit.Text, or
            // Settings2.MinimumAmount as the fallback. Any other methodCombo value gives a zero
            // rate and an empty unit.
            if (methodCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                if (actionType.Equals(StringTable.GetString2(-1716777903)))
                {
                    commissionRate = cartItems.GetPrice();
                    rateUnit = cartItems.GetLink();
                }
                else if (actionType.Equals(StringTable.GetString2(-1716766739)))
                {
                    commissionRate = baseAmount;
                    rateUnit = defaultUnit;
                }
                else if (actionType.Equals(StringTable.GetString2(-1716766763)))
                {
                    string codeUnit;
                    commissionRate = priceCalculator.GetRateByCode(codeEdit.Text, out codeUnit);
                    rateUnit = codeUnit;
                }
                else
                {
                    commissionRate = Settings2.MinimumAmount;
                    rateUnit = Settings2.DefaultRateUnit;
                }
                // Commission is only a placeholder here. It is computed once the price is known,
                // further down.
                commission = 0m;
            }
            else if (methodCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                commissionRate = 0m;
                commission = 0m;
                rateUnit = string.Empty;
            }
            else
            {
                commissionRate = 0m;
                commission = 0m;
                rateUnit = string.Empty;
            }

            cartItems.ResetValues();
            // rowCount is the table's current row count. A new line is numbered rowCount + 1.
            rowCount = BeepPlayer.GetRowCount(itemsTable);
            // Quantity falls back to 1 when the row has no readable quantity yet, which is the
            // usual case for a freshly added row.
            quantity = decimal.One;
            try
            {
                quantity = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
                lineNumber = Convert.ToInt32(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (Exception)
            {
            }

            // With hasOverride, Settings2.TitleText is passed as the price mode, but only when it
            // matches one of the four listed values. If it matches none, price stays 0. Without
            // the override, the row's own priceMode is passed, or no mode at all when that is
            // empty. customerLookUp.EditValue must be non-null, because this branch has no try
            // block.
            if (hasOverride)
            {
                if (Settings2.TitleText.Equals(StringTable.GetString2(-1716726319)))
                {
                    price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716726319));
                }
                else if (Settings2.TitleText.Equals(StringTable.GetString2(-1716767611)))
                {
                    price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767611));
                }
                else if (Settings2.TitleText.Equals(StringTable.GetString2(-1716767699)))
                {
                    price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767699));
                }
                else if (Settings2.TitleText.Equals(StringTable.GetString2(-1716767715)))
                {
                    price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767715));
                }
            }
            else if (priceMode.Equals(string.Empty))
            {
                price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
            }
            else
            {
                price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), priceMode);
            }

            // Rounding happens before the commission is computed. Math.Round on decimal rounds
            // midpoints to even, so with 2 decimal places 10.125 becomes 10.12 and 10.135 becomes
            // 10.14.
            price = Math.Round(price, Settings2.DecimalPlaces);
            // At pick time the commission is based on the unit price. The edit branches later base
            // it on the line total instead.
            commission = priceCalculator.ComputeCommission(price, commissionRate, rateUnit);
            accountManager.GetAmounts(customerLookUp.EditValue.ToString(), itemCode, out discountType, out discount, out extraAmount1, out extraAmount2, out extraAmount3);
            // For the listed discount type, the discount is shown in discountEditor and then
            // zeroed. The line itself therefore carries no discount, and the floor check below
            // also runs without it.
            if (discountType.Equals(StringTable.GetString2(-1716535584)))
            {
                discountEditor.EditValue = discount;
                discount = 0m;
            }

            // isPaid is raised for the pick and lowered again after the check. The edit branches
            // then run their own floor check only when isPaid has been set elsewhere.
            isPaid = true;
            if (isPaid)
            {
                // Only for the listed Settings2.GroupKey: the net amount (quantity, price,
                // discount and the three extras) is compared against the item's floor price. Here
                // the messages are informational only, with OK-only boxes and no rollback. A
                // second notice appears when the net amount is at or below the floor.
                if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
                {
                    decimal netAmount = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount, extraAmount1, extraAmount2, extraAmount3);
                    floorPrice = priceCalculator.GetFloorPrice(itemCode, unit, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
                    string message = accountManager.GetShortfallMessage(netAmount, floorPrice, false);
                    if (message != null && message != string.Empty)
                    {
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (netAmount <= floorPrice)
                        {
                            MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                isPaid = false;
            }

            price = Math.Round(price, Settings2.DecimalPlaces);
            // Unit cost is looked up for a quantity of 1, whatever the line's quantity is.
            unitCost = priceCalculator.GetUnitCost(itemCode, unit, decimal.One);

            // New-row path. It bumps both counters and builds a key from the separator string,
            // codeEdit.Text, the current tick count and lineCounter. For code A1 and counter 3
            // that gives separator + A1 + separator + ticks + separator + 3. The counter keeps
            // keys distinct even when two lines are added within the same tick.
            if (lineNumber <= 0)
            {
                lineCounter++;
                rowCount++;
                string lineKey = StringTable.GetString2(-1716780676) + codeEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lineCounter.ToString();
                // Status is written only when empty, so a status the row already had is kept. The
                // value written here is the one the edit branches test for before they overwrite
                // the status.
                if (rowStatus.Equals(string.Empty))
                {
                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), lineKey);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), rowCount);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), reference);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), comment);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), notes);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discount);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), commissionRate);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), status);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), itemType);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), commission);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606126), city);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), unitCost);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), rateUnit);
                // The current date and time are stamped into the line only when
                // Settings2.StampLineDate is on.
                if (Settings2.StampLineDate)
                {
                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971), DateTime.Now);
                }
                // Once a new line has been filled, editableColumn is locked against editing.
                editableColumn.OptionsColumn.AllowEdit = false;

                // For either AliasGroup27 document type, when the item type matches the listed
                // value, AddLineRows adds rows tied to this lineKey. The line's price is then
                // replaced by what SumByGroup returns for that key, overwriting the price written
                // just above.
                if ((documentType.Equals(LocaleAliasTable.AliasGroup27Primary) || documentType.Equals(LocaleAliasTable.AliasGroup27Secondary)) && itemType.Equals(StringTable.GetString2(-1716766763)))
                {
                    AddLineRows(itemCode, lineKey);
                    if (documentType.Equals(LocaleAliasTable.AliasGroup27Primary) || documentType.Equals(LocaleAliasTable.AliasGroup27Secondary))
                    {
                        price = SumByGroup(lineKey);
                        lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                    }
                }
            }
            else
            {
                // Existing-row path. It refreshes the item-derived cells but leaves the line key,
                // line number, status, unit cost, rate unit and date as they were.
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), reference);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), comment);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), notes);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), discount);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), commissionRate);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), status);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), itemType);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), commission);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717561636), city);
            }

            // Three values are remembered as rollback points for the unit, price and discount
            // branches. The price (freightAmount), discount (lastDiscount) and unit (barcodeText)
            // are restored from them when the user cancels a below-floor edit.
            accountManager.FillRepositoryComboFromQuery(comboBoxEditor, itemCode);
            freightAmount = price;
            lastDiscount = discount;
            barcodeText = unit;
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            try
            {
                price = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
                itemCode = lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)).ToString();
                unit = lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
                itemType = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633)));
                quantity = Math.Abs(Convert.ToDecimal(newValue));
                discount = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
                rateUnit = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));

                // A new price is fetched only outside the AliasGroup27 document types. With an
                // empty priceMode, it is fetched only when the item's own price mode equals the
                // listed value. With a set priceMode, it is fetched only when that mode equals the
                // listed value. In every other case the price already in the row is kept.
                if (!documentType.Equals(LocaleAliasTable.AliasGroup27Primary) && !documentType.Equals(LocaleAliasTable.AliasGroup27Secondary))
                {
                    if (hasOverride)
                    {
                        if (Settings2.TitleText.Equals(StringTable.GetString2(-1716726319)))
                        {
                            price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716726319));
                        }
                        else if (Settings2.TitleText.Equals(StringTable.GetString2(-1716767611)))
                        {
                            price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767611));
                        }
                        else if (Settings2.TitleText.Equals(StringTable.GetString2(-1716767699)))
                        {
                            price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767699));
                        }
                        else if (Settings2.TitleText.Equals(StringTable.GetString2(-1716767715)))
                        {
                            price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767715));
                        }
                    }
                    else if (priceMode.Equals(string.Empty))
                    {
                        if (priceCalculator.GetPriceMode(itemCode).Equals(StringTable.GetString2(-1716767699)))
                        {
                            price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
                        }
                    }
                    else if (priceMode.Equals(StringTable.GetString2(-1716767699)))
                    {
                        price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), priceMode);
                    }
                }

                price = Math.Round(price, Settings2.DecimalPlaces);
                // Discount is a percentage of the price. For quantity 3, price 20.00 and discount
                // 10, the total is 3 × (20 − 2) = 54.00, then rounded to Settings2.DecimalPlaces.
                lineTotal = Math.Round(quantity * (price - discount / 100m * price), Settings2.DecimalPlaces);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), lineTotal);
                commissionRate = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                // Commission is recomputed from the new line total, using the rate and rate unit
                // already stored in the row.
                commission = priceCalculator.ComputeCommission(lineTotal, commissionRate, rateUnit);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), commission);
                // Marks the row as changed unless it still carries the status given to new rows.
                if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
                {
                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717043663)))
        {
            try
            {
                if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
                {
                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
        {
            try
            {
                if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
                {
                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            try
            {
                price = Math.Round(Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Settings2.DecimalPlaces);
                quantity = Math.Abs(Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                discount = Math.Abs(Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197))));
                freightAmount = price;

                if (isPaid)
                {
                    if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
                    {
                        try
                        {
                            itemCode = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
                            unit = Convert.ToString(newValue);
                        }
                        catch (Exception)
                        {
                        }
                        // price now holds the net amount, not the unit price. The comparison with
                        // freightAmount below relies on that.
                        price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount, extraAmount1, extraAmount2, extraAmount3);
                        floorPrice = priceCalculator.GetFloorPrice(itemCode, unit, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
                        string message = accountManager.GetShortfallMessage(price, floorPrice, true);
                        if (message != null && message != string.Empty)
                        {
                            // Unlike at pick time, the user can refuse here. OK at the first
                            // prompt leads to a second OK/Cancel prompt only when the net amount
                            // is at or below the floor. Cancel at either prompt triggers the
                            // rollback.
                            DialogResult answer = MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (answer == DialogResult.OK && price <= floorPrice)
                            {
                                answer = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            }
                            if (answer == DialogResult.Cancel || answer == DialogResult.Ignore)
                            {
                                if (freightAmount != price)
                                {
                                    // SetRowCellValue can raise CellValueChanged again for the
                                    // restored cells. isPaid is cleared first so those nested
                                    // calls do not repeat the floor prompt.
                                    isPaid = false;
                                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), barcodeText);
                                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), freightAmount);
                                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), lastDiscount);
                                }
                            }
                        }
                    }
                    // isPaid is lowered whatever the outcome, so the check runs once per time it
                    // is raised.
                    isPaid = false;
                }

                if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
                {
                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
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
                price = Math.Abs(Convert.ToDecimal(newValue));
                quantity = Math.Abs(Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                discount = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
                rateUnit = lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
                price = Math.Round(price, Settings2.DecimalPlaces);
                lineTotal = Math.Round(quantity * (price - discount / 100m * price), Settings2.DecimalPlaces);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), lineTotal);

                // The floor check here is skipped for the AliasGroup27 document types and when
                // isPaid is not set. On cancel, only the price cell is restored, to freightAmount.
                if (!documentType.Equals(LocaleAliasTable.AliasGroup27Primary) && !documentType.Equals(LocaleAliasTable.AliasGroup27Secondary) && isPaid)
                {
                    if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
                    {
                        try
                        {
                            itemCode = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
                            unit = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
                        }
                        catch (Exception)
                        {
                        }
                        price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount, extraAmount1, extraAmount2, extraAmount3);
                        floorPrice = priceCalculator.GetFloorPrice(itemCode, unit, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
                        string message = accountManager.GetShortfallMessage(price, floorPrice, true);
                        if (message != null && message != string.Empty)
                        {
                            DialogResult answer = MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (answer == DialogResult.OK && price <= floorPrice)
                            {
                                answer = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            }
                            if (answer == DialogResult.Cancel || answer == DialogResult.Ignore)
                            {
                                if (freightAmount != price)
                                {
                                    isPaid = false;
                                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), freightAmount);
                                }
                            }
                        }
                    }
                    isPaid = false;
                }

                // Commission follows the new line total with the rate already stored in the row.
                commissionRate = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                commission = priceCalculator.ComputeCommission(lineTotal, commissionRate, rateUnit);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), commission);
                if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
                {
                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716684197)))
        {
            try
            {
                price = Math.Round(Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Settings2.DecimalPlaces);
                quantity = Math.Abs(Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                rateUnit = lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
                discount = Math.Abs(Convert.ToDecimal(newValue));
                lineTotal = Math.Round(quantity * (price - discount / 100m * price), Settings2.DecimalPlaces);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), lineTotal);

                // The check follows the same rules as in the price branch. On cancel, only the
                // discount is restored, to lastDiscount from the last item pick.
                if (!documentType.Equals(LocaleAliasTable.AliasGroup27Primary) && !documentType.Equals(LocaleAliasTable.AliasGroup27Secondary) && isPaid)
                {
                    if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
                    {
                        try
                        {
                            itemCode = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
                            unit = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
                        }
                        catch (Exception)
                        {
                        }
                        price = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, discount, extraAmount1, extraAmount2, extraAmount3);
                        floorPrice = priceCalculator.GetFloorPrice(itemCode, unit, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
                        string message = accountManager.GetShortfallMessage(price, floorPrice, true);
                        if (message != null && message != string.Empty)
                        {
                            DialogResult answer = MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (answer == DialogResult.OK && price <= floorPrice)
                            {
                                answer = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                            }
                            if (answer == DialogResult.Cancel || answer == DialogResult.Ignore)
                            {
                                if (freightAmount != price)
                                {
                                    isPaid = false;
                                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), lastDiscount);
                                }
                            }
                        }
                    }
                    isPaid = false;
                }

                commissionRate = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                commission = priceCalculator.ComputeCommission(lineTotal, commissionRate, rateUnit);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), commission);
                if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
                {
                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697616)))
        {
            try
            {
                lineTotal = Math.Round(Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430))), Settings2.DecimalPlaces);
                itemType = lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633)).ToString();
                rateUnit = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                commissionRate = Math.Abs(Convert.ToDecimal(newValue));
                commission = priceCalculator.ComputeCommission(lineTotal, commissionRate, rateUnit);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), commission);
                if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
                {
                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
        {
            try
            {
                if (!rowStatus.Equals(StringTable.GetString2(-1716734726)))
                {
                    lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }

        // The summary is recalculated after any branch, and isLoading is set to true afterwards.
        CalculateSummary();
        isLoading = true;
    }
}
