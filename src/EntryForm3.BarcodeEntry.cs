/*
 * Adds scanned or typed items as lines in an editable document grid, and handles several of the
 * form's other events. SaveEntry resolves the barcode to an item through customerService and
 * prices it through priceCalculator. It gets discounts and promotions from accountService, then
 * inserts a new row into gridTable or merges the quantity into a row for the same item and unit.
 * Totals, promo lines and the overlay are refreshed afterwards. Closing the form checks the
 * document status, access and validation, and may prompt to save before writing an audit entry.
 * Other handlers recompute a percent, refresh the category rate, show the clock, open the current
 * file as a printout, export or query view, and send timer ticks to SwitchToEdit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

public sealed partial class EntryForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Recomputes percentEdit as amount divided by base times 100, then refreshes totals. For
    /// example, an amount of 25 with a base of 200 gives 12.5. If either value is not positive,
    /// both the percent and the amount are reset to zero.
    /// </summary>
    void CalculatePercent(object sender, System.EventArgs e)
    {
        // The absolute value is taken first, so an entry of -25 is treated as 25 rather than being
        // zeroed by the else branch below.
        this.amountEdit3.EditValue = Math.Abs(Convert.ToDecimal(this.amountEdit3.EditValue));

        decimal val1 = Convert.ToDecimal(this.amountEdit3.EditValue);
        decimal val2 = Convert.ToDecimal(this.baseEdit.EditValue);

        // Convert.ToDecimal turns a null EditValue into zero, so an empty amount or base lands in
        // the else branch. The same check keeps the division away from a zero base.
        if ((val1 > 0) && (val2 > 0))
        {
            decimal val3 = (val1 / val2) * 100;
            this.percentEdit.EditValue = val3;
        }
        else
        {
            this.percentEdit.EditValue = 0m;
            this.amountEdit3.EditValue = 0m;
        }
        RecalculateTotals();
    }

    void txtTotal_KeyPress(object sender, KeyPressEventArgs e)
    {
       
    }

    /// <summary>
    /// Formats the current time with a format string from StringTable. Any exception, such as a
    /// FormatException, is swallowed, and the clock then keeps its previous text.
    /// </summary>
    void ShowCurrentTime(object sender, System.EventArgs e)
    {
        try
        {
            this.clockEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Closing runs a fixed sequence. It looks up the document's status by reference, then checks
    /// access and validation, then prompts to save in Edit or New mode, and last writes an audit
    /// entry and sends the template. Each step can end the handler early. Setting e.Cancel keeps
    /// the form open; returning without it lets the close go ahead.
    /// </summary>
    private void FormClosingEvent(object sender, FormClosingEventArgs e)
    {
        string documentNumber = this.referenceEdit.Text.Trim();
        this.dataAccess.Prepare(StringTable.GetString2(-1717558537));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentNumber);

        DataTable statusTable = null;
        string status = string.Empty;

        // If Fill returns a positive value, the handler returns at once without cancelling. The
        // form then closes with none of the checks, audit entry or template send below.
        if (this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref statusTable, true) > 0)
        {
            return;
        }

        // Only the last row's status is kept when several rows come back. With no rows, status
        // stays empty.
        foreach (DataRow row in statusTable.Rows)
        {
            status = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
        }

        // A matching status lets the form close at once, skipping the access check, save prompt
        // and audit entry.
        if (status.Equals(StringTable.GetString2(-1717117428)))
        {
            return;
        }

        // Failing this access check cancels the close and keeps the form open.
        if (!this.accessChecker.HasAccess(StringTable.GetString2(-1717549576), Bootstrapper.AccessLevel.None, true))
        {
            e.Cancel = true;
            return;
        }

        // A result of 1 from ValidateComponents(true) also cancels the close.
        if (ValidateComponents(true) == 1)
        {
            e.Cancel = true;
            return;
        }

        DialogResult msg;

        // The save prompt appears only in Edit or New mode. In any other mode the handler goes
        // straight to the audit entry.
        if ((this.formMode == BeepPlayer.EditMode.Edit) || (this.formMode == BeepPlayer.EditMode.New))
        {
            msg = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), this.referenceEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (msg == DialogResult.Yes)
                {
                    string temp = string.Empty;

                    // Yes saves through the SaveEntry overload that takes flags, but still cancels
                    // the close. The form stays open, and the audit entry and template send are
                    // skipped.
                    SaveEntry(true, false, out temp);
                    e.Cancel = true;                    
                    return;
                }
                else if (msg == DialogResult.Cancel)
                {
                    // Cancel keeps the form open without saving anything.
                    e.Cancel = true;                    
                    return;
                }
                else if (msg == DialogResult.No)
                {
                    // Choosing No on a new document still calls SaveDocument(false); on an edited
                    // one the pending reference goes to priceCalculator.ProcessReference.
                    if (this.formMode == BeepPlayer.EditMode.New)
                    {
                        SaveDocument(false);
                    }
                    else
                    {
                        this.priceCalculator.ProcessReference(this.pendingReference2);
                    }
                }
        }

        // Reached after answering No, or when the form is in neither Edit nor New mode.
        this.accountService.SaveAuditEntry(this.currentFile, this.confirmText, false, string.Empty, string.Empty);

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);

        // Runs last, after the audit entry and the status text are cleared.
        SerialSettings.SendTemplate();
    }

    /// <summary>
    /// Only a ShowPicker result of 1 changes anything. The customer lookup's list is loaded first,
    /// then its value is set to the picked result and the category combo gets accountService's
    /// default name for that result.
    /// </summary>
    private void SelectItem(object sender, System.EventArgs e)
    {
        ItemPickerForm4 frm = new ItemPickerForm4();

        if (frm.ShowPicker() == 1)
        {
            this.accountService.LoadLookupByCode(this.customerLookUp, StringTable.GetString2(-1716759487));
            this.customerLookUp.EditValue = frm.GetResult();
            this.categoryCombo.EditValue = this.accountService.GetDefaultName(frm.GetResult());
        }
    }

    /// <summary>
    /// Turns the text in barcodeEdit into a grid line. The item is resolved and priced, and
    /// FindMatchingRow decides the path. With no match a new row is built, with its own charge,
    /// discounts, promotion, stock check and shortfall approval. With a match, the scanned quantity
    /// is added to the existing row, which is re-priced from the combined quantity while its stored
    /// discounts are kept. Both paths then refresh the overlay and totals, add or merge any promo
    /// line, and clear the barcode. Early returns for a failed lookup or stock check leave the grid
    /// unchanged.
    /// </summary>
    private void SaveEntry()
    {
        string itemCode = string.Empty;
        string lookupText = string.Empty;
        string itemName = string.Empty;
        string unitCode = string.Empty;
        decimal price = 0;
        string unitType = string.Empty;
        string detail1 = string.Empty;
        string priceMode = string.Empty;
        string detail2 = string.Empty;
        string itemType = string.Empty;
        string detail3 = string.Empty;
        string detail4 = string.Empty;
        decimal chargeRate = 0;
        string chargeType = string.Empty;
        decimal chargeAmount = 0;
        string barcodeText = this.barcodeEdit.Text;

        decimal qty = 0;
        decimal discount1 = 0;
        decimal discount2 = 0;
        decimal discount3 = 0;
        decimal discount4 = 0;
        string discountMode = string.Empty;
        string selectedOption = string.Empty;
        decimal reservedAmount = 0;
        decimal costLimit = 0;

        decimal promoValue = 0;
        decimal promoExtra = 0;
        bool promoFlag = false;
        string promoCode = string.Empty;
        string promoName = string.Empty;
        string existingPromoCode = string.Empty;
        string existingPromoName = string.Empty;
        bool existingPromoFlag = false;
        decimal existingPromoValue = 0;
        bool promoChanged = false;
        string rateStatus = string.Empty;
        DataTable rateRows = new DataTable();

        int lineNumber = 0;
        string lineKey = string.Empty;
        string approvalCode = string.Empty;

        // Makes the quantity editor non-negative before it is read as qty on either path below.
        this.codeEdit3.EditValue = Math.Abs(Convert.ToDecimal(this.codeEdit3.EditValue));
        // The barcode is parsed into changeTracker before any of its IsEligible, GetSubCode,
        // GetAmount or ConvertAmounts calls below.
        this.changeTracker.Parse(barcodeText);

        int lookupResult = -1;
        // statusCombo and codeEdit5 must hold values; calling ToString on a null EditValue throws
        // before anything else happens. The approval code is trimmed and upper-cased for the later
        // CalculateRateForDate call.
        this.customerService.SetScopeCode(this.statusCombo.EditValue.ToString());
        approvalCode = this.codeEdit5.EditValue.ToString().Trim().ToUpper();

        // An eligible barcode is looked up by its sub code with the final flag true; otherwise the
        // whole barcode text is used with false. In both cases the lookup fills the item, unit,
        // price and charge fields through its ref parameters.
        if (this.changeTracker.IsEligible())
        {
            string subCode = this.changeTracker.GetSubCode();
            lookupResult = this.customerService.LoadItemDetailedByPriceKindAlt(subCode, string.Empty, this.picturePreview, this.statusLabel,
                ref itemCode, ref lookupText, ref itemName, ref unitCode, ref price, ref unitType, ref detail1,
                ref priceMode, ref detail2, ref itemType, ref detail3, ref detail4, ref chargeRate, ref chargeType, true);
        }
        else
        {
            lookupResult = this.customerService.LoadItemDetailedByPriceKindAlt(barcodeText, string.Empty, this.picturePreview, this.statusLabel,
                ref itemCode, ref lookupText, ref itemName, ref unitCode, ref price, ref unitType, ref detail1,
                ref priceMode, ref detail2, ref itemType, ref detail3, ref detail4, ref chargeRate, ref chargeType, false);
        }

        // Only lookup results 0 and 1 continue. Any other result shows a message and returns,
        // leaving the barcode text in place.
        if (lookupResult != 0 && lookupResult != 1)
        {
            MessageBox.Show(StringTable.GetString2(-1717549613), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // Searches gridTable for a row with this item code and unit code whose kind column holds
        // the regular-line kind. The kind value is the same one written at the kind column when a
        // new row is built, so scanning the same item and unit again merges into that row. A
        // result of -1 takes the new-line path.
        int existingIndex = BeepPlayer.FindMatchingRow(this.gridTable, StringTable.GetString2(-1716729436), StringTable.GetString2(-1716729448),
            StringTable.GetString2(-1717538288), itemCode, unitCode, StringTable.GetString2(-1716767579));

        if (existingIndex == -1)
        {
            // For a new line, the charge rate and type depend on modeCombo and calculationBasis.
            // In the first mode they come from basePrice and fallbackText, from
            // priceCalculator.GetRate for codeEdit2, or from the Settings2 defaults. When
            // calculationBasis equals the first compared value, the lookup's rate and type are
            // kept. The other modes zero the rate. chargeAmount starts at zero and is computed
            // later from the line total.
            if (this.modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                if (!this.calculationBasis.Equals(StringTable.GetString2(-1716777903)))
                {
                    if (this.calculationBasis.Equals(StringTable.GetString2(-1716766739)))
                    {
                        chargeRate = this.basePrice;
                        chargeType = this.fallbackText;
                    }
                    else if (this.calculationBasis.Equals(StringTable.GetString2(-1716766763)))
                    {
                        chargeRate = this.priceCalculator.GetRate(this.codeEdit2.Text, out chargeType);
                    }
                    else
                    {
                        chargeRate = Settings2.MinimumAmount;
                        chargeType = Settings2.aimc;
                    }
                }
                chargeAmount = 0;
            }
            else if (this.modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                chargeRate = 0;
                chargeAmount = 0;
            }
            else
            {
                chargeRate = 0;
                chargeAmount = 0;
            }

            // An eligible barcode carries its own quantity, converted together with the price for
            // the unit. Otherwise the quantity comes from the non-negative codeEdit3 value.
            if (this.changeTracker.IsEligible())
            {
                qty = this.changeTracker.GetAmount();
                this.changeTracker.ConvertAmounts(unitCode, ref price, ref qty);
            }
            else
            {
                qty = Convert.ToDecimal(this.codeEdit3.EditValue);
            }

            // For this unit type the quantity is floored, so 2.7 becomes 2.
            if (unitType.Equals(StringTable.GetString2(-1716767659)))
            {
                qty = Math.Floor(qty);
            }

            // Batch mode overrides priceMode and picks a price variant matching
            // Settings2.FooterText. If FooterText matches none of the four values, price keeps the
            // value from the item lookup.
            if (this.isBatchMode)
            {
                priceMode = StringTable.GetString2(-1717561676);

                if (Settings2.FooterText.Equals(StringTable.GetString2(-1716726319)))
                {
                    price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, qty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), StringTable.GetString2(-1716726319));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767611)))
                {
                    price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, qty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), StringTable.GetString2(-1716767611));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767699)))
                {
                    price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, qty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), StringTable.GetString2(-1716767699));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767715)))
                {
                    price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, qty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), StringTable.GetString2(-1716767715));
                }
            }
            else if (priceMode.Equals(StringTable.GetString2(-1717558776)))
            {
                // An option picker result of 0 records the selected option and prices with it, or
                // without a variant if the option is empty. Any other result prices without a
                // variant and leaves selectedOption empty.
                OptionPickerDialog picker = new OptionPickerDialog(itemCode);

                if (picker.ShowAndGetResult() == 0)
                {
                    selectedOption = picker.GetSelectedValue();

                    if (picker.GetSelectedValue().Equals(string.Empty))
                    {
                        price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, qty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
                    }
                    else
                    {
                        price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, qty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), picker.GetSelectedValue());
                    }
                }
                else
                {
                    price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, qty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
                }
            }
            else
            {
                price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, qty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
            }

            // Rounds to Settings2.DecimalPlaces, so 12.3456 with 2 places becomes 12.35.
            // ConvertAmounts then runs on price and qty for every new line; on the eligible path
            // this is its second call after the one above.
            price = Math.Round(price, Settings2.DecimalPlaces);
            this.changeTracker.ConvertAmounts(unitCode, ref price, ref qty);

            // Gets the customer's discounts for the item. When discountMode matches, the first
            // discount is moved into percentEdit and zeroed for the line itself.
            this.accountService.GetAmounts(this.customerLookUp.EditValue.ToString(), itemCode, out discountMode, out discount1, out discount2, out discount3, out discount4);

            if (discountMode.Equals(StringTable.GetString2(-1716535584)))
            {
                this.percentEdit.EditValue = discount1;
                discount1 = 0;
            }

            // CalculateRateForDate may adjust the four discounts through ref, using the rounded
            // price, the effective date and the approval code. LoadRateRows then fills the promo
            // fields, rateStatus and rateRows for this quantity.
            this.accountService.CalculateRateForDate(itemCode, this.baseCode, unitCode, GetEffectiveDate(), price, ref discount1, ref discount2, ref discount3, ref discount4, approvalCode);
            this.accountService.LoadRateRows(itemCode, unitCode, GetEffectiveDate(), qty, ref promoValue, ref promoCode, ref promoName, ref promoFlag, ref promoExtra, ref rateStatus, ref rateRows);

            // When the status matches and candidate rows exist, the PriceRowSet dialog lets the
            // user choose one. Only a result of 1 replaces the promo values that LoadRateRows
            // returned.
            if (rateStatus == StringTable.GetString2(-1716766739) && rateRows != null && rateRows.Rows.Count > 0)
            {
                PriceRowSet rowSet = new PriceRowSet(rateRows);

                if (rowSet.RunDialog() == 1)
                {
                    promoCode = rowSet.GetPrimaryText();
                    promoValue = rowSet.GetFirstAmount();
                    promoName = rowSet.GetSecondaryText();
                    promoFlag = rowSet.IsFlagged();
                    promoExtra = rowSet.GetSecondAmount();
                }
            }

            // The new line number is one past the value BeepPlayer.GetRowCount returns for the table, and
            // it also picks the grid row to focus below as lineNumber - 1.
            lineNumber = BeepPlayer.GetRowCount(this.gridTable);
            lineNumber++;
            // entryCounter grows with each new line. The key joins codeEdit2, the current ticks
            // and the counter, so two lines made in the same tick still get different keys.
            this.entryCounter++;

            lineKey = StringTable.GetString2(-1716780676) + this.codeEdit2.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + this.entryCounter.ToString();

            // A failed stock check returns without adding a row. entryCounter has already been
            // incremented, and the barcode text is kept.
            if (!this.priceCalculator.CheckStock(itemCode, qty, unitCode, this.statusCombo.Text, itemType, this.formMode, decimal.One))
            {
                return;
            }

            this.hasPendingEdit = true;

            if (this.hasPendingEdit)
            {
                // When GroupKey matches, the net amount is compared against the item's base price,
                // and a non-empty shortfall message needs confirmation. OK leads to an access
                // check. If that is granted and the amount is at or below the cost limit, a second
                // confirmation and a second access check follow.
                if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
                {
                    decimal checkAmount = DataValidationHelpers.CalculateNetAmountAlt(qty, price, discount1, discount2, discount3, discount4);
                    costLimit = this.priceCalculator.GetBasePrice(itemCode, unitCode, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
                    string shortfallMessage = this.accountService.GetShortfallMessage(checkAmount, costLimit, true);

                    if (shortfallMessage != null && shortfallMessage != string.Empty)
                    {
                        bool approved = false;
                        DialogResult answer = MessageBox.Show(shortfallMessage + StringTable.GetString2(-1717536030), AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                        if (answer == DialogResult.OK)
                        {
                            approved = this.accessChecker.HasAccess(StringTable.GetString2(-1717536057), Bootstrapper.AccessLevel.None, true);

                            if (approved && checkAmount <= costLimit)
                            {
                                answer = MessageBox.Show(DataValidationHelpers.StringText63 + StringTable.GetString2(-1717536030), AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                                if (answer == DialogResult.OK)
                                {
                                    approved = this.accessChecker.HasAccess(StringTable.GetString2(-1717536088), Bootstrapper.AccessLevel.None, true);
                                }
                            }
                        }

                        // Cancel at either prompt, or a refused access check, clears and refocuses
                        // the barcode and returns. No row is added, and hasPendingEdit stays true.
                        if (answer == DialogResult.Cancel || answer == DialogResult.Ignore || !approved)
                        {
                            this.barcodeEdit.Text = string.Empty;
                            this.barcodeEdit.Focus();
                            return;
                        }
                    }
                }

                this.hasPendingEdit = false;
            }

            int insertIndex = 0;
            bool hasSpecialRow = false;

            // insertIndex counts the rows before the first row of either special kind, so the new
            // line goes just ahead of it. For example, with rows [item, item, special] it is 2. If
            // no special row exists, the line is appended at the end.
            foreach (DataRow row in this.gridTable.Rows)
            {
                string rowKind = BeepPlayer.ToText(row[StringTable.GetString2(-1717538288)]);

                if (rowKind.Equals(StringTable.GetString2(-1716767659)) || rowKind.Equals(StringTable.GetString2(-1716767603)))
                {
                    hasSpecialRow = true;
                    break;
                }
                insertIndex++;
            }

            // The line total is the net of quantity, price and the four discounts. The charge is
            // then applied to that total, and unitValue is the base-unit amount for one unit.
            decimal lineTotal = DataValidationHelpers.CalculateNetAmount(qty, price, discount1, discount2, discount3, discount4);
            chargeAmount = this.priceCalculator.ApplyRate(lineTotal, chargeRate, chargeType);
            decimal unitValue = this.priceCalculator.ConvertToBaseUnits(itemCode, unitCode, decimal.One);

            // The new row stores the key, line number, item, quantity, price, discounts, charge
            // and promotion. reservedAmount is always zero here, and the state column gets a fixed
            // initial value.
            DataRow newRow = this.gridTable.NewRow();
            newRow[StringTable.GetString2(-1716777419)] = lineKey;
            newRow[StringTable.GetString2(-1716760493)] = lineNumber;
            newRow[StringTable.GetString2(-1716729436)] = itemCode;
            newRow[StringTable.GetString2(-1716748054)] = itemName;
            newRow[StringTable.GetString2(-1716729448)] = unitCode;
            newRow[StringTable.GetString2(-1716760397)] = qty;
            newRow[StringTable.GetString2(-1717063436)] = reservedAmount;
            newRow[StringTable.GetString2(-1716729579)] = price;
            newRow[StringTable.GetString2(-1716729209)] = detail4;
            newRow[StringTable.GetString2(-1716764765)] = detail3;
            newRow[StringTable.GetString2(-1716684197)] = discount1;
            newRow[StringTable.GetString2(-1716697675)] = discount2;
            newRow[StringTable.GetString2(-1716697740)] = discount3;
            newRow[StringTable.GetString2(-1716697805)] = discount4;
            newRow[StringTable.GetString2(-1716738430)] = lineTotal;
            newRow[StringTable.GetString2(-1716697616)] = chargeRate;
            newRow[StringTable.GetString2(-1716606064)] = unitType;
            newRow[StringTable.GetString2(-1716606077)] = detail1;
            newRow[StringTable.GetString2(-1716606088)] = selectedOption;
            newRow[StringTable.GetString2(-1716606126)] = priceMode;
            newRow[StringTable.GetString2(-1716604656)] = detail2;
            newRow[StringTable.GetString2(-1716776633)] = itemType;
            newRow[StringTable.GetString2(-1717538288)] = StringTable.GetString2(-1716767579);
            newRow[StringTable.GetString2(-1717538304)] = promoValue;
            newRow[StringTable.GetString2(-1717535248)] = promoCode;
            newRow[StringTable.GetString2(-1717535264)] = promoName;
            newRow[StringTable.GetString2(-1716558952)] = promoFlag;
            newRow[StringTable.GetString2(-1716543027)] = chargeAmount;
            newRow[StringTable.GetString2(-1717063462)] = unitValue;
            newRow[StringTable.GetString2(-1716554711)] = chargeType;
            newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);

            // A timestamp column is filled only when Settings2.aimo is set.
            if (Settings2.aimo)
            {
                newRow[StringTable.GetString2(-1716553971)] = DateTime.Now;
            }

            if (hasSpecialRow)
            {
                // After inserting in the middle, BeepPlayer.RenumberRows is called on the table, so rows
                // after the insert point may get renumbered.
                this.gridTable.Rows.InsertAt(newRow, insertIndex);
                BeepPlayer.RenumberRows(this.gridTable);
            }
            else
            {
                this.gridTable.Rows.Add(newRow);
            }

            // Sends the item name and the price to SerialSettings. The price is formatted with a
            // StringTable prefix followed by Settings2.DecimalPlaces.
            SerialSettings.SendLeftAligned(itemName, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));

            this.gridView.ClearSelection();

            // A failure to select or focus the new row is swallowed, so the entry still counts.
            try
            {
                this.gridView.SelectRow(lineNumber - 1);
                this.gridView.FocusedRowHandle = lineNumber - 1;
            }
            catch (Exception)
            {
            }
        }
        else
        {
            // BeepPlayer.FindMatchingRow's result is treated as one-based here: any value other than -1 is
            // read back as row existingIndex - 1, so a zero-based result would merge into the
            // wrong line or fail on the first row.
            DataRow existingRow = this.gridTable.Rows[existingIndex - 1];

            // The quantity is worked out the same way as for a new line. The charge rate, however,
            // comes from the existing row rather than from the lookup.
            if (this.changeTracker.IsEligible())
            {
                qty = this.changeTracker.GetAmount();
                this.changeTracker.ConvertAmounts(unitCode, ref price, ref qty);
            }
            else
            {
                qty = Convert.ToDecimal(this.codeEdit3.EditValue);
            }

            chargeRate = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716697616)]);

            if (unitType.Equals(StringTable.GetString2(-1716767659)))
            {
                qty = Math.Floor(qty);
            }

            string rowState = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716737392)]);

            // The row's state is switched to another value only when it currently holds one
            // specific value; other states are left alone.
            if (!rowState.Equals(StringTable.GetString2(-1716734730)) && rowState.Equals(StringTable.GetString2(-1716734090)))
            {
                existingRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }

            // The row's current promotion is kept before LoadRateRows overwrites the promo
            // variables. It is used to compare with a newly chosen promotion and later to remove
            // or update the old promo line.
            existingPromoValue = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1717538304)]);
            existingPromoCode = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1717535248)]);
            existingPromoName = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1717535264)]);
            existingPromoFlag = BeepPlayer.ToBool(existingRow[StringTable.GetString2(-1716558952)]);

            // Stock is checked for the combined quantity. For example, 3 already on the row plus 2
            // scanned is checked as 5.
            if (!this.priceCalculator.CheckStock(itemCode, qty + BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]), unitCode, this.statusCombo.Text, itemType, this.formMode, decimal.One))
            {
                return;
            }

            decimal combinedQty = qty + BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]);

            this.accountService.LoadRateRows(itemCode, unitCode, GetEffectiveDate(), combinedQty, ref promoValue, ref promoCode, ref promoName, ref promoFlag, ref promoExtra, ref rateStatus, ref rateRows);

            if (rateStatus == StringTable.GetString2(-1716766739) && rateRows != null && rateRows.Rows.Count > 0)
            {
                PriceRowSet rowSet = new PriceRowSet(rateRows);

                if (rowSet.RunDialog() == 1)
                {
                    // If the chosen promotion differs from a non-empty existing one, the user is
                    // asked to confirm, with a message that depends on the old flag. OK takes the
                    // new promotion and sets promoChanged. Cancel searches rateRows for the old
                    // code, name and flag and keeps that row's value. If nothing matches, the
                    // values from LoadRateRows remain.
                    if (existingPromoCode != rowSet.GetPrimaryText() && existingPromoCode != string.Empty)
                    {
                        string promoMessage;

                        if (existingPromoFlag)
                        {
                            promoMessage = StringTable.GetString2(-1717536125) + existingPromoCode + StringTable.GetString2(-1717536188);
                        }
                        else
                        {
                            promoMessage = StringTable.GetString2(-1717536222) + existingPromoCode + StringTable.GetString2(-1717536188);
                        }

                        if (MessageBox.Show(promoMessage, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            promoCode = rowSet.GetPrimaryText();
                            promoValue = rowSet.GetFirstAmount();
                            promoName = rowSet.GetSecondaryText();
                            promoFlag = rowSet.IsFlagged();
                            promoExtra = rowSet.GetSecondAmount();
                            promoChanged = true;
                        }
                        else
                        {
                            foreach (DataRow rateRow in rateRows.Rows)
                            {
                                string candidateCode = BeepPlayer.ToText(rateRow[StringTable.GetString2(-1716558863)]);
                                string candidateName = BeepPlayer.ToText(rateRow[StringTable.GetString2(-1716558881)]);
                                bool candidateFlag = BeepPlayer.ToBool(rateRow[StringTable.GetString2(-1716558952)]);

                                if (existingPromoCode == candidateCode && existingPromoName == candidateName && existingPromoFlag == candidateFlag)
                                {
                                    promoCode = candidateCode;
                                    promoName = candidateName;
                                    promoValue = BeepPlayer.ToDecimal(rateRow[StringTable.GetString2(-1716558900)]);
                                    promoFlag = candidateFlag;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no earlier promotion, or the same code chosen again, the selection
                        // is taken directly.
                        promoCode = rowSet.GetPrimaryText();
                        promoValue = rowSet.GetFirstAmount();
                        promoName = rowSet.GetSecondaryText();
                        promoFlag = rowSet.IsFlagged();
                        promoExtra = rowSet.GetSecondAmount();
                    }
                }
            }

            // In the first mode the row's charge rate is kept, unless calculationBasis selects
            // basePrice. The other modes zero the rate. The charge type is read back from the row
            // further down.
            if (this.modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                chargeAmount = 0;

                if (this.calculationBasis.Equals(StringTable.GetString2(-1716766739)))
                {
                    chargeRate = this.basePrice;
                }
            }
            else if (this.modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                chargeRate = 0;
                chargeAmount = 0;
            }
            else
            {
                chargeRate = 0;
                chargeAmount = 0;
            }

            // Re-pricing uses combinedQty throughout, so quantity-based prices reflect the merged
            // total. If FooterText matches none of the four values, the lookup price is kept.
            if (this.isBatchMode)
            {
                priceMode = StringTable.GetString2(-1717561676);

                if (Settings2.FooterText.Equals(StringTable.GetString2(-1716726319)))
                {
                    price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, combinedQty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), StringTable.GetString2(-1716726319));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767611)))
                {
                    price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, combinedQty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), StringTable.GetString2(-1716767611));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767699)))
                {
                    price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, combinedQty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), StringTable.GetString2(-1716767699));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767715)))
                {
                    price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, combinedQty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), StringTable.GetString2(-1716767715));
                }
            }
            else if (priceMode.Equals(StringTable.GetString2(-1717558776)))
            {
                OptionPickerDialog picker = new OptionPickerDialog(itemCode);

                if (picker.ShowAndGetResult() == 0)
                {
                    selectedOption = picker.GetSelectedValue();

                    if (picker.GetSelectedValue().Equals(string.Empty))
                    {
                        price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, combinedQty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
                    }
                    else
                    {
                        price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, combinedQty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue), picker.GetSelectedValue());
                    }
                }
                else
                {
                    // Like the other merge branches, this one prices from combinedQty when the
                    // option picker is cancelled on a merge.
                    price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, combinedQty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
                }
            }
            else
            {
                price = this.priceCalculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode, combinedQty, this.categoryCombo.Text, Convert.ToDecimal(this.rateEdit.EditValue));
            }

            price = Math.Round(price, Settings2.DecimalPlaces);
            this.changeTracker.ConvertAmounts(unitCode, ref price, ref qty);

            SerialSettings.SendLeftAligned(itemName, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));

            // The row's quantity becomes the scanned amount plus its old quantity, and the unit,
            // price, option, price mode and promotion are overwritten.
            existingRow[StringTable.GetString2(-1716760397)] = qty + BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]);
            existingRow[StringTable.GetString2(-1716729448)] = unitCode;
            existingRow[StringTable.GetString2(-1716729579)] = price;
            existingRow[StringTable.GetString2(-1716606088)] = selectedOption;
            existingRow[StringTable.GetString2(-1716606126)] = priceMode;
            existingRow[StringTable.GetString2(-1716604656)] = detail2;
            existingRow[StringTable.GetString2(-1717538304)] = promoValue;
            existingRow[StringTable.GetString2(-1717535248)] = promoCode;
            existingRow[StringTable.GetString2(-1717535264)] = promoName;
            existingRow[StringTable.GetString2(-1716558952)] = promoFlag;

            // The discounts and charge type are read back from the row. The merged line therefore
            // keeps its original discounts, and no fresh discount lookup is made on this path.
            discount1 = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716684197)]);
            discount2 = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716697675)]);
            discount3 = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716697740)]);
            discount4 = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716697805)]);
            chargeType = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716554711)]);

            // The total is recomputed from the updated row quantity and the new price, then the
            // charge is recomputed from that total.
            decimal lineTotal = DataValidationHelpers.CalculateNetAmount(BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]), price, discount1, discount2, discount3, discount4);
            chargeAmount = this.priceCalculator.ApplyRate(lineTotal, chargeRate, chargeType);

            existingRow[StringTable.GetString2(-1716738430)] = lineTotal;
            existingRow[StringTable.GetString2(-1716543027)] = chargeAmount;

            decimal unitValue = this.priceCalculator.ConvertToBaseUnits(itemCode, unitCode, decimal.One);
            existingRow[StringTable.GetString2(-1717063462)] = unitValue;
        }

        // The overlay is refreshed only when the form is not busy. Totals and the refresh flag are
        // updated on both paths in every case.
        if (!this.isBusy)
        {
            OverlayManager.UpdateOverlayDetail();
            OverlayManager.SetOverlayTable(this.gridTable);
        }

        RecalculateTotals();
        this.refreshPending = true;

        // A non-empty promotion code adds or merges a promo line, with promoExtra passed only for
        // flagged promotions. existingPromoValue is zero on the new-line path.
        if (!promoCode.Equals(string.Empty))
        {
            if (!promoFlag)
            {
                AddOrMergeLine(itemCode, promoValue, promoCode, promoName, existingPromoValue);
            }
            else
            {
                AddOrMergeLineWithPrice(itemCode, promoValue, promoCode, promoName, existingPromoValue, promoExtra);
            }
        }

        // promoChanged is set only when a merge replaced the promotion. The old promo line is then
        // removed or has its amount updated, depending on its own flag.
        if (promoChanged)
        {
            if (!existingPromoFlag)
            {
                RemoveLine(existingPromoCode, existingPromoName);
            }
            else
            {
                UpdateRowAmount(existingPromoCode, existingPromoName);
            }
        }

        // When ValueSlot21 matches, the quantity editor goes back to Settings2.DefaultRate for the
        // next scan.
        if (Settings2.ValueSlot21.Equals(StringTable.GetString2(-1716521592)))
        {
            this.codeEdit3.EditValue = Settings2.DefaultRate;
        }

        this.barcodeEdit.EditValue = string.Empty;

        // The final price and the four discount values are stored, in this order, in
        // quantityTotal, quantity, discountAmount, packageCount and netAmount.
        this.quantityTotal = price;
        this.quantity = discount1;
        this.discountAmount = discount2;
        this.packageCount = discount3;
        this.netAmount = discount4;
    }

    private void HandleAction(object sender, System.EventArgs e)
    {
        OpenSelectedView();
    }

    /// <summary>
    /// When CodeSlot4 equals either output value, a positive ReadIntField for the reference and
    /// IsMultiSelect bring up a warning. Yes aborts; No then needs an access check, which also
    /// fills approver. One value prints a receipt and the other exports a report; each writes an
    /// audit entry and runs ExecuteSimpleProcedure on the file. Any other value opens a
    /// QueryResultForm dialog.
    /// </summary>
    private void OpenSelectedView()
    {
        string fileName = this.currentFile.Trim();
        string approver = string.Empty;

        if (Settings2.CodeSlot4 == StringTable.GetString2(-1716522984) || Settings2.CodeSlot4 == StringTable.GetString2(-1716521994))
        {
            if (this.accountService.ReadIntField(this.referenceEdit.Text) > 0 && Settings2.IsMultiSelect)
            {
                // Answering Yes here stops the output; only No goes on to the access check.
                if (MessageBox.Show(StringTable.GetString2(-1717070975) + this.referenceEdit.Text + StringTable.GetString2(-1717549634), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    return;
                }

                if (!this.accessChecker.HasAccess(StringTable.GetString2(-1717549808), Bootstrapper.AccessLevel.None, true, out approver))
                {
                    return;
                }
            }
        }

        if (Settings2.CodeSlot4 == StringTable.GetString2(-1716522984))
        {
            ReceiptPrinter printer = new ReceiptPrinter(fileName);
            printer.SelectReport();
            printer.StartPrinting();
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Document, this.referenceEdit.Text, StringTable.GetString2(-1717549815), EmptyMarker.AuditSeverity.Info,
                Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, approver);
            this.accountService.ExecuteSimpleProcedure(fileName);
            return;
        }

        if (Settings2.CodeSlot4 == StringTable.GetString2(-1716521994))
        {
            ReportExporter exporter = new ReportExporter();
            exporter.Print(fileName);
            EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Document, this.referenceEdit.Text, StringTable.GetString2(-1717549867), EmptyMarker.AuditSeverity.Info,
                Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, approver);
            this.accountService.ExecuteSimpleProcedure(fileName);
            return;
        }

        QueryResultForm frm = new QueryResultForm(fileName, StringTable.GetString2(-1716778644));
        frm.SetOutputName(StringTable.GetString2(-1717054189));
        frm.ShowDialog();
    }

    /// <summary>
    /// Timer ticks, like the clock refresh and startup ticks below, only call SwitchToEdit.
    /// </summary>
    private void OnTimerTick(object sender, System.EventArgs e)
    {
        SwitchToEdit();
    }

    /// <summary>
    /// Does nothing unless Settings2.ailt is set. ReadRateInfo writes pendingStatus and
    /// currencyRate directly through ref, and two other outputs go into the discarded variable. The
    /// rate is shown in rateEdit before RecalculateLines re-prices the lines.
    /// </summary>
    private void RefreshAmount(object sender, System.EventArgs e)
    {
        if (!Settings2.ailt)
        {
            return;
        }

        decimal rate = 0;
        string unused = string.Empty;

        this.accountService.ReadRateInfo(this.categoryCombo.Text, ref rate, ref this.pendingStatus, ref unused, ref this.currencyRate, ref unused);
        this.rateEdit.EditValue = rate;
        RecalculateLines();
    }

    private void OnClockRefresh(object sender, System.EventArgs e)
    {
        SwitchToEdit();
    }

    private void OnStartupTick(object sender, System.EventArgs e)
    {
        SwitchToEdit();
    }
}
