/*
 * Handles the entry form's button and lookup events: saving and loading a document, editing a
 * selected grid line through a pricing dialog, showing or hiding a grid column by mode and access,
 * entering a customer limit, and adding, merging or removing item lines. Several handlers first
 * ask accessChecker for permission and return silently when it is refused. They then check the
 * grid's DataTable and the customer lookup, showing a message box and returning when either is
 * missing. Line changes go into the DataTable bound to gridControl or into gridTable, followed by
 * RecalculateTotals and setting refreshPending. The handlers share the form fields formMode,
 * fallbackText, entryCounter and isPrinting, and write dialog values back only when the dialog
 * returns its accepted result.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class EntryForm3 : DevExpress.XtraEditors.XtraForm
{
    #region ----- BUTTONS -----

    /// <summary>
    /// Saves the current entry only when the user has access, the grid has rows and a customer is
    /// chosen. The second dialog can change the description before AddJournalLine runs.
    /// </summary>
    private void SaveEntry(object sender, System.EventArgs e)
    {
        // The last argument is false here and true in CloseApplication and SubmitRecord. A refused
        // check ends the handler with no message from this method.
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717535303), Bootstrapper.AccessLevel.Default, false))
            return;
        var table = (System.Data.DataTable)gridControl.DataSource;
        // A null DataSource and an empty table show the same message. They are tested separately
        // so that Rows is never read on a null table.
        if (table == null)
        {
            MessageBox.Show(StringTable.GetString2(-1717549220), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (table.Rows.Count == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717549220), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // Only whitespace counts as empty here, because the text is trimmed before the comparison.
        if (customerLookUp.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717535378), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            customerLookUp.Focus();
            return;
        }
        // When userRole differs from emptyMarker, saving is blocked in Edit and Posted modes. When
        // it equals emptyMarker, every mode may save.
        if (!userRole.Equals(emptyMarker))
        {
            if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.Posted)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717549283), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        // The dialog is seeded with the trimmed reference and the current description. Only the
        // edited second value is copied back afterwards.
        ValueInputDialog2 dialog = new ValueInputDialog2();
        dialog.SetFirstValue(referenceEdit.Text.Trim());
        dialog.SetSecondValue(descriptionEdit2.Text);
        // A result of 1 means the user accepted. Any other result leaves the form unchanged.
        if (dialog.Prompt() == 1)
        {
            descriptionEdit2.EditValue = dialog.GetSecondValue();
            string message = string.Empty;
            // AddJournalLine returning 0 is the success case. Only then does the form switch to
            // View mode and reuse the cancel handler to reset. On any other return the form stays
            // as it was and message is not shown here.
            if (AddJournalLine(true, out message) == 0)
            {
                formMode = BeepPlayer.EditMode.View;
                ApplyFormMode();
                OnCancelClick(null, null);
            }
        }
    }
    /// <summary>
    /// Loads a stored document chosen from a picker. If the form is in Edit or New mode, it first
    /// asks whether to continue.
    /// </summary>
    private void LoadDocument(object sender, System.EventArgs e)
    {
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717535303), Bootstrapper.AccessLevel.Default, false))
            return;
        ItemPickerDialog picker;
        string key;
        // In Edit mode a Yes answer goes straight on to the picker without saving. In New mode a
        // Yes answer asks a second time and then calls SaveDocument(false) before continuing.
        if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.New)
        {
            DialogResult answer = MessageBox.Show(string.Format(StringTable.GetString2(-1717549373), referenceEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (answer == DialogResult.Yes)
            {
                if (formMode == BeepPlayer.EditMode.New)
                {
                    if (MessageBox.Show(StringTable.GetString2(-1717549431), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        return;
                    SaveDocument(false);
                }
            }
            else
            {
                // The box offers only Yes and No, so this branch ends the handler when the user
                // declines.
                if (answer == DialogResult.No)
                    return;
            }
        }
        picker = new ItemPickerDialog();
        // When the picker reports no rows, the user is told and the form mode is left untouched.
        if (picker.GetRowCount() <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717550594), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            picker = null;
            return;
        }
        // The mode changes to View before the picker is shown. If the user then picks nothing, the
        // form stays in View mode with its previous contents.
        formMode = BeepPlayer.EditMode.View;
        ApplyFormMode();
        picker.ShowDialogResult();
        key = picker.GetSelectedKey().Trim();
        // An empty selection after trimming means the picker was closed without a choice.
        if (key.Equals(string.Empty))
        {
            return;
        }
        // The form is reset before the document loads. The key is kept in currentFile so later
        // code knows which document is open, and SwitchToEdit runs after the load.
        ResetForm(false);
        LoadDocument(key);
        currentFile = key;
        SwitchToEdit();
    }
    /// <summary>
    /// Runs ConfigLoader.ApplyConfiguration(false) once the access check passes. The access check
    /// is made with its last argument set to true.
    /// </summary>
    private void CloseApplication(object sender, System.EventArgs e)
    {
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717563223), Bootstrapper.AccessLevel.Default, true))
            return;
        ConfigLoader.ApplyConfiguration(false);
    }
    /// <summary>
    /// Setting Allow to false suppresses the grid's built-in popup menu for every request this
    /// handler receives.
    /// </summary>
    private void DisablePopupMenu(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// When the form closes, any search held in openedSearch is stopped. If none was opened the
    /// field is null and nothing happens.
    /// </summary>
    private void OnFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
        if (openedSearch != null)
        {
            openedSearch.Stop();
        }
    }
    /// <summary>
    /// Opens PricingDialog for the first selected grid row and writes the edited pricing fields
    /// back into that row.
    /// </summary>
    private void EditSelectedRow2(object sender, System.EventArgs e)
    {
        PricingDialog dialog;
        int rowHandle = -1;
        string itemCode = string.Empty;
        string lineKey = string.Empty;
        string extraCode = string.Empty;
        string itemName = string.Empty;
        string unitCode = string.Empty;
        decimal quantity = 0;
        decimal unitPrice = 0,
                amount = 0,
                chargeRate = 0,
                percent = 0,
                discount1 = 0,
                discount2 = 0,
                discount3 = 0,
                factor = 0,
                extra = 0,
                subtotal = 0;
        string lineNote = string.Empty;
        string chargeCode = string.Empty;
        // All reads share one try block that swallows errors. A failure keeps the values read so
        // far, and later fields keep their defaults of empty string or 0. With no selected row,
        // indexing [0] throws at once, so itemCode stays empty.
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            lineKey = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            extraCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
            itemName = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716748054)).ToString();
            unitCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            {
                quantity = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397)));
                percent = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716684197)));
                discount1 = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697675)));
                discount2 = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697740)));
                discount3 = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697805)));
                unitPrice = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579)));
                amount = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716738430)));
                lineNote = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606088)).ToString();
                factor = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462)));
                chargeRate = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697616)));
                chargeCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716554711)).ToString();
                extra = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717565903)));
            }
        }
        catch (Exception)
        {
        }
        // An empty itemCode covers both "no row selected" and "read failed before the item code".
        // In either case the user gets a message and the dialog is not opened.
        if (itemCode.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717072497), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // Besides the row values, the dialog receives form-level context: the mode and category
        // combos, the rate edit, the customer, and the defaultOwner and defaultSource fields.
        dialog = new PricingDialog(lineKey, itemCode, modeCombo.EditValue.ToString());
        dialog.SetCategory(defaultOwner);
        dialog.SetStatus(defaultSource);
        dialog.SetDisplayName(itemName);
        dialog.SetActionMode(extraCode);
        dialog.SetVariantId(categoryCombo.EditValue.ToString());
        dialog.SetBaseAmount(System.Convert.ToDecimal(rateEdit.EditValue));
        dialog.SetProductId(customerLookUp.EditValue.ToString());
        dialog.SetSelectedType(unitCode);
        dialog.SetQuantity(quantity);
        dialog.SetRateOne(percent);
        dialog.SetRateTwo(discount1);
        dialog.SetRateThree(discount2);
        dialog.SetRateFour(discount3);
        dialog.SetSubtotal(subtotal);
        dialog.SetUnitPrice(unitPrice);
        dialog.SetTotal(amount);
        dialog.SetAdjustment(chargeRate);
        dialog.SetReserve(factor);
        dialog.customSelector = lineNote;
        dialog.SetRateCode(chargeCode);
        dialog.SetExtraCharge(extra);
        // This dialog uses 0 as its accepted result, unlike the other dialogs in this code, which
        // use 1.
        if (dialog.ShowAndGetResult() == 0)
        {
            // Only unit, quantity, the four rate fields, unit price, total, adjustment, reserve
            // and extra charge are written back. Item code, name, note and charge code in the row
            // stay as they were.
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729448), dialog.GetSelectedType());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716760397), dialog.GetQuantity());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716684197), dialog.GetRateOne());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697675), dialog.GetRateTwo());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697740), dialog.GetRateThree());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697805), dialog.GetRateFour());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729579), dialog.GetUnitPrice());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716738430), dialog.GetTotal());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697616), dialog.GetAdjustment());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1717063462), dialog.GetReserve());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1717565903), dialog.GetExtraCharge());
            // RefreshData makes the grid show the values just set. Totals are not recalculated in
            // this handler.
            gridView.RefreshData();
        }
    }
    /// <summary>
    /// Decides whether extraColumn is shown and amountEdit is enabled, based on the text in
    /// modeCombo, an access check and the selected tab.
    /// </summary>
    private void UpdateColumnVisibility(object sender, System.EventArgs e)
    {
        bool allowed = accessChecker.HasAccess(StringTable.GetString2(-1717565829), Bootstrapper.AccessLevel.Default, false);
        // In the first mode, the column is shown only with access and placed right after
        // indexColumn. For example, if indexColumn is at visible index 3, extraColumn moves to 4.
        if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
        {
            if (allowed)
            {
                extraColumn.Visible = true;
                amountEdit.Enabled = false;
                int index = indexColumn.VisibleIndex;
                extraColumn.VisibleIndex = index + 1;
            }
            else
            {
                extraColumn.Visible = false;
                extraColumn.VisibleIndex = -1;
            }
        }
        else
        {
            // In the second mode, amountEdit becomes editable and gets a default value. That value
            // is looked up by code when calculationBasis matches a table string, or is basePrice
            // otherwise. The lookup also refreshes fallbackText through its out parameter, and
            // EditAmount later reads that field.
            if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                extraColumn.Visible = false;
                amountEdit.Enabled = true;
                {
                    if (calculationBasis.Equals(StringTable.GetString2(-1716766763)))
                        amountEdit.EditValue = priceCalculator.GetRateByCode(codeEdit2.Text, out fallbackText);
                    else
                        amountEdit.EditValue = basePrice;
                }
            }
            else
            {
                extraColumn.Visible = false;
                amountEdit.Enabled = false;
            }
        }
        // The history tab hides the column whatever the mode and access decided above.
        if (tabControl.SelectedTabPage == historyTab)
        {
            extraColumn.Visible = false;
            extraColumn.VisibleIndex = -1;
        }
        // isPrinting skips one run of ApplyLineStates. The flag is cleared here, so the next call
        // applies line states again.
        if (!isPrinting)
        {
            ApplyLineStates();
            return;
        }
        isPrinting = false;
    }
    #endregion  // /BUTTONS 
    #region ----- LOOKUP -----

    /// <summary>
    /// Opens EntryDialog2 to record a reference and, in calculation mode 2, a deposit amount for
    /// the chosen customer. The authorizing user comes from the access check.
    /// </summary>
    private void SubmitRecord(object sender, System.EventArgs e)
    {
        string authorizedBy;
        // This overload also returns who authorized the action. That value is handed to the dialog
        // as AuthorizedBy.
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717563341), Bootstrapper.AccessLevel.Default, true, out authorizedBy))
            return;
        if (customerLookUp.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717561672), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            customerLookUp.Focus();
            return;
        }
        // In calculation mode 2, an existing deposit above zero needs confirmation before it can
        // be replaced. Zero or less goes straight on.
        if (CommissionCalculator.CalcMode == 2)
        {
            if (System.Convert.ToDecimal(amountEdit3.EditValue) > decimal.Zero)
            {
                if (MessageBox.Show(StringTable.GetString2(-1717563359), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    return;
            }
        }
        // A Manager-level check decides whether the dialog lets the limit be overridden. Failing
        // it does not stop the handler; it only sets canOverride to false.
        bool canOverride = accessChecker.HasAccess(StringTable.GetString2(-1717562427), Bootstrapper.AccessLevel.Manager, false);
        EntryDialog2 entry = new EntryDialog2();
        entry.AuthorizedBy = authorizedBy;
        if (CommissionCalculator.CalcMode == 2)
        {
            entry.SetTitle(StringTable.GetString2(-1717562447));
        }
        else
        {
            entry.SetTitle(StringTable.GetString2(-1717562468));
        }
        entry.SetCustomerCode(customerLookUp.EditValue.ToString());
        entry.SetLimitMode(CommissionCalculator.LimitMode);
        entry.SetLimitType(CommissionCalculator.LimitType);
        entry.SetAllowOverride(canOverride);
        // The customer's credit limit is fetched once and used as both the current and the
        // starting new limit. The dialog therefore opens with both values equal.
        decimal currentLimit = priceCalculator.GetCreditLimit(customerLookUp.EditValue.ToString());
        entry.SetCurrentLimit(currentLimit);
        entry.SetNewLimit(currentLimit);
        // Only result 1 applies the dialog's values. The deposit is copied only in mode 2, while
        // the reference is stored in pendingReference2 and shown after a fixed prefix in
        // ModeCaptionEdit.
        if (entry.ShowAndGetResult() == 1)
        {
            if (CommissionCalculator.CalcMode == 2)
            {
                amountEdit3.EditValue = entry.GetDepositAmount();
            }
            pendingReference2 = entry.GetReference();
            ModeCaptionEdit.Text = StringTable.GetString2(-1717567023) + pendingReference2;
            UpdateCommissionControls();
        }
    }
    /// <summary>
    /// Recalculates the totals before SwitchToEdit runs.
    /// </summary>
    private void RefreshAll(object sender, System.EventArgs e)
    {
        RecalculateTotals();
        SwitchToEdit();
    }

    /// <summary>
    /// Adds an item line or updates the matching line, using the price from priceCalculator. source
    /// is not read here. Lines are matched on item code, unit and the marker value this method
    /// writes into new rows.
    /// </summary>
    private void AddOrMergeLine(string source, decimal quantityIn, string itemCodeIn, string unitCodeIn, decimal priceIn)
    {
        System.Data.DataRow newRow;
        string itemCode;
        System.Data.DataRow existingRow;
        decimal price;
        string unitCode;
        decimal quantity;
        System.Data.DataTable table;
        int rowNumber;
        string extraCode;
        decimal available;
        string itemName = string.Empty;
        string note2, note1;
        int result, rowIndex;
        string lineState;
        string mergedUnit = string.Empty;
        string altCode = string.Empty;
        extraCode = string.Empty;
        price = decimal.Zero;
        quantity = decimal.Zero;
        itemCode = string.Empty;
        unitCode = string.Empty;
        note2 = string.Empty;
        note1 = string.Empty;
        rowNumber = 0;
        table = (System.Data.DataTable)gridControl.DataSource;
        if (table == null)
        {
            MessageBox.Show(StringTable.GetString2(-1716746277), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // rowNumber starts at the count reported by BeepPlayer.GetRowCount and is raised by one
        // for a new row. For example, with 4 rows the new row gets number 5.
        rowNumber = BeepPlayer.GetRowCount(table);
        itemCode = itemCodeIn;
        unitCode = unitCodeIn;
        if (itemCode.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717550626), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // Only results 0 and 1 from the item lookup go on. Any other result ends the method
        // without a message. The lookup fills the name, merged unit, price, alternate code, extra
        // code and second note.
        result = customerService.LoadItemSummaryByKey(itemCode, unitCodeIn, ref itemName, ref mergedUnit, ref price, ref altCode, ref extraCode, ref note2);
        if (result == 0 || result == 1)
        {
            // FindMatchingRow returns -1 when nothing matches. Any other value is used below as a
            // 1-based index, which is why rowIndex - 1 is read.
            rowIndex = BeepPlayer.FindMatchingRow(gridTable, StringTable.GetString2(-1716729436), StringTable.GetString2(-1716729448), StringTable.GetString2(-1717538288), itemCode, unitCode, StringTable.GetString2(-1716767659));
            string lineKey;
            decimal factor, mergedFactor;
            bool flagged;
            if (rowIndex == -1)
            {
                quantity = quantityIn;
                // A new line needs a positive quantity. Zero or negative input adds nothing and
                // leaves entryCounter unchanged.
                if (quantityIn <= decimal.Zero)
                    return;
                entryCounter++;
                rowNumber++;
                // The key joins codeEdit2, the current tick count and entryCounter with a
                // separator. The counter keeps two keys built in the same tick distinct.
                lineKey = StringTable.GetString2(-1716780676) + codeEdit2.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + entryCounter.ToString();
                // The looked-up price is replaced by priceCalculator's price for this customer,
                // unit, quantity, category and rate, then rounded to Settings2.DecimalPlaces.
                price = priceCalculator.GetItemPrice(itemCode, customerLookUp.EditValue.ToString(), unitCode, quantity, categoryCombo.Text, System.Convert.ToDecimal(rateEdit.EditValue));
                price = System.Math.Round(price, Settings2.DecimalPlaces);
                factor = priceCalculator.GetUnitFactor(itemCode, unitCode, decimal.One);
                // A failed stock check stops the method before any row is created, so the table is
                // unchanged.
                if (!priceCalculator.CheckStock(itemCode, quantity, unitCode, statusCombo.Text, extraCode, formMode, priceIn))
                    return;
                newRow = table.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = lineKey;
                newRow[StringTable.GetString2(-1716760493)] = rowNumber;
                newRow[StringTable.GetString2(-1716729436)] = itemCode;
                newRow[StringTable.GetString2(-1716748054)] = itemName + StringTable.GetString2(-1717536585);
                newRow[StringTable.GetString2(-1716729448)] = unitCode;
                newRow[StringTable.GetString2(-1716760397)] = quantity;
                newRow[StringTable.GetString2(-1716729579)] = price;
                newRow[StringTable.GetString2(-1716606064)] = altCode;
                newRow[StringTable.GetString2(-1716776633)] = extraCode;
                // New rows start with 100 in the first rate field and 0 in the three discount
                // fields. AddOrMergeLineWithPrice starts all four at 0.
                newRow[StringTable.GetString2(-1716684197)] = 100;
                newRow[StringTable.GetString2(-1716697675)] = 0;
                newRow[StringTable.GetString2(-1716697740)] = 0;
                newRow[StringTable.GetString2(-1716697805)] = 0;
                // price - 1 * price is zero for any price, so a new row's amount starts at 0. For
                // example, price 12.50 with quantity 3 gives (12.50 - 12.50) * 3 = 0.
                newRow[StringTable.GetString2(-1716738430)] = System.Math.Round((price - (decimal.One * price)) * quantity, Settings2.DecimalPlaces);
                newRow[StringTable.GetString2(-1716606088)] = note1;
                newRow[StringTable.GetString2(-1716606126)] = note2;
                newRow[StringTable.GetString2(-1717538288)] = StringTable.GetString2(-1716767659);
                newRow[StringTable.GetString2(-1717538304)] = 0;
                newRow[StringTable.GetString2(-1717063462)] = factor;
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                table.Rows.Add(newRow);
            }
            else
            {
                quantity = quantityIn;
                available = decimal.Zero;
                // Sums one column over every gridTable row whose item code column matches and
                // which is not flagged. A sum of zero or less removes the matched row and
                // renumbers the bound table.
                foreach (System.Data.DataRow row in gridTable.Rows)
                {
                    string rowItemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717535248)]);
                    flagged = BeepPlayer.ToBool(row[StringTable.GetString2(-1716558952)]);
                    if (rowItemCode.Equals(itemCode) && !flagged)
                    {
                        available += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717538304)]);
                    }
                }
                existingRow = gridTable.Rows[rowIndex - 1];
                if (available <= decimal.Zero)
                {
                    gridTable.Rows.Remove(existingRow);
                    BeepPlayer.RenumberRows((System.Data.DataTable)gridControl.DataSource);
                    return;
                }
                lineState = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716737392)]);
                // A row whose state equals the second value is moved to the first value. Rows in
                // any other state keep theirs.
                if (!lineState.Equals(StringTable.GetString2(-1716734730)) && lineState.Equals(StringTable.GetString2(-1716734090)))
                {
                    existingRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                }
                // Stock is checked for the incoming quantity plus the quantity already on the row.
                // For example, 2 added to an existing 5 checks 7.
                if (!priceCalculator.CheckStock(itemCode, quantity + BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]), unitCode, statusCombo.Text, extraCode, formMode, priceIn))
                    return;
                price = priceCalculator.GetItemPrice(itemCode, customerLookUp.EditValue.ToString(), unitCode, quantity, categoryCombo.Text, System.Convert.ToDecimal(rateEdit.EditValue));
                price = System.Math.Round(price, Settings2.DecimalPlaces);
                // The quantity column is set to the summed value from the loop above, not to
                // quantity plus the existing quantity.
                existingRow[StringTable.GetString2(-1716760397)] = available;
                mergedFactor = priceCalculator.GetUnitFactor(itemCode, unitCode, decimal.One);
                existingRow[StringTable.GetString2(-1717063462)] = mergedFactor;
                // Sends the item name and price to SerialSettings.SendLeftAligned. The price is
                // formatted with a pattern made from a table string followed by
                // Settings2.DecimalPlaces.
                SerialSettings.SendLeftAligned(itemName, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
                // The unit is replaced by the one returned from the item lookup, and the amount is
                // reset to 0.
                existingRow[StringTable.GetString2(-1716729448)] = mergedUnit;
                existingRow[StringTable.GetString2(-1716729579)] = price;
                existingRow[StringTable.GetString2(-1716738430)] = 0;
                existingRow[StringTable.GetString2(-1716606088)] = note1;
                existingRow[StringTable.GetString2(-1716606126)] = note2;
            }
            // Both branches end here when a row was added or updated. The early returns skip the
            // recalculation and leave refreshPending unchanged.
            RecalculateTotals();
            refreshPending = true;
        }
    }
    /// <summary>
    /// Reacts only to clicks on the adjustment-rate column. It lets the user edit the rate and its
    /// code, then recomputes the line amount.
    /// </summary>
    private void HandleCellClick(object sender, RowCellClickEventArgs e)
    {
        decimal rate;
        string rateCode;
        AmountDialog dialog;
        string fieldName;
        decimal amount;
        amount = decimal.Zero;
        rate = decimal.Zero;
        fieldName = string.Empty;
        rateCode = string.Empty;
        // A click with no column, for example outside any cell, makes reading FieldName fail. It
        // is treated as an empty field name and ignored.
        try
        {
            fieldName = e.Column.FieldName;
        }
        catch (System.Exception)
        {
            fieldName = string.Empty;
        }
        if (string.IsNullOrEmpty(fieldName)) { return; }
        if (fieldName == StringTable.GetString2(-1716697616))
        {
            // Failed reads are swallowed, so the dialog opens with whatever was read before the
            // failure and defaults for the rest.
            try
            {
                rateCode = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
                amount = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
                rate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
            }
            catch (System.Exception)
            {
            }
            dialog = new AmountDialog();
            dialog.SetMode(rateCode);
            dialog.SetAmount(rate);
            // Only result 1 writes back. The rate goes into two columns, and the amount comes from
            // CalculateLineAmount using the row amount read before the dialog.
            if (dialog.ShowAndGetResult() == 1)
            {
                rateCode = dialog.GetMode();
                rate = dialog.GetAmount();
                decimal lineAmount = priceCalculator.CalculateLineAmount(amount, rate, rateCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), rateCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), rate);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480), rate);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), lineAmount);
                RecalculateTotals();
            }
        }
    }

    /// <summary>
    /// Edits amountEdit and the shared fallbackText mode through AmountDialog. On acceptance it
    /// calls OnAmountChanged directly, passing nulls for sender and event arguments.
    /// </summary>
    private void EditAmount(object sender, System.EventArgs e)
    {
        decimal amount = System.Convert.ToDecimal(amountEdit.EditValue);
        AmountDialog dialog = new AmountDialog();
        dialog.SetMode(fallbackText);
        dialog.SetAmount(amount);
        if (dialog.ShowAndGetResult() == 1)
        {
            fallbackText = dialog.GetMode();
            amountEdit.EditValue = dialog.GetAmount();
            OnAmountChanged(null, null);
        }
    }
    /// <summary>
    /// Forwards the click unchanged to EditAmount.
    /// </summary>
    private void EditAmountClick(object sender, System.EventArgs e)
    {
        EditAmount(sender, e);
    }
    /// <summary>
    /// Same flow as AddOrMergeLine, except the caller's priceOverride is used as the price and rows
    /// are matched on a different marker value. Because of that marker, lines from the two methods
    /// do not merge with each other.
    /// </summary>
    private void AddOrMergeLineWithPrice(string source, decimal quantityIn, string itemCodeIn, string unitCodeIn, decimal priceIn, decimal priceOverride)
    {
        System.Data.DataRow newRow, existingRow;
        string itemCode;
        decimal price;
        string unitCode;
        decimal quantity;
        System.Data.DataTable table;
        int rowNumber;
        decimal available;
        string extraCode;
        string itemName = string.Empty;
        string note2, note1;
        int result, rowIndex;
        string lineState, altCode, lineKey;
        decimal factor, mergedFactor;
        bool flagged;
        string mergedUnit = string.Empty;
        altCode = string.Empty;
        extraCode = string.Empty;
        price = decimal.Zero;
        quantity = decimal.Zero;
        itemCode = string.Empty;
        unitCode = string.Empty;
        note2 = string.Empty;
        note1 = string.Empty;
        rowNumber = 0;
        table = (System.Data.DataTable)gridControl.DataSource;
        if (table == null)
        {
            MessageBox.Show(StringTable.GetString2(-1716746277), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        rowNumber = BeepPlayer.GetRowCount(table);
        itemCode = itemCodeIn;
        unitCode = unitCodeIn;
        if (itemCode.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717550659), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        result = customerService.LoadItemSummaryByKey(itemCode, unitCodeIn, ref itemName, ref mergedUnit, ref price, ref altCode, ref extraCode, ref note2);
        if (result == 0 || result == 1)
        {
            // The marker passed here is also the one written into new rows below. Later calls can
            // therefore find those rows again.
            rowIndex = BeepPlayer.FindMatchingRow(gridTable, StringTable.GetString2(-1716729436), StringTable.GetString2(-1716729448), StringTable.GetString2(-1717538288), itemCode, unitCode, StringTable.GetString2(-1716767603));
            if (rowIndex == -1)
            {
                quantity = quantityIn;
                if (quantityIn <= decimal.Zero)
                    return;
                entryCounter++;
                rowNumber++;
                lineKey = StringTable.GetString2(-1716780676) + codeEdit2.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + entryCounter.ToString();
                price = priceOverride;
                price = System.Math.Round(price, Settings2.DecimalPlaces);
                factor = priceCalculator.GetUnitFactor(itemCode, unitCode, decimal.One);
                if (!priceCalculator.CheckStock(itemCode, quantity, unitCode, statusCombo.Text, extraCode, formMode, priceIn))
                    return;
                newRow = table.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = lineKey;
                newRow[StringTable.GetString2(-1716760493)] = rowNumber;
                newRow[StringTable.GetString2(-1716729436)] = itemCode;
                // A different suffix is appended to the item name than in AddOrMergeLine.
                newRow[StringTable.GetString2(-1716748054)] = itemName + StringTable.GetString2(-1717536605);
                newRow[StringTable.GetString2(-1716729448)] = unitCode;
                newRow[StringTable.GetString2(-1716760397)] = quantity;
                newRow[StringTable.GetString2(-1716729579)] = price;
                newRow[StringTable.GetString2(-1716606064)] = altCode;
                newRow[StringTable.GetString2(-1716776633)] = extraCode;
                // All four rate fields start at 0 here, where AddOrMergeLine puts 100 in the
                // first.
                newRow[StringTable.GetString2(-1716684197)] = 0;
                newRow[StringTable.GetString2(-1716697675)] = 0;
                newRow[StringTable.GetString2(-1716697740)] = 0;
                newRow[StringTable.GetString2(-1716697805)] = 0;
                // The amount is the rounded product of price and quantity. For example, price 2.50
                // and quantity 4 gives 10.00.
                newRow[StringTable.GetString2(-1716738430)] = System.Math.Round(price * quantity, Settings2.DecimalPlaces);
                newRow[StringTable.GetString2(-1716606088)] = note1;
                newRow[StringTable.GetString2(-1716606126)] = note2;
                newRow[StringTable.GetString2(-1717538288)] = StringTable.GetString2(-1716767603);
                newRow[StringTable.GetString2(-1717538304)] = 0;
                newRow[StringTable.GetString2(-1717063462)] = factor;
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                table.Rows.Add(newRow);
            }
            else
            {
                quantity = quantityIn;
                available = decimal.Zero;
                // Unlike AddOrMergeLine and RemoveLine, this loop sums only rows that are flagged.
                // A total of zero or less removes the matched row.
                foreach (System.Data.DataRow row in gridTable.Rows)
                {
                    string rowItemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717535248)]);
                    flagged = BeepPlayer.ToBool(row[StringTable.GetString2(-1716558952)]);
                    if (rowItemCode.Equals(itemCode))
                    {
                        if (flagged)
                        {
                            available += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717538304)]);
                        }
                    }
                }
                existingRow = gridTable.Rows[rowIndex - 1];
                if (available <= decimal.Zero)
                {
                    gridTable.Rows.Remove(existingRow);
                    BeepPlayer.RenumberRows((System.Data.DataTable)gridControl.DataSource);
                    return;
                }
                lineState = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716737392)]);
                if (!lineState.Equals(StringTable.GetString2(-1716734730)) && lineState.Equals(StringTable.GetString2(-1716734090)))
                {
                    existingRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                }
                // Stock is checked for the incoming quantity plus the row's current quantity
                // before anything else on the row changes.
                if (!priceCalculator.CheckStock(itemCode, quantity + BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]), unitCode, statusCombo.Text, extraCode, formMode, priceIn))
                    return;
                price = priceOverride;
                price = System.Math.Round(price, Settings2.DecimalPlaces);
                existingRow[StringTable.GetString2(-1716760397)] = available;
                mergedFactor = priceCalculator.GetUnitFactor(itemCode, unitCode, decimal.One);
                existingRow[StringTable.GetString2(-1717063462)] = mergedFactor;
                SerialSettings.SendLeftAligned(itemName, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
                existingRow[StringTable.GetString2(-1716729448)] = unitCode;
                existingRow[StringTable.GetString2(-1716729579)] = price;
                // The amount is recomputed from the override price and the summed quantity. For
                // example, 3.00 with a sum of 5 gives 15.00.
                existingRow[StringTable.GetString2(-1716738430)] = System.Math.Round(price * available, Settings2.DecimalPlaces);
                existingRow[StringTable.GetString2(-1716606088)] = note1;
                existingRow[StringTable.GetString2(-1716606126)] = note2;
            }
            RecalculateTotals();
            refreshPending = true;
        }
    }

    /// <summary>
    /// Lets the user pick a value, starting from the current exportFolder. Result 1 stores the new
    /// value and calls SwitchToEdit.
    /// </summary>
    private void ChooseItem(object sender, System.EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717563287), exportFolder);
        if (dialog.ShowAndGetResult() == 1)
        {
            exportFolder = dialog.GetSelectedValue();
            SwitchToEdit();
        }
    }

    private void HandlePaint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
    }

    /// <summary>
    /// The picker is built with the form's effective date. A non-blank selection is stored in
    /// codeEdit5 and prices are recalculated. A blank selection changes nothing.
    /// </summary>
    private void PickTextValue(object sender, System.EventArgs e)
    {
        ItemPickerForm3 picker = new ItemPickerForm3(GetEffectiveDate());
        string selection = picker.ShowAndGetSelection();
        if (!selection.Trim().Equals(string.Empty))
        {
            codeEdit5.EditValue = selection;
            RecalculatePrices();
        }
    }

    /// <summary>
    /// Finds a line with the same marker AddOrMergeLine uses. Summing over unflagged rows, it
    /// removes the line and renumbers the table when the sum is zero or less, or else sets the
    /// line's quantity to that sum.
    /// </summary>
    private void RemoveLine(string itemCode, string unitCode)
    {
        decimal available;
        int rowIndex = BeepPlayer.FindMatchingRow(gridTable, StringTable.GetString2(-1716729436), StringTable.GetString2(-1716729448), StringTable.GetString2(-1717538288), itemCode, unitCode, StringTable.GetString2(-1716767659));
        // When no line matches, nothing changes. Totals are not recalculated in this method in
        // either case.
        if (rowIndex != -1)
        {
            available = decimal.Zero;
            System.Data.DataRow existingRow;
            foreach (System.Data.DataRow row in gridTable.Rows)
            {
                string rowItemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717535248)]);
                bool flagged = BeepPlayer.ToBool(row[StringTable.GetString2(-1716558952)]);
                if (rowItemCode.Equals(itemCode) && !flagged)
                {
                    available += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717538304)]);
                }
            }
            {
                existingRow = gridTable.Rows[rowIndex - 1];
                if (available <= decimal.Zero)
                {
                    gridTable.Rows.Remove(existingRow);
                    BeepPlayer.RenumberRows((System.Data.DataTable)gridControl.DataSource);
                    return;
                }
                existingRow[StringTable.GetString2(-1716760397)] = available;
            }
        }
    }
    #endregion  // /LOOKUPS
}  // Form
