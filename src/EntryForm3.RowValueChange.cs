/*
 * Reacts to one edited cell in the entry grid and brings the rest of that row, and any linked
 * promotional line, back in step with it. ApplyRowValueChange picks a branch from the edited
 * column's field name. A code change fills the whole row from currentItem and the pricing and
 * account services. Quantity, unit, price, discount and adjustment changes recompute totals from
 * the row's cells. Price and discount edits share ApplyAmountChange, which may ask
 * ConfirmPriceOverride to approve a price under the minimum and restore an earlier value if
 * refused. Form fields carry state between calls: the code branch saves price, discounts and unit
 * for later restores, hasPendingEdit and needsRecalc are one-shot flags cleared once handled, and
 * unless an exception escapes the handler ends by recomputing totals and setting refreshPending.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class EntryForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Runs on each cell value change, and only the changed column decides the work. A column that
    /// matches no branch still reaches the totals refresh at the end. Most branches wrap their
    /// reads in try blocks that swallow exceptions, so a cell that is empty or cannot be converted
    /// leaves that branch partly done without any message.
    /// </summary>
    private void ApplyRowValueChange(object sender, CellValueChangedEventArgs e)
    {
        // The new value is taken from the event rather than read back from the grid. The unit,
        // quantity, price, discount and adjustment branches use it for the edited cell.
        object newValue = e.Value;
        int rowHandle = e.RowHandle;
        string fieldName = e.Column.FieldName;

        // Column field names are resolved once through StringTable and serve both as branch
        // selectors and as SetRowCellValue targets. ApplyAmountChange and MarkRowModified resolve
        // the same keys themselves, so they write to the same columns.
        string stateColumn = StringTable.GetString2(-1716737392);
        string codeColumn = StringTable.GetString2(-1716729436);
        string unitColumn = StringTable.GetString2(-1716729448);
        string qtyColumn = StringTable.GetString2(-1716760397);
        string priceColumn = StringTable.GetString2(-1716729579);
        string discount1Column = StringTable.GetString2(-1716684197);
        string discount2Column = StringTable.GetString2(-1716697675);
        string discount3Column = StringTable.GetString2(-1716697740);
        string discount4Column = StringTable.GetString2(-1716697805);
        string adjustmentColumn = StringTable.GetString2(-1716697616);
        string totalColumn = StringTable.GetString2(-1716738430);
        string adjustedTotalColumn = StringTable.GetString2(-1716543027);
        string adjustmentTypeColumn = StringTable.GetString2(-1716554711);
        string promoCodeColumn = StringTable.GetString2(-1717535248);
        string promoUnitColumn = StringTable.GetString2(-1717535264);
        string promoQtyColumn = StringTable.GetString2(-1717538304);
        string promoFlagColumn = StringTable.GetString2(-1716558952);
        string noteColumn = StringTable.GetString2(-1717079434);
        // newState is the state written to fresh rows. MarkRowModified compares against the same
        // key, so a row still in this state keeps it through later edits.
        string newState = StringTable.GetString2(-1716734726);

        // Trimmed and upper-cased once here, and passed only to CalculateRateForDate in the code
        // branch.
        string approvalCode = codeEdit5.EditValue.ToString().Trim().ToUpper();
        string rowState = string.Empty;
        string priceMode = string.Empty;
        // If a cell is null, ToString throws and the catch leaves the remaining values empty. For
        // example, a null price-mode cell gives rowState its value but leaves priceMode empty,
        // which sends the code and quantity branches to their default pricing calls.
        try
        {
            rowState = gridView.GetRowCellValue(rowHandle, stateColumn).ToString();
            priceMode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606088)).ToString();
        }
        catch (Exception)
        {
        }

        // Choosing a code rebuilds the row. Item data, adjustment, quantity, price, discounts and
        // the promotional pick are gathered first and only then written to the cells. The fields
        // that later restores rely on are saved last.
        if (fieldName.Equals(codeColumn))
        {
            string itemCode = currentItem.GetCode();
            string itemName = currentItem.GetName();
            string unit = currentItem.GetUnit();
            string groupName = currentItem.GetGroup();
            decimal price = currentItem.GetPrice();
            string itemType = currentItem.GetItemType();
            string origin = currentItem.GetOrigin();
            string brand = currentItem.GetBrand();
            // ResetValues is called between the two groups of getters. The later values (subgroup,
            // batch mode, location, cost) are read only after it.
            currentItem.ResetValues();
            string subGroup = currentItem.GetSubGroup();
            string batchMode = currentItem.GetBatchMode();
            string location = currentItem.GetLocation();
            decimal costPrice = currentItem.GetCostPrice();

            decimal adjustment;
            decimal adjustedTotal;
            string adjustmentType = string.Empty;
            // The adjustment comes from a source chosen by calculationBasis only when modeCombo
            // shows one particular value; otherwise it is zero. adjustedTotal is zero in both
            // cases but is replaced by the ApplyAdjustment call below. adjustmentType stays empty
            // unless priceCalculator.GetAdjustment fills it.
            if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                if (calculationBasis.Equals(StringTable.GetString2(-1716777903)))
                {
                    adjustment = currentItem.GetDefaultAdjustment();
                }
                else if (calculationBasis.Equals(StringTable.GetString2(-1716766739)))
                {
                    adjustment = basePrice;
                }
                else if (calculationBasis.Equals(StringTable.GetString2(-1716766763)))
                {
                    adjustment = priceCalculator.GetAdjustment(codeEdit2.Text, out adjustmentType);
                }
                else
                {
                    adjustment = Settings2.MinimumAmount;
                }
                adjustedTotal = 0m;
            }
            else
            {
                adjustment = 0m;
                adjustedTotal = 0m;
            }

            // A second ResetValues after the item getters. The quantity and pricing steps that
            // follow read nothing more from currentItem.
            currentItem.ResetValues();
            // lineNumber starts at the current row count and becomes count plus one only if the
            // row is new.
            int lineNumber = BeepPlayer.GetRowCount(gridTable);
            int existingLineNo = -1;
            // Quantity defaults to 1. Both reads share one try, so if the quantity cell cannot be
            // converted the line-number read is skipped, existingLineNo stays -1 and the row is
            // treated as new.
            decimal qty = 1m;
            try
            {
                if (changeTracker.IsEligible())
                {
                    qty = changeTracker.GetAmount();
                }
                else
                {
                    qty = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, qtyColumn));
                }
                existingLineNo = Convert.ToInt32(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (Exception)
            {
            }

            // Price sources in order: batch mode first, which also overwrites batchMode for the
            // row. Next comes the plain customer price when the row has no price mode. Otherwise
            // the price for the row's own price mode is used.
            if (isBatchMode)
            {
                batchMode = StringTable.GetString2(-1717561676);
                price = GetBatchModePrice(itemCode, unit, qty, price);
            }
            else if (priceMode.Equals(string.Empty))
            {
                price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, qty, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue));
            }
            else
            {
                price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, qty, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), priceMode);
            }
            // Rounded before unit conversion and before the adjustment. Math.Round uses banker's
            // rounding, so with 2 decimal places 12.345 becomes 12.34 and 12.355 becomes 12.36.
            price = Math.Round(price, Settings2.DecimalPlaces);
            // ConvertAmounts may change both price and quantity by reference for the chosen unit.
            // Every later use, including the cells written below, sees the converted values.
            changeTracker.ConvertAmounts(unit, ref price, ref qty);
            // Here the adjustment is applied to the unit price, whereas the quantity and
            // adjustment branches apply it to the line total.
            adjustedTotal = priceCalculator.ApplyAdjustment(price, adjustment, adjustmentType);

            string discountKind;
            decimal discount1, discount2, discount3, discount4;
            accountService.GetAmounts(customerLookUp.EditValue.ToString(), itemCode, out discountKind, out discount1, out discount2, out discount3, out discount4);
            // For one discount kind, the first discount moves into percentEdit and is cleared for
            // the row. With a first discount of 5, the form field gets 5 and the row starts with
            // 0.
            if (discountKind.Equals(StringTable.GetString2(-1716535584)))
            {
                percentEdit.EditValue = discount1;
                discount1 = 0m;
            }
            // The rate for the effective date may then rewrite all four discounts by reference,
            // based on item, base code, unit, price and approvalCode.
            accountService.CalculateRateForDate(itemCode, baseCode, unit, GetEffectiveDate(), price, ref discount1, ref discount2, ref discount3, ref discount4, approvalCode);

            decimal promoQty = 0m;
            string promoCode = string.Empty;
            string promoUnit = string.Empty;
            bool promoHasPrice = false;
            decimal promoPrice = 0m;
            string priceSource = string.Empty;
            DataTable priceTable = new DataTable();
            // LoadRateRows fills the promotional defaults. When it reports the source that needs a
            // choice and supplies a table, the PriceRowSet dialog lets the user pick a row. Only a
            // RunDialog result of 1 replaces the defaults.
            accountService.LoadRateRows(itemCode, unit, GetEffectiveDate(), qty, ref promoQty, ref promoCode, ref promoUnit, ref promoHasPrice, ref promoPrice, ref priceSource, ref priceTable);
            if (priceSource == StringTable.GetString2(-1716766739) && priceTable != null)
            {
                PriceRowSet priceRows = new PriceRowSet(priceTable);
                if (priceRows.RunDialog() == 1)
                {
                    promoCode = priceRows.GetPrimaryText();
                    promoQty = priceRows.GetSecondAmount();
                    promoUnit = priceRows.GetSecondaryText();
                    promoHasPrice = priceRows.IsFlagged();
                    promoPrice = priceRows.GetFirstAmount();
                }
            }

            // With a pending edit and the matching GroupKey, the net price is checked against the
            // minimum price for information only. The messages are shown but nothing is rolled
            // back, unlike ConfirmPriceOverride in the other branches. The second message appears
            // only when the net price does not exceed the minimum, e.g. net 9 with minimum 10.
            if (hasPendingEdit)
            {
                if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
                {
                    decimal netPrice = DataValidationHelpers.CalculateNetAmountAlt(qty, price, discount1, discount2, discount3, discount4);
                    decimal minPrice = priceCalculator.GetMinimumPrice(itemCode, unit, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue));
                    string warning = accountService.GetShortfallMessage(netPrice, minPrice, false);
                    if (warning != null && warning != string.Empty)
                    {
                        MessageBox.Show(warning, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (netPrice <= minPrice)
                        {
                            MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                // Cleared whether or not the check ran, so the flag covers a single change.
                hasPendingEdit = false;
            }

            // Price for one unit through the three-argument overload. It is stored on the row only
            // for new lines.
            decimal unitFactor = priceCalculator.GetPrice(itemCode, unit, 1m);
            // A line number that is zero, negative or unreadable (left at -1) marks a row that has
            // not been numbered yet.
            bool isNewLine = existingLineNo <= 0;
            if (isNewLine)
            {
                entryCounter++;
                lineNumber++;
                string separator = StringTable.GetString2(-1716780676);
                // The key joins the codeEdit2 text, the current tick count and the incremented
                // entryCounter with the separator. Two rows added within one tick still differ by
                // the counter.
                string lineKey = separator + codeEdit2.Text + separator + DateTime.Now.Ticks.ToString() + separator + entryCounter.ToString();
                // An existing state is kept; only a blank state gets newState.
                if (rowState.Equals(string.Empty))
                {
                    gridView.SetRowCellValue(rowHandle, stateColumn, newState);
                }
                gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716777419), lineKey);
                gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716760493), lineNumber);
            }
            // These cells are written for new and existing rows alike. The note is cleared because
            // the item changed.
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716748054), itemName);
            gridView.SetRowCellValue(rowHandle, unitColumn, unit);
            gridView.SetRowCellValue(rowHandle, qtyColumn, qty);
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1717063436), costPrice);
            gridView.SetRowCellValue(rowHandle, priceColumn, price);
            gridView.SetRowCellValue(rowHandle, discount1Column, discount1);
            gridView.SetRowCellValue(rowHandle, discount2Column, discount2);
            gridView.SetRowCellValue(rowHandle, discount3Column, discount3);
            gridView.SetRowCellValue(rowHandle, discount4Column, discount4);
            gridView.SetRowCellValue(rowHandle, adjustmentColumn, adjustment);
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716606064), groupName);
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716606077), subGroup);
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716606126), batchMode);
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716604656), location);
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716776633), itemType);
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729209), brand);
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716764765), origin);
            gridView.SetRowCellValue(rowHandle, noteColumn, string.Empty);
            // New rows get the computed adjusted total, a fixed value in one further column, the
            // promotional quantity and the unit factor, and the name column is locked. Existing
            // rows get an adjusted total of 0 and only the promotional quantity.
            if (isNewLine)
            {
                gridView.SetRowCellValue(rowHandle, adjustedTotalColumn, adjustedTotal);
                gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1717538288), StringTable.GetString2(-1716767579));
                gridView.SetRowCellValue(rowHandle, promoQtyColumn, promoQty);
                gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1717063462), unitFactor);
                if (Settings2.StampEntryTime)
                {
                    gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716553971), DateTime.Now);
                }
                nameColumn.OptionsColumn.AllowEdit = false;
                // Sends the item name and the price through SerialSettings. The price is formatted
                // with a StringTable prefix followed by Settings2.DecimalPlaces.
                SerialSettings.SendLeftAligned(itemName, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
            }
            else
            {
                gridView.SetRowCellValue(rowHandle, adjustedTotalColumn, 0);
                gridView.SetRowCellValue(rowHandle, promoQtyColumn, promoQty);
            }

            // The repository combo is refilled for the new item code.
            accountService.FillRepositoryComboFromQuery(repositoryComboBox, itemCode);
            // A pending recalculation adds or merges the promotional line, passing 0 as the
            // earlier promotional quantity because the row was just filled. The priced variant
            // also carries promoPrice. The flag is cleared even when no promotional code was
            // found.
            if (needsRecalc)
            {
                if (!promoCode.Equals(string.Empty))
                {
                    if (promoHasPrice)
                    {
                        AddOrMergeLineWithPrice(itemCode, promoQty, promoCode, promoUnit, 0m, promoPrice);
                    }
                    else
                    {
                        AddOrMergeLine(itemCode, promoQty, promoCode, promoUnit, 0m);
                    }
                }
                needsRecalc = false;
            }
            // Runs for every code change, new or existing row.
            SerialSettings.SendLeftAligned(itemName, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
            // Saves the values just written: price, the four discounts and the unit go into these
            // fields. The price and discount branches later pass them to ApplyAmountChange as
            // restore values, and quantityTotal is also compared with the net price there.
            quantityTotal = price;
            quantity = discount1;
            discountAmount = discount2;
            packageCount = discount3;
            netAmount = discount4;
            exportPath = unit;
        }
        else if (fieldName.Equals(noteColumn))
        {
            try
            {
                // Editing the note only marks the row as modified.
                MarkRowModified(rowHandle, rowState);
            }
            catch (Exception)
            {
            }
        }
        else if (fieldName.Equals(unitColumn))
        {
            // Changing the unit does not reprice the row. It only rechecks the current amounts
            // against the minimum price for the new unit and marks the row modified.
            try
            {
                decimal price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, priceColumn)), Settings2.DecimalPlaces);
                decimal qty = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, qtyColumn)));
                decimal discount1 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount1Column)));
                decimal discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount2Column)));
                decimal discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount3Column)));
                decimal discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount4Column)));
                // The current price becomes the saved value for later price restores, before any
                // check runs.
                quantityTotal = price;
                if (hasPendingEdit)
                {
                    if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
                    {
                        string itemCode = string.Empty;
                        string unit = string.Empty;
                        try
                        {
                            itemCode = Convert.ToString(gridView.GetRowCellValue(rowHandle, codeColumn));
                            // The unit is the newly entered value, so the minimum price is looked
                            // up for the new unit.
                            unit = Convert.ToString(newValue);
                        }
                        catch (Exception)
                        {
                        }
                        // price is replaced by the net amount here, so the comparison with
                        // openingBalance below uses the net amount.
                        price = DataValidationHelpers.CalculateNetAmountAlt(qty, price, discount1, discount2, discount3, discount4);
                        decimal minPrice = priceCalculator.GetMinimumPrice(itemCode, unit, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue));
                        // Restores happen only when the override is refused and openingBalance
                        // differs from the net amount. The unit and amounts come back from fields
                        // that this method does not assign. hasPendingEdit is cleared first, so if
                        // these writes bring the grid back into this handler the minimum check is
                        // not repeated.
                        if (!ConfirmPriceOverride(price, minPrice, -1717536077) && openingBalance != price)
                        {
                            hasPendingEdit = false;
                            gridView.SetRowCellValue(rowHandle, unitColumn, importPath);
                            gridView.SetRowCellValue(rowHandle, priceColumn, openingBalance);
                            gridView.SetRowCellValue(rowHandle, discount1Column, closingBalance);
                            gridView.SetRowCellValue(rowHandle, discount2Column, minimumStock);
                            gridView.SetRowCellValue(rowHandle, discount3Column, maximumStock);
                            gridView.SetRowCellValue(rowHandle, discount4Column, reorderLevel);
                        }
                    }
                    hasPendingEdit = false;
                }
                MarkRowModified(rowHandle, rowState);
            }
            catch (Exception)
            {
            }
        }
        else if (fieldName.Equals(qtyColumn))
        {
            // A quantity change re-reads promotional rows for the new quantity and may reprice. It
            // rewrites the price, line total and promotional cells, then keeps the separate
            // promotional line in step.
            try
            {
                decimal price = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, priceColumn));
                string itemCode = gridView.GetRowCellValue(rowHandle, codeColumn).ToString();
                string unit = gridView.GetRowCellValue(rowHandle, unitColumn).ToString();
                // Negative input is made positive; for example, -3 is used as 3.
                decimal qty = Math.Abs(Convert.ToDecimal(newValue));
                decimal currentPromoQty = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, promoQtyColumn));
                decimal discount1 = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount1Column));
                decimal discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount2Column)));
                decimal discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount3Column)));
                decimal discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount4Column)));
                string currentPromoCode = gridView.GetRowCellValue(rowHandle, promoCodeColumn).ToString();
                string currentPromoUnit = gridView.GetRowCellValue(rowHandle, promoUnitColumn).ToString();
                // These current promotional values are the row's old state. They feed the confirm
                // prompt and the removal or update of the old promotional line.
                bool currentPromoHasPrice = Convert.ToBoolean(gridView.GetRowCellValue(rowHandle, promoFlagColumn));
                string adjustmentType = Convert.ToString(gridView.GetRowCellValue(rowHandle, adjustmentTypeColumn));

                decimal promoQty = 0m;
                string promoCode = string.Empty;
                string promoUnit = string.Empty;
                bool promoHasPrice = false;
                decimal promoPrice = 0m;
                string priceSource = string.Empty;
                DataTable priceTable = new DataTable();
                bool promoChanged = false;
                accountService.LoadRateRows(itemCode, unit, GetEffectiveDate(), qty, ref promoQty, ref promoCode, ref promoUnit, ref promoHasPrice, ref promoPrice, ref priceSource, ref priceTable);
                // Unlike the code branch, this also requires at least one row before the dialog is
                // shown.
                if (priceSource == StringTable.GetString2(-1716766739) && priceTable != null && priceTable.Rows.Count > 0)
                {
                    PriceRowSet priceRows = new PriceRowSet(priceTable);
                    if (priceRows.RunDialog() == 1)
                    {
                        // Switching to a different promotional code needs confirmation only when
                        // the row already has a code with a positive quantity. A first pick, or
                        // the same code, is taken directly.
                        if (currentPromoCode != priceRows.GetPrimaryText() && currentPromoCode != string.Empty && currentPromoQty > 0m)
                        {
                            // The prompt text depends on whether the current promotion carries a
                            // price, and it includes the current code.
                            string prompt = (currentPromoHasPrice ? StringTable.GetString2(-1717536125) : StringTable.GetString2(-1717536222)) + currentPromoCode + StringTable.GetString2(-1717536188);
                            if (MessageBox.Show(prompt, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                            {
                                promoCode = priceRows.GetPrimaryText();
                                promoQty = priceRows.GetSecondAmount();
                                promoUnit = priceRows.GetSecondaryText();
                                promoHasPrice = priceRows.IsFlagged();
                                promoPrice = priceRows.GetFirstAmount();
                                promoChanged = true;
                            }
                            else
                            {
                                // On Cancel, the old promotion is kept: its row is found in the
                                // table by code, unit and price flag, and that row's quantity is
                                // taken for the new order quantity. promoPrice is not read from
                                // the row. If no row matches, the values from LoadRateRows stay.
                                foreach (DataRow row in priceTable.Rows)
                                {
                                    string rowPromoCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716558863)]);
                                    string rowPromoUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716558881)]);
                                    bool rowPromoHasPrice = BeepPlayer.ToBool(row[StringTable.GetString2(-1716558952)]);
                                    if (currentPromoCode == rowPromoCode && currentPromoUnit == rowPromoUnit && currentPromoHasPrice == rowPromoHasPrice)
                                    {
                                        promoCode = rowPromoCode;
                                        promoUnit = rowPromoUnit;
                                        promoQty = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716558900)]);
                                        promoHasPrice = rowPromoHasPrice;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            promoCode = priceRows.GetPrimaryText();
                            promoQty = priceRows.GetSecondAmount();
                            promoUnit = priceRows.GetSecondaryText();
                            promoHasPrice = priceRows.IsFlagged();
                            promoPrice = priceRows.GetFirstAmount();
                        }
                    }
                }

                // Repricing is narrower than in the code branch. With no row price mode, the price
                // is refreshed only if the item's pricing mode equals one value; with a price
                // mode, only when it is that same value. Otherwise the value in the price cell is
                // kept.
                if (isBatchMode)
                {
                    price = GetBatchModePrice(itemCode, unit, qty, price);
                }
                else if (priceMode.Equals(string.Empty))
                {
                    if (priceCalculator.GetPricingMode(itemCode).Equals(StringTable.GetString2(-1716767699)))
                    {
                        price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, qty, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue));
                    }
                }
                else if (priceMode.Equals(StringTable.GetString2(-1716767699)))
                {
                    price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, qty, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), priceMode);
                }
                price = Math.Round(price, Settings2.DecimalPlaces);
                // The line total uses CalculateNetAmount, while the minimum-price checks use
                // CalculateNetAmountAlt.
                decimal lineTotal = DataValidationHelpers.CalculateNetAmount(qty, price, discount1, discount2, discount3, discount4);
                gridView.SetRowCellValue(rowHandle, priceColumn, price);
                gridView.SetRowCellValue(rowHandle, totalColumn, lineTotal);
                // With no promotional code, the promotional cells are cleared to empty, 0 and
                // false.
                if (!promoCode.Equals(string.Empty))
                {
                    gridView.SetRowCellValue(rowHandle, promoCodeColumn, promoCode);
                    gridView.SetRowCellValue(rowHandle, promoQtyColumn, promoQty);
                    gridView.SetRowCellValue(rowHandle, promoUnitColumn, promoUnit);
                    gridView.SetRowCellValue(rowHandle, promoFlagColumn, promoHasPrice);
                }
                else
                {
                    gridView.SetRowCellValue(rowHandle, promoCodeColumn, string.Empty);
                    gridView.SetRowCellValue(rowHandle, promoQtyColumn, 0);
                    gridView.SetRowCellValue(rowHandle, promoUnitColumn, string.Empty);
                    gridView.SetRowCellValue(rowHandle, promoFlagColumn, false);
                }
                MarkRowModified(rowHandle, rowState);
                // The adjustment is applied to the new line total and written as the adjusted
                // total.
                decimal adjustment = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, adjustmentColumn));
                decimal adjustedTotal = priceCalculator.ApplyAdjustment(lineTotal, adjustment, adjustmentType);
                gridView.SetRowCellValue(rowHandle, adjustedTotalColumn, adjustedTotal);

                // Either flag starts promotional line upkeep. A new code adds or merges its line,
                // passing the old promotional quantity along. With no code, the old line is
                // removed if it had no price and updated if it had one.
                if (needsRecalc | promoChanged)
                {
                    if (!promoCode.Equals(string.Empty))
                    {
                        if (!promoHasPrice)
                        {
                            AddOrMergeLine(itemCode, promoQty, promoCode, promoUnit, currentPromoQty);
                        }
                        else
                        {
                            AddOrMergeLineWithPrice(itemCode, promoQty, promoCode, promoUnit, currentPromoQty, promoPrice);
                        }
                    }
                    else if (!currentPromoHasPrice)
                    {
                        RemoveLine(currentPromoCode, currentPromoUnit);
                    }
                    else
                    {
                        UpdateRowAmount(currentPromoCode, currentPromoUnit);
                    }
                    needsRecalc = false;
                }
                // After a confirmed switch, the old promotional line is also removed or updated,
                // besides the new one handled above.
                if (promoChanged)
                {
                    if (!currentPromoHasPrice)
                    {
                        RemoveLine(currentPromoCode, currentPromoUnit);
                    }
                    else
                    {
                        UpdateRowAmount(currentPromoCode, currentPromoUnit);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        else if (fieldName.Equals(priceColumn))
        {
            try
            {
                // The entered price is made positive and rounded, then passed on with the saved
                // quantityTotal as the value to restore.
                decimal price = Math.Round(Math.Abs(Convert.ToDecimal(newValue)), Settings2.DecimalPlaces);
                decimal qty = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, qtyColumn)));
                decimal discount1 = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount1Column));
                decimal discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount2Column)));
                decimal discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount3Column)));
                decimal discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount4Column)));
                string adjustmentType = Convert.ToString(gridView.GetRowCellValue(rowHandle, adjustmentTypeColumn));
                ApplyAmountChange(rowHandle, rowState, qty, price, discount1, discount2, discount3, discount4, adjustmentType, -1717536077, priceColumn, quantityTotal);
            }
            catch (Exception)
            {
            }
        }
        else if (fieldName.Equals(discount1Column))
        {
            try
            {
                decimal price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, priceColumn)), Settings2.DecimalPlaces);
                decimal qty = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, qtyColumn)));
                // The edited discount comes from the event value, made positive; the other three
                // are read from the row. Discount edits use a different second prompt than price
                // edits and restore from their own saved field, here quantity.
                decimal discount1 = Math.Abs(Convert.ToDecimal(newValue));
                decimal discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount2Column)));
                decimal discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount3Column)));
                decimal discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount4Column)));
                string adjustmentType = Convert.ToString(gridView.GetRowCellValue(rowHandle, adjustmentTypeColumn));
                ApplyAmountChange(rowHandle, rowState, qty, price, discount1, discount2, discount3, discount4, adjustmentType, -1717536030, discount1Column, quantity);
            }
            catch (Exception)
            {
            }
        }
        else if (fieldName.Equals(discount2Column))
        {
            try
            {
                decimal price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, priceColumn)), Settings2.DecimalPlaces);
                decimal qty = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, qtyColumn)));
                decimal discount1 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount1Column)));
                // Same flow as the first discount, with discount2 from the event and
                // discountAmount as the restore value.
                decimal discount2 = Math.Abs(Convert.ToDecimal(newValue));
                decimal discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount3Column)));
                decimal discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount4Column)));
                string adjustmentType = Convert.ToString(gridView.GetRowCellValue(rowHandle, adjustmentTypeColumn));
                ApplyAmountChange(rowHandle, rowState, qty, price, discount1, discount2, discount3, discount4, adjustmentType, -1717536030, discount2Column, discountAmount);
            }
            catch (Exception)
            {
            }
        }
        else if (fieldName.Equals(discount3Column))
        {
            try
            {
                decimal price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, priceColumn)), Settings2.DecimalPlaces);
                decimal qty = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, qtyColumn)));
                decimal discount1 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount1Column)));
                decimal discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount2Column)));
                // Same flow, with discount3 from the event and packageCount as the restore value.
                decimal discount3 = Math.Abs(Convert.ToDecimal(newValue));
                decimal discount4 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount4Column)));
                string adjustmentType = Convert.ToString(gridView.GetRowCellValue(rowHandle, adjustmentTypeColumn));
                ApplyAmountChange(rowHandle, rowState, qty, price, discount1, discount2, discount3, discount4, adjustmentType, -1717536030, discount3Column, packageCount);
            }
            catch (Exception)
            {
            }
        }
        else if (fieldName.Equals(discount4Column))
        {
            try
            {
                decimal price = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, priceColumn)), Settings2.DecimalPlaces);
                decimal qty = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, qtyColumn)));
                decimal discount1 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount1Column)));
                decimal discount2 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount2Column)));
                decimal discount3 = Math.Abs(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, discount3Column)));
                // Same flow, with discount4 from the event and netAmount as the restore value.
                decimal discount4 = Math.Abs(Convert.ToDecimal(newValue));
                string adjustmentType = Convert.ToString(gridView.GetRowCellValue(rowHandle, adjustmentTypeColumn));
                ApplyAmountChange(rowHandle, rowState, qty, price, discount1, discount2, discount3, discount4, adjustmentType, -1717536030, discount4Column, netAmount);
            }
            catch (Exception)
            {
            }
        }
        else if (fieldName.Equals(adjustmentColumn))
        {
            try
            {
                // Only the adjusted total changes: the stored line total is rounded and the
                // positive adjustment is applied to it.
                decimal lineTotal = Math.Round(Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, totalColumn)), Settings2.DecimalPlaces);
                string itemType = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
                string adjustmentType = Convert.ToString(gridView.GetRowCellValue(rowHandle, adjustmentTypeColumn));
                decimal adjustment = Math.Abs(Convert.ToDecimal(newValue));
                decimal adjustedTotal = priceCalculator.ApplyAdjustment(lineTotal, adjustment, adjustmentType);
                gridView.SetRowCellValue(rowHandle, adjustedTotalColumn, adjustedTotal);
                MarkRowModified(rowHandle, rowState);
            }
            catch (Exception)
            {
            }
        }
        else if (fieldName.Equals(StringTable.GetString2(-1716553971)) || fieldName.Equals(StringTable.GetString2(-1716605652)))
        {
            try
            {
                // These two columns only mark the row as modified.
                MarkRowModified(rowHandle, rowState);
            }
            catch (Exception)
            {
            }
        }
        // Reached after every branch, including when a branch's exception was swallowed or no
        // column matched.
        RecalculateTotals();
        refreshPending = true;
    }

    /// <summary>
    /// Shared by the price and discount branches. It writes the new line total, may run the
    /// minimum-price approval, marks the row modified and writes the adjusted total.
    /// secondPromptKey selects the text for ConfirmPriceOverride's second prompt. restoreColumn and
    /// restoreValue name the one cell to put back when approval is refused.
    /// </summary>
    private void ApplyAmountChange(int rowHandle, string rowState, decimal qty, decimal price, decimal discount1, decimal discount2, decimal discount3, decimal discount4, string adjustmentType, int secondPromptKey, string restoreColumn, decimal restoreValue)
    {
        decimal lineTotal = DataValidationHelpers.CalculateNetAmount(qty, price, discount1, discount2, discount3, discount4);
        gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716738430), lineTotal);
        if (hasPendingEdit)
        {
            if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
            {
                string itemCode = string.Empty;
                string unit = string.Empty;
                // If either cell read fails, the code or unit stays empty and the minimum is still
                // looked up with it.
                try
                {
                    itemCode = Convert.ToString(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)));
                    unit = Convert.ToString(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)));
                }
                catch (Exception)
                {
                }
                decimal netPrice = DataValidationHelpers.CalculateNetAmountAlt(qty, price, discount1, discount2, discount3, discount4);
                decimal minPrice = priceCalculator.GetMinimumPrice(itemCode, unit, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue));
                // A refusal restores only when quantityTotal differs from the net price. With a
                // saved 10 and a net of 8, restoreColumn gets 10 again; a net of exactly 10 leaves
                // the row as is.
                if (!ConfirmPriceOverride(netPrice, minPrice, secondPromptKey) && quantityTotal != netPrice)
                {
                    hasPendingEdit = false;
                    gridView.SetRowCellValue(rowHandle, restoreColumn, restoreValue);
                }
            }
            hasPendingEdit = false;
        }
        // Runs whether or not a restore happened.
        MarkRowModified(rowHandle, rowState);
        decimal adjustment = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697616)));
        decimal adjustedTotal = priceCalculator.ApplyAdjustment(lineTotal, adjustment, adjustmentType);
        gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716543027), adjustedTotal);
    }

    /// <summary>
    /// Returns true at once when GetShortfallMessage returns null or empty text. Otherwise the user
    /// must confirm and pass an access check, and a price at or under the minimum adds a second
    /// confirmation and a second access check. Price 9 with minimum 10: OK, access, OK, access
    /// gives true. Price 11 with a warning needs only the first OK and check.
    /// </summary>
    private bool ConfirmPriceOverride(decimal price, decimal minPrice, int secondPromptKey)
    {
        string warning = accountService.GetShortfallMessage(price, minPrice, true);
        if (warning == null || warning == string.Empty)
        {
            return true;
        }
        bool approved = false;
        DialogResult answer = MessageBox.Show(warning + StringTable.GetString2(-1717536030), AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        if (answer == DialogResult.OK)
        {
            // HasAccess decides the result. A Cancel on the first prompt skips it, leaving
            // approved false.
            approved = accessChecker.HasAccess(StringTable.GetString2(-1717536057), Bootstrapper.AccessLevel.None, true);
            if (approved && price <= minPrice)
            {
                answer = MessageBox.Show(DataValidationHelpers.StringText63 + StringTable.GetString2(secondPromptKey), AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (answer == DialogResult.OK)
                {
                    approved = accessChecker.HasAccess(StringTable.GetString2(-1717536088), Bootstrapper.AccessLevel.None, true);
                }
            }
        }
        // approved is false unless HasAccess returned true. A Cancel on the second prompt
        // makes the result false even though the first check passed.
        return approved && answer != DialogResult.Cancel && answer != DialogResult.Ignore;
    }

    /// <summary>
    /// Reprices only when Settings2.FooterText equals one of four StringTable values, passing that
    /// value as the price mode. Any other setting returns the given price unchanged.
    /// </summary>
    private decimal GetBatchModePrice(string itemCode, string unit, decimal qty, decimal price)
    {
        string mode = Settings2.FooterText;
        if (mode.Equals(StringTable.GetString2(-1716726319))
            || mode.Equals(StringTable.GetString2(-1716767611))
            || mode.Equals(StringTable.GetString2(-1716767699))
            || mode.Equals(StringTable.GetString2(-1716767715)))
        {
            price = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, qty, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), mode);
        }
        return price;
    }

    /// <summary>
    /// Rows still in the new-row state keep it. Any other state, including empty, is replaced by a
    /// second fixed state value.
    /// </summary>
    private void MarkRowModified(int rowHandle, string rowState)
    {
        if (!rowState.Equals(StringTable.GetString2(-1716734726)))
        {
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
        }
    }
}
