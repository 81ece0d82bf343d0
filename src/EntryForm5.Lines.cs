/*
 * Handles the line and payment side of the entry form. Payment values live in form fields. They
 * are copied into a SalePaymentForm, and either AddLine or LoadRecord reads them back. Line items
 * live in the DataTable bound to entryGrid, and RecalculateRows, EditSelectedRow,
 * HandleRowCellClick and AddOrMergeItem each edit the rows of that table. Most handlers that
 * change values then call CalculateSummary, and some also call ResetPaymentMode, so the totals
 * follow the rows. Spin events and the grid popup menu are cancelled outright. Both key handlers
 * send Return to SaveEntry and pass other keys to HandleShortcutKey.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Printing;
using MRG.Controls.UI;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

public sealed partial class EntryForm5 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Opens the payment dialog pre-filled with the form's payment state and the amount typed in
    /// emailTextEdit. The dialog's result code picks the outcome: 1 changes nothing, 2 copies the
    /// dialog values back and switches to view mode, and 3 runs the save handler. Any other code
    /// also does nothing.
    /// </summary>
    void AddLine(object sender, System.EventArgs e)
    {
        decimal amount = 0;
        // A null edit value converts to 0, so the check below rejects it along with negative
        // amounts.
        amount = System.Convert.ToDecimal(emailTextEdit.EditValue);
        // Zero or negative amounts show a message and return before any dialog is built.
        if (amount <= 0)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717563073), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        // Each field is pushed into a matching dialog slot, and the same fields are read back
        // below and in LoadRecord. A field added here needs a matching read in both places, or its
        // edited value is lost.
        SalePaymentForm payment = new SalePaymentForm();
        payment.SetDocumentType(currencyCode);
        payment.SetCashAmount(materialCost);
        payment.SetCardAmount(laborCost);
        payment.SetDiscountAmount(overheadCost);
        payment.SetVoucherAmount(discountRate);
        payment.SetCreditAmount(exchangeRate);
        payment.SetOtherAmount(profitAmount);
        payment.SetTotalAmount(amount);
        payment.SetVoucherReference(lotNumber);
        payment.SetCreditReference(serialNumber2);
        payment.SetOtherReference(colourName);
        payment.SetVoucherTypeCode(createdBy);
        payment.SetCreditTypeCode(approvedBy);
        payment.SetOtherTypeCode(exportPath);
        payment.SetVoucherType(paymentTerms);
        payment.SetDiscountNote(categoryName);
        payment.SetCreditType(costCentre);
        payment.SetOtherType(projectCode);
        payment.SetCardNote(customerAddress);
        payment.SetCustomerName(groupCode);
        payment.SetAccountName(descriptionEdit.EditValue.ToString());
        payment.SetLockedFlag(searchKey);
        payment.SetReceiptNumber(documentNumberEdit.Text.Trim());
        // The account id is set inside a try, so a null or failing lookup value leaves the
        // dialog's account id unset instead of aborting the handler.
        try
        {
            payment.SetAccountId(customerLookUp.EditValue.ToString());
        }
        catch (System.Exception)
        {
        }
        // The form passes itself to the dialog. LoadRecord below takes a SalePaymentForm and
        // copies the same fields back before saving.
        payment.SetTransferProcessor(this);
        payment.SetReferenceDate(documentDate.DateTime);
        payment.SetDueDate(entryTime);
        payment.SetSplitKind(noteText);
        payment.SetPaidAmount(expenseAmount);
        payment.SetRemainingAmount(adjustmentAmount);
        payment.SetPaymentNote(batchNo);
        // EditorMode and DiscountLimit are plain properties, unlike the setter methods above.
        payment.EditorMode = editMode;
        payment.DiscountLimit = exchangeRate2;
        int result = payment.ShowAndGetResult();
        if (result == 1)
        {
            return;
        }
        else if (result == 2)
        {
            // On result 2 the dialog's values overwrite the form's fields. The form's own prior
            // values are not kept.
            materialCost = payment.ReadCashAmount();
            laborCost = payment.ReadCardAmount();
            overheadCost = payment.ReadDiscountAmount();
            discountRate = payment.ReadVoucherAmount();
            exchangeRate = payment.ReadCreditAmount();
            profitAmount = payment.ReadOtherAmount();
            // The total is the plain sum of the six amounts. For example, 100 + 50 + 0 + 20 + 0 +
            // 0 gives 170.
            totalAmount = materialCost + laborCost + overheadCost + discountRate + exchangeRate + profitAmount;
            lotNumber = payment.GetVoucherReference();
            serialNumber2 = payment.GetCreditReference();
            colourName = payment.GetOtherReference();
            createdBy = payment.GetVoucherTypeCode();
            approvedBy = payment.GetCreditTypeCode();
            exportPath = payment.GetOtherTypeCode();
            categoryName = payment.GetDiscountNote();
            paymentTerms = payment.GetVoucherType();
            costCentre = payment.GetCreditType();
            projectCode = payment.GetOtherType();
            customerAddress = payment.GetCardNote();
            groupCode = payment.GetCustomerName();
            // The account id goes back into the lookup control, not into a field.
            customerLookUp.EditValue = payment.GetAccountId();
            entryTime = payment.ReadDueDate();
            batchNo = payment.GetPaymentNote();
            noteText = payment.GetSplitKind();
            expenseAmount = payment.GetPaidAmount();
            adjustmentAmount = payment.GetRemainingAmount();
            // After the values are accepted the form switches to view mode, and ApplyModeButtons
            // refreshes the buttons to match.
            editMode = BeepPlayer.EditMode.View;
            ApplyModeButtons();
            return;
        }
        else if (result == 3)
        {
            // On result 3 the save handler runs with null sender and args.
            OnSaveClick(null, null);
            return;
        }
    }

    /// <summary>
    /// Copies every payment value from the given dialog into the same fields AddLine uses, then
    /// saves at once. The split kind gets a default when it is empty. The form is marked changed,
    /// and SaveRecord runs between BeginWait and EndWait. SaveRecord's result is returned to the
    /// caller unchanged.
    /// </summary>
    public int LoadRecord(SalePaymentForm payment, bool refresh)
    {
        materialCost = payment.ReadCashAmount();
        laborCost = payment.ReadCardAmount();
        overheadCost = payment.ReadDiscountAmount();
        discountRate = payment.ReadVoucherAmount();
        exchangeRate = payment.ReadCreditAmount();
        profitAmount = payment.ReadOtherAmount();
        // This is the same six-part sum as in AddLine, so totalAmount matches the amounts being
        // saved.
        totalAmount = materialCost + laborCost + overheadCost + discountRate + exchangeRate + profitAmount;
        lotNumber = payment.GetVoucherReference();
        serialNumber2 = payment.GetCreditReference();
        colourName = payment.GetOtherReference();
        createdBy = payment.GetVoucherTypeCode();
        approvedBy = payment.GetCreditTypeCode();
        exportPath = payment.GetOtherTypeCode();
        paymentTerms = payment.GetVoucherType();
        categoryName = payment.GetDiscountNote();
        costCentre = payment.GetCreditType();
        projectCode = payment.GetOtherType();
        customerAddress = payment.GetCardNote();
        groupCode = payment.GetCustomerName();
        entryTime = payment.ReadDueDate();
        customerLookUp.EditValue = payment.GetAccountId();
        noteText = payment.GetSplitKind();
        // A null or empty split kind is replaced with a fixed default text before saving.
        if (string.IsNullOrEmpty(noteText))
        {
            noteText = StringTable.GetString2(-1716772351);
        }
        expenseAmount = payment.GetPaidAmount();
        adjustmentAmount = payment.GetRemainingAmount();
        batchNo = payment.GetPaymentNote();

        // The payment mode is reset and hasChanged is set before SaveRecord runs, so the save sees
        // the form as modified.
        ResetPaymentMode();
        hasChanged = true;
        BeepPlayer.BeginWait();
        string message = string.Empty;
        // The message from SaveRecord is not shown here; only the status code is passed on.
        int result = SaveRecord(true, out message);
        BeepPlayer.EndWait();
        // When IsSelectable is true, the configuration is reapplied only if the cash-slot amount
        // is nonzero. For example, IsSelectable true with materialCost 0 returns without calling
        // ApplyConfiguration. When IsSelectable is false it is always reapplied.
        if (Settings2.IsSelectable == true)
        {
            if (materialCost != 0)
            {
                ConfigLoader.ApplyConfiguration(false);
                return result;
            }
        }
        else
        {
            ConfigLoader.ApplyConfiguration(false);
        }
        return result;
    }

    /// <summary>
    /// On Return, an empty firstInput moves focus to billingTextEdit and selects its text.
    /// Otherwise the entry is saved with a fixed tag. Every other key goes to HandleShortcutKey.
    /// </summary>
    private void OnSearchKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            if (firstInput.Text.Trim().Equals(string.Empty))
            {
                billingTextEdit.Focus();
                billingTextEdit.SelectAll();
            }
            else
            {
                SaveEntry(StringTable.GetString2(-1716736956));
            }
            return;
        }
        // The key counts as handled unless HandleShortcutKey sets the flag to false, so
        // unrecognised keys are swallowed by default.
        bool handled = true;
        HandleShortcutKey(e.KeyCode, e.Control, ref handled);
        e.Handled = handled;
    }

    /// <summary>
    /// Reruns the percent-change handler with null arguments.
    /// </summary>
    void ResetForm(object sender, System.EventArgs e)
    {
        OnPercentEditChanged(null, null);
    }

    /// <summary>
    /// Lets the user edit calculationMode and branchName in ChoiceDialog2. Only result 1 stores the
    /// new values and recomputes the summary and payment mode.
    /// </summary>
    void PickReference(object sender, System.EventArgs e)
    {
        ChoiceDialog2 dialog = new ChoiceDialog2(true);
        dialog.SetSelectedValue(calculationMode);
        dialog.SetEditedText(branchName);
        if (dialog.ShowAndGetResult() == 1)
        {
            calculationMode = dialog.GetSelectedValue();
            branchName = dialog.GetEditedText();
            CalculateSummary();
            ResetPaymentMode();
        }
    }

    /// <summary>
    /// Reads the item code of the first selected row. With no selection, indexing the empty array
    /// throws, and a null cell throws on ToString. Either way the catch leaves the code empty, and
    /// the method returns without a dialog.
    /// </summary>
    void OpenItemDetail(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
        }
        catch (System.Exception) { }
        if (itemCode.Equals(string.Empty))
        {
            return;
        }
        DetailForm detail = new DetailForm(itemCode);
        detail.ShowDialog();

    }

    /// <summary>
    /// The flag makes focus jump to firstInput only on the first event. Later events leave focus
    /// where the user put it.
    /// </summary>
    private void FocusQuantityOnce(object sender, System.EventArgs e)
    {
        if (!hasFocusedQuantity)
        {
            firstInput.Focus();
            hasFocusedQuantity = true;
        }
    }

    /// <summary>
    /// Marking the spin event handled cancels it, so the spin buttons or the mouse wheel cannot
    /// change the editor's value.
    /// </summary>
    void IgnoreSpinUp(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    /// <summary>
    /// The same cancellation as IgnoreSpinUp, wired to another editor.
    /// </summary>
    void IgnoreSpinDown(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    void IgnoreSpinEdit(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    void IgnoreSpinStep(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    /// <summary>
    /// Reprices every grid row whose status column equals one fixed value. For each row it fetches
    /// a fresh price, rounds it, applies the date-based discounts and writes back the price, the
    /// four discount columns and the net amount. When Settings2.aimg equals a fixed value the user
    /// must confirm first. The price mode returned by the first GetAmounts call decides which of
    /// two loops runs.
    /// </summary>
    void RecalculateRows()
    {
        if (Settings2.aimg.Equals(StringTable.GetString2(-1716777903)))
        {
            if (System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717562951), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
        }
        // The grid must be bound to a DataTable. A null source returns without changing anything.
        DataTable table = (DataTable)entryGrid.DataSource;
        if (table == null)
        {
            return;
        }
        decimal quantity;
        decimal price;
        decimal unitCost;
        quantity = 0;
        price = 0;
        unitCost = 0;
        decimal bigDiscountPercent = 0, smallDiscountAmount = 0, staffDiscountPercent = 0;
        decimal netAmount = 0;
        string itemCode = string.Empty;
        string priceMode = string.Empty;
        string unitCode = string.Empty;
        string detail1 = string.Empty;
        string detail2 = string.Empty;
        string detail3 = string.Empty;
        string detail4 = string.Empty;
        string priceGroup = string.Empty;
        // This customer-level lookup runs before any row is read. Its priceMode chooses between
        // the two loops below.
        lookupService.GetAmounts(customerLookUp.EditValue.ToString(), itemCode, out priceMode, out unitCost, out bigDiscountPercent, out smallDiscountAmount, out staffDiscountPercent);
        if (priceMode.Equals(StringTable.GetString2(-1716535584)))
        {
            // In this mode the net amount editor shows the unitCost from the lookup above.
            netAmountEdit.EditValue = 0m;
            netAmountEdit.EditValue = unitCost;
            foreach (DataRow row in table.Rows)
            {
                // Only rows whose status matches this value are repriced. All other rows keep
                // their stored values.
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716736228)))
                {
                    itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                    unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                    quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                    price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
                    priceGroup = BeepPlayer.ToText(row[StringTable.GetString2(-1716606088)]);
                    // The discount inputs are zeroed for each row, because CalculateRateForDate
                    // takes them by ref and would otherwise carry one row's values into the next.
                    unitCost = 0;
                    bigDiscountPercent = 0;
                    smallDiscountAmount = 0;
                    staffDiscountPercent = 0;
                    calculator.GetItemInfo(itemCode, unitCode, out detail1, out detail2, out detail3, out detail4);
                    // A row with no price group uses the GetPrice overload without a group
                    // argument.
                    if (priceGroup.Equals(string.Empty))
                    {
                        price = calculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unitCode, quantity, typeComboBox.Text, System.Convert.ToDecimal(rateEdit.EditValue));
                    }
                    else
                    {
                        price = calculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unitCode, quantity, typeComboBox.Text, System.Convert.ToDecimal(rateEdit.EditValue), priceGroup);
                    }
                    // Prices are rounded to Settings2.DecimalPlaces with Math.Round's default
                    // to-even rule. With 2 places, 12.3456 becomes 12.35 and 2.345 becomes 2.34.
                    price = Math.Round(price, Settings2.DecimalPlaces);
                    // The date from BuildEntryTime lets date-dependent rates apply. The four ref
                    // values come back adjusted for this item, unit and price.
                    lookupService.CalculateRateForDate(itemCode, accountCode, unitCode, BuildEntryTime(), price, ref unitCost, ref bigDiscountPercent, ref smallDiscountAmount, ref staffDiscountPercent, string.Empty);
                    netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, unitCost, bigDiscountPercent, smallDiscountAmount, staffDiscountPercent);
                    // A row that carries the marker AddOrMergeItem writes on new rows keeps it.
                    // Any other repriced row gets the marker the merge path writes.
                    if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                    }
                    row[StringTable.GetString2(-1716729579)] = price;
                    row[StringTable.GetString2(-1716684197)] = unitCost;
                    row[StringTable.GetString2(-1716697675)] = bigDiscountPercent;
                    row[StringTable.GetString2(-1716697740)] = smallDiscountAmount;
                    row[StringTable.GetString2(-1716697805)] = staffDiscountPercent;
                    row[StringTable.GetString2(-1716738430)] = netAmount;
                }
            }
        }
        else
        {
            // In the other mode the net amount editor is cleared, and the discount inputs come
            // from a per-row GetAmounts call instead of being zeroed.
            netAmountEdit.EditValue = 0m;
            foreach (DataRow row in table.Rows)
            {
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716736228)))
                {
                    itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                    unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                    quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                    price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
                    priceGroup = BeepPlayer.ToText(row[StringTable.GetString2(-1716606088)]);
                    calculator.GetItemInfo(itemCode, unitCode, out detail1, out detail2, out detail3, out detail4);
                    if (priceGroup.Equals(string.Empty))
                    {
                        price = calculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unitCode, quantity, typeComboBox.Text, System.Convert.ToDecimal(rateEdit.EditValue));
                    }
                    else
                    {
                        price = calculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unitCode, quantity, typeComboBox.Text, System.Convert.ToDecimal(rateEdit.EditValue), priceGroup);
                    }
                    price = Math.Round(price, Settings2.DecimalPlaces);
                    // This per-row lookup also overwrites priceMode, but the loop has already been
                    // chosen so that does not matter here.
                    lookupService.GetAmounts(customerLookUp.EditValue.ToString(), itemCode, out priceMode, out unitCost, out bigDiscountPercent, out smallDiscountAmount, out staffDiscountPercent);
                    lookupService.CalculateRateForDate(itemCode, accountCode, unitCode, BuildEntryTime(), price, ref unitCost, ref bigDiscountPercent, ref smallDiscountAmount, ref staffDiscountPercent, string.Empty);
                    netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, unitCost, bigDiscountPercent, smallDiscountAmount, staffDiscountPercent);
                    if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                    }
                    row[StringTable.GetString2(-1716729579)] = price;
                    row[StringTable.GetString2(-1716684197)] = unitCost;
                    row[StringTable.GetString2(-1716697675)] = bigDiscountPercent;
                    row[StringTable.GetString2(-1716697740)] = smallDiscountAmount;
                    row[StringTable.GetString2(-1716697805)] = staffDiscountPercent;
                    row[StringTable.GetString2(-1716738430)] = netAmount;
                }
            }
        }
        // Totals are recomputed once after all rows change, and then the formatted amount is sent
        // on.
        CalculateSummary();
        SendFormattedAmount();
    }

    void RecalculateOnClick(object sender, System.EventArgs e)
    {

        RecalculateRows();
    }

    /// <summary>
    /// Recalculates automatically only when the aimg setting matches and the trimmed customer value
    /// differs from the one stored in lastError. The same setting makes RecalculateRows ask for
    /// confirmation, so the automatic path still prompts. lastError is updated even if the user
    /// answers No.
    /// </summary>
    void RecalculateOnItemChange(object sender, System.EventArgs e)
    {
        if (Settings2.aimg.Equals(StringTable.GetString2(-1716777903)) && (!customerLookUp.EditValue.ToString().Trim().Equals(lastError.Trim())))
        {
            RecalculateRows();
            lastError = customerLookUp.EditValue.ToString().Trim();
        }
    }

    /// <summary>
    /// Uses the first-row text for the code, falling back to defaultCategory when that text is
    /// empty.
    /// </summary>
    void ApplyCategory(string code)
    {
        string text = lookupService.GetFirstRowText(code);
        if (text != string.Empty)
        {
            categoryName = text;
        }
        else
        {
            categoryName = defaultCategory;
        }
    }

    /// <summary>
    /// The configuration is reapplied only if the access check at View level passes.
    /// </summary>
    void ConfirmAccess(object sender, System.EventArgs e)
    {
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717563223), Bootstrapper.AccessLevel.View, true))
        {
            return;
        }

        ConfigLoader.ApplyConfiguration(false);
    }

    /// <summary>
    /// Suppresses the grid's context menu in every case.
    /// </summary>
    void DisablePopupMenu(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Loads the selected row into locals and opens PricingDialog on them. Here a result of 0 means
    /// accept, unlike the other dialogs in this file. Only the unit, quantity, the four discount
    /// columns, price, net amount, adjustment and reserve are written back. Status, price group,
    /// discount note and line key are passed in for display only.
    /// </summary>
    void EditSelectedRow(object sender, System.EventArgs e)
    {
        PricingDialog dialog;
        int rowHandle = -1;
        string itemCode = string.Empty;
        string lineKey = string.Empty;
        string note = string.Empty;
        string barcode = string.Empty;
        string unitCode = string.Empty;
        string status = string.Empty;
        string priceGroup = string.Empty;
        string discountNote = string.Empty;
        decimal quantity = 0, price = 0, amount = 0, adjustment = 0, reserve = 0, subtotal = 0;
        decimal unitCost = 0, bigDiscountPercent = 0, smallDiscountAmount = 0, staffDiscountPercent = 0;
        // If a read fails partway, values read before it stay set and later ones keep their
        // defaults. If the item code was not read, it stays empty and the message below stops the
        // edit.
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            lineKey = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            note = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
            barcode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716748054)).ToString();
            unitCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            quantity = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397)));
            unitCost = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716684197)));
            bigDiscountPercent = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697675)));
            smallDiscountAmount = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697740)));
            staffDiscountPercent = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697805)));
            price = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579)));
            amount = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716738430)));
            reserve = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462)));
            adjustment = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697616)));
            status = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716757834)).ToString();
            priceGroup = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606088)).ToString();
            discountNote = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716554711)).ToString();
        }
        catch (System.Exception) { }
        if (itemCode.Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717072497)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        dialog = new PricingDialog(lineKey, itemCode, modeComboBox.EditValue.ToString());
        dialog.SetCategory(currencyCode);
        dialog.SetStatus(defaultBranch);
        dialog.SetDisplayName(barcode);
        dialog.SetActionMode(note);
        dialog.SetVariantId(typeComboBox.EditValue.ToString());
        dialog.SetBaseAmount(System.Convert.ToDecimal(rateEdit.EditValue));
        dialog.SetProductId(customerLookUp.EditValue.ToString());
        dialog.SetSelectedType(unitCode);
        dialog.SetQuantity(quantity);
        dialog.SetRateOne(unitCost);
        dialog.SetRateTwo(bigDiscountPercent);
        dialog.SetRateThree(smallDiscountAmount);
        dialog.SetRateFour(staffDiscountPercent);
        dialog.SetSubtotal(subtotal);
        dialog.SetUnitPrice(price);
        dialog.SetTotal(amount);
        dialog.SetAdjustment(adjustment);
        dialog.SetReserve(reserve);
        dialog.SetSubCategory(status);
        dialog.customSelector = priceGroup;
        dialog.SetRateCode(discountNote);
        if (dialog.ShowAndGetResult() == 0)
        {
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
            // RefreshData redraws the grid after the cell updates. The summary is not recomputed
            // in this method.
            gridView.RefreshData();
        }
    }

    /// <summary>
    /// Sets the form up for the chosen mode. The first mode shows the percent column at index 10
    /// and disables the discount and markup editors. The second hides the column and enables both
    /// editors. Any other mode hides the column, clears its position and disables both editors.
    /// Discounts are reapplied afterwards in every case.
    /// </summary>
    void UpdateTypeFields(object sender, System.EventArgs e)
    {
        if (modeComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
        {
            percentColumn.Visible = true;
            addressTextEdit.Enabled = false;
            markupEdit.Enabled = false;
            percentColumn.VisibleIndex = 10;
        }
        else if (modeComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            percentColumn.Visible = false;
            addressTextEdit.Enabled = true;
            markupEdit.Enabled = true;
        }
        else
        {
            percentColumn.Visible = false;
            percentColumn.VisibleIndex = -1;
            addressTextEdit.Enabled = false;
            markupEdit.Enabled = false;
        }
        ApplyDiscounts();
    }

    /// <summary>
    /// Opens AmountDialog only for clicks on the adjustment column.
    /// </summary>
    void HandleRowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
    {
        decimal amount, adjustment, result;
        AmountDialog dialog;
        string fieldName, discountNote;
        fieldName = string.Empty;
        discountNote = string.Empty;
        amount = 0;
        adjustment = 0;
        // Clicks outside a data column can give a null Column. The exception is caught and the
        // empty field name makes the method return.
        try
        {
            fieldName = e.Column.FieldName;
        }
        catch (System.Exception)
        {
            fieldName = string.Empty;
        }
        if (string.IsNullOrEmpty(fieldName))
        {
            return;
        }
        if (fieldName == StringTable.GetString2(-1716697616))
        {
            // A DBNull or non-numeric cell throws in Convert.ToDecimal. The catch then leaves that
            // value and any values not yet read at their defaults.
            try
            {
                discountNote = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
                amount = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
                adjustment = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
            }
            catch (System.Exception) { }

            dialog = new AmountDialog();
            dialog.SetMode(discountNote);
            dialog.SetAmount(adjustment);
            if (dialog.ShowAndGetResult() == 1)
            {
                discountNote = dialog.GetMode();
                adjustment = dialog.GetAmount();
                // ApplyRate combines the row's net amount, the new adjustment and its mode. The
                // result goes into a separate column, while the adjustment itself is written to
                // two columns.
                result = calculator.ApplyRate(amount, adjustment, discountNote);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), discountNote);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), adjustment);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480), adjustment);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), result);

                CalculateSummary();
            }
        }
    }

    /// <summary>
    /// Edits the value in addressTextEdit together with the discountCode mode. On result 1 both are
    /// stored and the quantity-change handler reruns the dependent calculations.
    /// </summary>
    void ApplyDiscount(object sender, System.EventArgs e)
    {
        decimal value = System.Convert.ToDecimal(addressTextEdit.EditValue);
        AmountDialog dialog = new AmountDialog();
        dialog.SetMode(discountCode);
        dialog.SetAmount(value);
        if (dialog.ShowAndGetResult() == 1)
        {
            discountCode = dialog.GetMode();
            addressTextEdit.EditValue = dialog.GetAmount();
            OnQuantityChanged(null, null);
        }
    }

    /// <summary>
    /// Works like ApplyDiscount for markupEdit and groupKey, but reruns the discount-rate handler
    /// instead.
    /// </summary>
    void ApplyMarkup(object sender, System.EventArgs e)
    {
        decimal value = System.Convert.ToDecimal(markupEdit.EditValue);
        AmountDialog dialog = new AmountDialog();
        dialog.SetMode(groupKey);
        dialog.SetAmount(value);
        if (dialog.ShowAndGetResult() == 1)
        {
            groupKey = dialog.GetMode();
            markupEdit.EditValue = dialog.GetAmount();
            OnDiscountRateChanged(null, null);
        }
    }

    /// <summary>
    /// Sets a status text, then runs the markup dialog.
    /// </summary>
    void RefreshMarkup(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
        ApplyMarkup(sender, e);
    }

    /// <summary>
    /// Recomputes the summary and resets the payment mode after an external change.
    /// </summary>
    void RefreshAfterChange(object sender, System.EventArgs e)
    {
        CalculateSummary();
        ResetPaymentMode();
    }

    /// <summary>
    /// Adds the item named in Settings2.NoteBeta, or merges it into an existing row with the same
    /// item and unit. Its barcode, unit, price, price group and note come from LoadItemSummary.
    /// Only return codes 0 and 1 proceed; any other code ends silently. Both paths end by
    /// recomputing the summary and setting hasNewRows.
    /// </summary>
    private void AddOrMergeItem(object sender, EventArgs e)
    {

        DataTable table;
        decimal price;
        DataRow newRow;
        decimal quantity;
        string lineKey;
        int rowCount, index;
        string barcode = string.Empty;
        string unitCode = string.Empty;
        string status;
        string priceGroup = string.Empty;
        string note = string.Empty;
        price = 0;
        quantity = 0;
        rowCount = 0;
        // Adding needs a bound DataTable, and a missing table shows a warning instead.
        table = (DataTable)entryGrid.DataSource;
        if (table == null)
        {
            MessageBox.Show(StringTable.GetString2(-1716746277), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // The current row count plus one becomes the new row's sequence number.
        rowCount = BeepPlayer.GetRowCount(table);
        string itemCode = Settings2.NoteBeta;
        if (itemCode.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716602843), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        int found = auditLogger.LoadItemSummary(itemCode, ref barcode, ref unitCode, ref price, ref priceGroup, ref note);
        if (found == 0 || found == 1)
        {

            // FindMatchingRow returns -1 when no row matches. A match is treated as one-based,
            // which is why it is decremented before indexing.
            index = BeepPlayer.FindMatchingRow(entryRows, StringTable.GetString2(-1716729436), StringTable.GetString2(-1716729448), itemCode, unitCode);
            if (index == -1)
            {
                quantity = System.Convert.ToDecimal(billingTextEdit.EditValue);
                // The cursor increments before use, so each key made in this session gets a
                // distinct trailing number.
                lineItemCursor++;

                rowCount++;

                // The line key joins the description, the current tick count and the cursor, with
                // a fixed separator before each part.
                lineKey = StringTable.GetString2(-1716780676) + descriptionEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lineItemCursor.ToString();

                // A new row is priced with the single-argument GetPrice, without customer or
                // quantity. The merge path below uses the customer-aware overload.
                price = calculator.GetPrice(itemCode);
                price = Math.Round(price, Settings2.DecimalPlaces);

                newRow = table.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = lineKey;
                newRow[StringTable.GetString2(-1716760493)] = rowCount;
                newRow[StringTable.GetString2(-1716729436)] = itemCode;
                newRow[StringTable.GetString2(-1716748054)] = barcode;
                newRow[StringTable.GetString2(-1716729448)] = unitCode;
                newRow[StringTable.GetString2(-1716760397)] = quantity;
                newRow[StringTable.GetString2(-1716729579)] = price;

                newRow[StringTable.GetString2(-1716606064)] = priceGroup;
                newRow[StringTable.GetString2(-1716776633)] = note;

                // New rows start with all four discount columns at zero.
                newRow[StringTable.GetString2(-1716684197)] = 0;
                newRow[StringTable.GetString2(-1716697675)] = 0;
                newRow[StringTable.GetString2(-1716697740)] = 0;
                newRow[StringTable.GetString2(-1716697805)] = 0;

                // For example, price 2.50 and quantity 4 give a net amount of 10.00, with no
                // discount applied.
                newRow[StringTable.GetString2(-1716738430)] = price * quantity;
                // This is the new-row marker that RecalculateRows leaves in place.
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                table.Rows.Add(newRow);
            }
            else
            {
                quantity = System.Convert.ToDecimal(billingTextEdit.EditValue);
                index = index - 1;
                DataRow existingRow = entryRows.Rows[index];
                status = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716737392)]);
                // Only a row whose status equals one particular marker, and is not already the
                // merge marker, is switched to the merge marker. Rows with other statuses keep
                // theirs.
                if ((!status.Equals(StringTable.GetString2(-1716734730))) && (status.Equals(StringTable.GetString2(-1716734090))))
                {
                    existingRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                }

                // The typed quantity is added to the existing one, so 3 already on the row plus 2
                // typed gives 5.
                quantity = BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]) + quantity;
                existingRow[StringTable.GetString2(-1716760397)] = quantity;

                // The price is recomputed for the combined quantity, so quantity-based pricing
                // applies. The net amount is then that price times the full quantity.
                price = calculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unitCode, BeepPlayer.ToDecimal(existingRow[StringTable.GetString2(-1716760397)]), typeComboBox.Text, System.Convert.ToDecimal(rateEdit.EditValue));
                price = Math.Round(price, Settings2.DecimalPlaces);
                // The barcode and the price go to SerialSettings.SendLeftAligned. The price is
                // formatted with a fixed prefix followed by the decimal-place count.
                SerialSettings.SendLeftAligned(barcode, price.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
                existingRow[StringTable.GetString2(-1716729448)] = unitCode;
                existingRow[StringTable.GetString2(-1716729579)] = price;
                existingRow[StringTable.GetString2(-1716738430)] = price * quantity;
            }

            CalculateSummary();
            hasNewRows = true;
        }
    }


    /// <summary>
    /// With KeyPreview off, keys reach the focused control without the form seeing them first. A
    /// status text is also set.
    /// </summary>
    void DisableKeyPreview(object sender, System.EventArgs e)
    {
        base.KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText27);
    }

    /// <summary>
    /// Turns KeyPreview back on so the form receives keys before its controls.
    /// </summary>
    void EnableKeyPreview(object sender, System.EventArgs e)
    {
        base.KeyPreview = true;
    }

    /// <summary>
    /// Mirrors OnSearchKeyDown for secondSearchEdit and batchTextEdit. The tag passed to SaveEntry
    /// here is the same value RecalculateRows uses to pick rows to reprice.
    /// </summary>
    void OnMarkupKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            if (secondSearchEdit.Text.Trim().Equals(string.Empty))
            {
                batchTextEdit.Focus();
                batchTextEdit.SelectAll();
            }
            else
            {
                SaveEntry(StringTable.GetString2(-1716736228));
            }
            return;
        }
        bool handled;
        handled = true;
        HandleShortcutKey(e.KeyCode, e.Control, ref handled);
        e.Handled = handled;
    }

    void IgnoreSpinSecond(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    /// <summary>
    /// Only sets a status text.
    /// </summary>
    void OpenHelp(object sender, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText28);
    }

    /// <summary>
    /// In New mode, the entry time is the document date's day combined with the current clock time.
    /// For example, a document dated the 5th saved at 14:30:10 gives the 5th at 14:30:10. In any
    /// other mode the document date is returned unchanged, including its own time part.
    /// </summary>
    private DateTime BuildEntryTime()
    {
        DateTime time;
        if (editMode == BeepPlayer.EditMode.New)
        {
            time = new DateTime(documentDate.DateTime.Year, documentDate.DateTime.Month, documentDate.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
        }
        else
        {
            time = documentDate.DateTime;
        }
        return time;
    }

    private void CompareRemark(object sender, System.EventArgs e)
    {
    }
}
