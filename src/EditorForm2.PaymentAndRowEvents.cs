/*
 * Handles the payment, row-editing and grid events of an editor form whose header amounts and grid
 * rows describe a document. Most handlers follow one pattern: copy form fields or the selected
 * grid row into a modal dialog, show it, and on an accepting result code copy the values back. The
 * form's fields are the shared state between these round trips, so values written back by one
 * dialog are the ones the next dialog is seeded with. Header edits usually end in
 * RevertPendingState, while row edits end in RecalculateTotals or a grid refresh so totals follow
 * the changed cells.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class EditorForm2 : DevExpress.XtraEditors.XtraForm {

    /// <summary>
    /// Opens the payment dialog for the outstanding balance and applies its outcome. The dialog is
    /// seeded with every payment amount, reference, type code and note held in the form's fields.
    /// Result code 1 leaves the form untouched, 2 copies the values back and switches to edit mode,
    /// and 3 starts a new record; any other code does nothing.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e) {
        decimal invBalance;
        invBalance = default(decimal);

        // The balance is the grand total minus the credit, rounded to the configured decimal
        // places with the default banker's rounding; for example 100.005 minus 0 at two places
        // gives 100.00.
        invBalance = Convert.ToDecimal(grandTotal.EditValue) - Convert.ToDecimal(creditEdit.EditValue);
        invBalance = Math.Round(invBalance, Settings2.DecimalPlaces);

        // A balance of zero or less means there is nothing to collect, so a message is shown and
        // no dialog opens; for example a total of 50 with a credit of 50 stops here.
        if (invBalance <= Decimal.Zero) {
            MessageBox.Show(StringTable.GetString2(-1717563073), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        SalePaymentForm posting = new SalePaymentForm();
        posting.SetDocumentType(branchCode2);
        posting.SetCashAmount(Convert.ToDecimal(cashReceived.EditValue));
        posting.SetCardAmount(Convert.ToDecimal(cardReceived.EditValue));
        posting.SetDiscountAmount(Convert.ToDecimal(balanceEdit2.EditValue));
        posting.SetVoucherAmount(extraAmountOne);
        posting.SetCreditAmount(discountAmount);
        posting.SetOtherAmount(adjustmentAmount);
        posting.SetTotalAmount(invBalance);
        posting.SetLockedFlag(calcMode);
        posting.SetReceiptNumber(codeEdit.Text.Trim());
        posting.SetVoucherReference(categoryCode);
        posting.SetCreditReference(categoryName);
        posting.SetOtherReference(categoryGroup);
        posting.SetVoucherTypeCode(dueText);
        posting.SetCreditTypeCode(historyText);
        posting.SetOtherTypeCode(attachmentText);
        posting.SetVoucherType(costCenter);
        posting.SetDiscountNote(currencyCode);
        posting.SetCreditType(projectCode);
        posting.SetOtherType(departmentCode);
        posting.SetCardNote(customField4);
        posting.SetCustomerName(filterText);

        posting.SetAccountName(referenceEdit.EditValue.ToString());
        // If the account lookup has no value, ToString on null throws, and the dialog opens
        // without an account id.
        try {
            posting.SetAccountId(accountLookUp.EditValue.ToString());
        }
        catch (Exception) {
        }
        // The form passes itself as the return processor, which gives the dialog a reference back
        // to this editor.
        posting.SetReturnProcessor(this);
        posting.SetReferenceDate(documentDate.DateTime);
        posting.SetDueDate(dueDateEdit.DateTime);
        posting.SetSplitKind(description);
        posting.SetPaidAmount(lastAmount);
        posting.SetRemainingAmount(closeBalance);
        posting.SetPaymentNote(fileName);

        // The edit mode and the advance amount go in through properties rather than setters; the
        // advance amount becomes the dialog's discount limit.
        posting.EditorMode = editMode;
        posting.DiscountLimit = advanceAmount;

        int returnCode = posting.ShowAndGetResult();
        if (returnCode == 1) {
            return;
        }
        else if (returnCode == 2)
        {
            cashReceived.EditValue = posting.ReadCashAmount();
            cardReceived.EditValue = posting.ReadCardAmount();
            balanceEdit2.EditValue = posting.ReadDiscountAmount();
            extraAmountOne = posting.ReadVoucherAmount();
            discountAmount = posting.ReadCreditAmount();
            adjustmentAmount = posting.ReadOtherAmount();
            // The net amount is recomputed from the six returned amounts rather than read from the
            // dialog; for example cash 30, card 20 and voucher 10 with the rest zero gives 60.
            netAmount = Convert.ToDecimal(cashReceived.EditValue) + Convert.ToDecimal(cardReceived.EditValue) + Convert.ToDecimal(balanceEdit2.EditValue) + extraAmountOne + discountAmount + adjustmentAmount;

            categoryCode = posting.GetVoucherReference();
            categoryName = posting.GetCreditReference();
            categoryGroup = posting.GetOtherReference();
            dueText = posting.GetVoucherTypeCode();
            historyText = posting.GetCreditTypeCode();
            attachmentText = posting.GetOtherTypeCode();
            currencyCode = posting.GetDiscountNote();
            costCenter = posting.GetVoucherType();
            projectCode = posting.GetCreditType();
            departmentCode = posting.GetOtherType();
            customField4 = posting.GetCardNote();
            filterText = posting.GetCustomerName();

            accountLookUp.EditValue = posting.GetAccountId();
            dueDateEdit.DateTime = posting.ReadDueDate();
            fileName = posting.GetPaymentNote();
            description = posting.GetSplitKind();
            lastAmount = posting.GetPaidAmount();
            closeBalance = posting.GetRemainingAmount();

            // Switching to edit mode and applying it lets the accepted payment be edited further
            // on this form; nothing is saved in this branch.
            editMode = BeepPlayer.EditMode.Edit;
            ApplyEditMode();
            return;
        }
        else if (returnCode == 3) {
            // Code 3 starts a new record through the same handler used elsewhere, passing a null
            // sender and null arguments.
            BeginNewRecord(null, null);
            return;
        }
    }

    /// <summary>
    /// Copies a payment dialog's results into the form in the same way as the code-2 branch of
    /// SaveButton_Click, then saves the voucher at once. The return value is SaveVoucher's result
    /// code, and the message it reports through its out parameter is discarded.
    /// </summary>
    public int ApplyPayment(SalePaymentForm posting, bool runSilent) {
        cashReceived.EditValue = posting.ReadCashAmount();
        cardReceived.EditValue = posting.ReadCardAmount();
        balanceEdit2.EditValue = posting.ReadDiscountAmount();
        extraAmountOne = posting.ReadVoucherAmount();
        discountAmount = posting.ReadCreditAmount();
        adjustmentAmount = posting.ReadOtherAmount();
        netAmount = Convert.ToDecimal(cashReceived.EditValue) + Convert.ToDecimal(cardReceived.EditValue) + Convert.ToDecimal(balanceEdit2.EditValue) + extraAmountOne + discountAmount + adjustmentAmount;

        categoryCode = posting.GetVoucherReference();
        categoryName = posting.GetCreditReference();
        categoryGroup = posting.GetOtherReference();
        dueText = posting.GetVoucherTypeCode();
        historyText = posting.GetCreditTypeCode();
        attachmentText = posting.GetOtherTypeCode();
        costCenter = posting.GetVoucherType();
        currencyCode = posting.GetDiscountNote();
        projectCode = posting.GetCreditType();
        departmentCode = posting.GetOtherType();
        customField4 = posting.GetCardNote();
        filterText = posting.GetCustomerName();

        dueDateEdit.DateTime = posting.ReadDueDate();
        accountLookUp.EditValue = posting.GetAccountId();
        description = posting.GetSplitKind();
        // An empty split kind is replaced with a default text from the string table, so the saved
        // voucher carries a value there.
        if (string.IsNullOrEmpty(description)) {
            description = StringTable.GetString2(-1716772351);
        }
        lastAmount = posting.GetPaidAmount();
        closeBalance = posting.GetRemainingAmount();
        fileName = posting.GetPaymentNote();

        // Pending state is reverted and hasChanges is set just before the save, so SaveVoucher
        // runs with the form marked as changed.
        RevertPendingState();
        hasChanges = true;
        // The wait indicator brackets only the save call; EndWait runs after SaveVoucher returns.
        BeepPlayer.BeginWait();
        string msg = string.Empty;
        int xmv = SaveVoucher(true, out msg);
        BeepPlayer.EndWait();

        return xmv;
    }

    /// <summary>
    /// Shows or hides the five note controls as one group. They appear only when the balance is
    /// above zero, so a balance of 0 or less hides them all. Separately, the note button is enabled
    /// only while codeValue is blank after trimming.
    /// </summary>
    private void UpdateNoteVisibility() {
        if (Convert.ToDecimal(balanceEdit.EditValue) > decimal.Zero) {
            noteEdit.Visible = true;
            noteLabel.Visible = true;
            noteButton.Visible = true;
            noteTypeCombo.Visible = true;
            noteAddButton.Visible = true;
        }
        else {
            noteEdit.Visible = false;
            noteLabel.Visible = false;
            noteButton.Visible = false;
            noteTypeCombo.Visible = false;
            noteAddButton.Visible = false;
        }

        if (!codeValue.Trim().Equals(string.Empty)) {
            noteButton.Enabled = false;
        }
        else {
            noteButton.Enabled = true;
        }
    }

    /// <summary>
    /// When the note editor is left empty, the stored value is read back from codeProvider, kept in
    /// codeValue and shown again, and then pending state is reverted. Non-empty text is left as
    /// typed.
    /// </summary>
    private void NoteEdit_Leave(object sender, EventArgs e) {
        string txt = String.Empty;
        // Reading the text is guarded; on failure txt stays empty, which leads to the restore path
        // below.
        try {
            txt = noteEdit.Text.ToString();
        } catch {}

        if (String.IsNullOrEmpty(txt)) {
            codeValue = codeProvider.ReadStoredValue();
            noteEdit.Text = codeValue;
            RevertPendingState();
        }
    }

    private void OnRefreshRequested3(object sender, EventArgs e) {
        RevertPendingState();
    }

    /// <summary>
    /// Setting Allow to false suppresses the grid's built-in popup menu for every part of the view.
    /// </summary>
    private void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }

    /// <summary>
    /// Lets the user pick a new value for contactText in a lookup dialog seeded with the current
    /// one. Only result 1 accepts it, after which pending state is reverted.
    /// </summary>
    private void EditReference_Click(object sender, EventArgs e) {
        LookUpDialog bravaDorBrowse = new LookUpDialog(StringTable.GetString2(-1717563177), contactText);
        if (bravaDorBrowse.ShowAndGetResult() == 1) {
            contactText = bravaDorBrowse.GetSelectedValue();
            RevertPendingState();
        }
    }

    /// <summary>
    /// Keeps the comment memo filling the space left of the left panel with a 10 pixel margin, and
    /// pins the restart button 90 pixels inside the memo's right edge. For example, a form width of
    /// 1000, a memo left of 200 and a panel width of 150 give a memo width of 640.
    /// </summary>
    private void Form_Resize(object sender, EventArgs e) {
        // A failure in any assignment is ignored, and the assignments after it are skipped for
        // this resize.
        try {
            commentMemo.Width = base.Width - commentMemo.Left - leftPanel.Width - 10;
            commentLabel.Width = rightPanel.Width - commentLabel.Left - 5;
            restartButton.Location = new Point(commentMemo.Right - 90, 15);
        } catch (Exception) {
        }
    }

    /// <summary>
    /// Edits the first selected grid row in the pricing dialog and writes the priced values back to
    /// that same row. Values are read into locals first, so a missing selection is detected before
    /// any dialog opens.
    /// </summary>
    private void EditRow_Click(object sender, EventArgs e) {
        PricingDialog pricing;
        int rowHandle = -1;
        string itemCode = string.Empty;
        string rowKey = string.Empty;
        string actionCode = string.Empty;
        string itemName = string.Empty;
        string itemType = string.Empty;
        string customSelection, rateCode;
        decimal quantity;
        quantity = default(decimal);
        decimal unitPrice, total, adjustment, rateOne, rateTwo, rateThree, rateFour, reserve, extraCharge, subtotal;
        subtotal = default(decimal);
        unitPrice = default(decimal);
        total = default(decimal);
        adjustment = default(decimal);
        rateOne = default(decimal);
        rateTwo = default(decimal);
        rateThree = default(decimal);
        rateFour = default(decimal);
        reserve = default(decimal);
        customSelection = string.Empty;
        rateCode = string.Empty;
        extraCharge = default(decimal);

        try {
            // If no row is selected, indexing the first entry throws. The catch then leaves
            // itemCode empty, and the message below is shown. A null decimal cell is read as zero.
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            rowKey = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            actionCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
            itemName = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716748054)).ToString();
            itemType = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            quantity = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397)));
            rateOne = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716684197)));
            rateTwo = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697675)));
            rateThree = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697740)));
            rateFour = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697805)));
            unitPrice = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579)));
            total = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716738430)));
            // ToString on a null cell throws here too. The values read before the failure are kept
            // and the later ones stay at their defaults, so the dialog can open with a partly
            // filled row.
            customSelection = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606088)).ToString();
            reserve = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462)));
            adjustment = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697616)));
            rateCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716554711)).ToString();
            extraCharge = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717565903)));
        } catch (Exception) {
        }

        if (itemCode.Equals(string.Empty)) {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717072497)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // The dialog combines the row values with header values from the form: the transaction
        // type, payment type, quantity field, account and both branch codes.
        pricing = new PricingDialog(rowKey, itemCode, actionCombo.EditValue.ToString());
        pricing.SetStatus(branchCode);
        pricing.SetCategory(branchCode2);
        pricing.SetDisplayName(itemName);
        pricing.SetActionMode(actionCode);
        pricing.SetVariantId(paymentTypeEdit.EditValue.ToString());
        pricing.SetBaseAmount(Convert.ToDecimal(quantityEdit.EditValue));
        pricing.SetProductId(accountLookUp.EditValue.ToString());
        pricing.SetSelectedType(itemType);
        pricing.SetQuantity(quantity);
        pricing.SetRateOne(rateOne);
        pricing.SetRateTwo(rateTwo);
        pricing.SetRateThree(rateThree);
        pricing.SetRateFour(rateFour);
        pricing.SetSubtotal(subtotal);
        pricing.SetUnitPrice(unitPrice);
        pricing.SetTotal(total);
        pricing.SetAdjustment(adjustment);
        pricing.SetReserve(reserve);
        // The custom selection is assigned to a public field of the dialog rather than through a
        // setter.
        pricing.customSelector = customSelection;
        pricing.SetRateCode(rateCode);
        pricing.SetExtraCharge(extraCharge);

        // Unlike the other dialogs here, this one accepts on result 0. Item code, name, row key,
        // action code, custom selection and rate code are not written back, so only the type and
        // the priced fields change; RefreshData then redraws the view.
        if (pricing.ShowAndGetResult() == 0) {
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729448), pricing.GetSelectedType());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729579), pricing.GetUnitPrice());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716760397), pricing.GetQuantity());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716684197), pricing.GetRateOne());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697675), pricing.GetRateTwo());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697740), pricing.GetRateThree());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697805), pricing.GetRateFour());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729579), pricing.GetUnitPrice());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716738430), pricing.GetTotal());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697616), pricing.GetAdjustment());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1717063462), pricing.GetReserve());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1717565903), pricing.GetExtraCharge());
            gridView.RefreshData();
        }
    }

    /// <summary>
    /// Proceeds only when the access check for this action passes at view level. The true argument
    /// is passed through to HasAccess, and on success the configuration is reapplied with false.
    /// </summary>
    private void DeleteRow_Click(object sender, EventArgs e) {
        if (!accessControl2.HasAccess(StringTable.GetString2(-1717563223), Bootstrapper.AccessLevel.View, true)) {
            return;
        }
        ConfigLoader.ApplyConfiguration(false);
    }

    /// <summary>
    /// Reconfigures the adjustment column and the paid amount editor for the chosen transaction
    /// type, then reruns row recalculation unless a search set isSearching. The three cases are
    /// told apart by comparing the combo's text with two string table entries.
    /// </summary>
    private void TransactionType_Changed(object sender, EventArgs e) {
        bool allowAdjust = accessControl2.HasAccess(StringTable.GetString2(-1717565829), Bootstrapper.AccessLevel.View, false);
        if (actionCombo.Text.Equals(StringTable.GetString2(-1716946377))) {
            // With the adjust permission, the column is shown directly after the discount column,
            // for example at visible index 5 when the discount column sits at 4. Without it, the
            // column is hidden and VisibleIndex -1 takes it out of the column order, and the paid
            // amount editor is left as it was.
            if (allowAdjust) {
                adjustmentColumn.Visible = true;
                paidAmountEdit.Enabled = false;
                int discountIndex = discountColumn.VisibleIndex;
                adjustmentColumn.VisibleIndex = discountIndex + 1;
            } else {
                adjustmentColumn.Visible = false;
                adjustmentColumn.VisibleIndex = -1;
            }
        } else if (actionCombo.Text.Equals(StringTable.GetString2(-1716536163))) {
            adjustmentColumn.Visible = false;
            paidAmountEdit.Enabled = true;
            // When the cost method matches the table entry, the rate is calculated from the
            // reference text and calcBasis is filled through the out parameter; otherwise the
            // stored base rate is used.
            if (costMethod.Equals(StringTable.GetString2(-1716766763))) {
                paidAmountEdit.EditValue = rateCalculator.CalculateRate(referenceEdit.Text, out calcBasis);
            } else {
                paidAmountEdit.EditValue = baseRate;
            }
        } else {
            adjustmentColumn.Visible = false;
            paidAmountEdit.Enabled = false;
        }

        // On the details tab the column is hidden whichever branch ran above, overriding the
        // permission case.
        if (tabControl.SelectedTabPage == detailsTab) {
            adjustmentColumn.Visible = false;
            adjustmentColumn.VisibleIndex = -1;
        }

        // isSearching suppresses recalculation for one change only: it is cleared here, so the
        // next change recalculates again.
        if (!isSearching) {
            RecalculateRowsByMethod();
            return;
        }
        isSearching = false;
    }

    /// <summary>
    /// Stops childWindows when the form closes, if it was ever created.
    /// </summary>
    private void HandleFormClosed(object sender, FormClosedEventArgs e) {
        if (childWindows != null) {
            childWindows.Stop();
        }
    }

    /// <summary>
    /// Forwards to OnTagFieldEntered with the same sender and arguments.
    /// </summary>
    private void AutoSave_Click(object sender, EventArgs e) {
        OnTagFieldEntered(sender, e);
    }

    /// <summary>
    /// On Enter, accepts the typed text as an account code only when codeValidator finds it. A
    /// result of -1 shows the not-found message with the text and selects it for retyping. A found
    /// code is trimmed, upper-cased and written to the account lookup, for example ' ab12 ' becomes
    /// 'AB12', and the search box is cleared and hidden. Other keys are ignored.
    /// </summary>
    private void SearchEdit_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            string tax = commandBox.Text.Trim();
            if (codeValidator.RecordExistsByName(tax, StringTable.GetString2(-1716759487)) == -1) {
                MessageBox.Show(String.Format(StringTable.GetString2(-1717563259), tax), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                commandBox.SelectAll();
            } else {
                commandBox.EditValue = String.Empty;
                commandBox.Visible = false;
                accountLookUp.EditValue = tax.ToUpper();
            }
        }
    }

    /// <summary>
    /// Leaving the search box hides it without applying its text.
    /// </summary>
    private void SearchEdit_Leave(object sender, EventArgs e) {
        commandBox.Visible = false;
    }

    /// <summary>
    /// Totals are recalculated before pending state is reverted.
    /// </summary>
    private void ClearFilter_Click(object sender, EventArgs e) {
        RecalculateTotals();
        RevertPendingState();
    }

    /// <summary>
    /// Appends one line for the configured default item to the grid's DataTable. The item must be
    /// set in Settings2.NoteBeta and known to codeValidator. The new row gets the next line number,
    /// a generated key, quantity 1, a fresh rate and zeroed rate fields, after which totals are
    /// recalculated and dataChanged is set.
    /// </summary>
    private void AddRow_Click(object sender, EventArgs e) {
        DataRow row;
        DataTable table;
        decimal price;
        int lineNo;
        string itemCode;
        int lookupResult;
        string itemName = string.Empty;
        string itemType = string.Empty;
        string unitCode = string.Empty;
        string actionCode = string.Empty;
        price = default(decimal);
        lineNo = 0;

        // The explicit cast throws InvalidCastException if the data source is anything other than
        // a DataTable; a null source shows the message instead.
        table = (DataTable)itemsGrid.DataSource;
        if (table == null) {
            MessageBox.Show(StringTable.GetString2(-1716746277), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        lineNo = BeepPlayer.GetRowCount(table);

        itemCode = Settings2.NoteBeta;
        if (itemCode.Trim().Equals(string.Empty)) {
            MessageBox.Show(StringTable.GetString2(-1716602843), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // LoadItemSummary fills the name, type, price, unit and action code through its ref
        // parameters. Only results 0 and 1 add a row; any other result returns without a message.
        lookupResult = codeValidator.LoadItemSummary(itemCode, ref itemName, ref itemType, ref price, ref unitCode, ref actionCode);
        if (lookupResult == 0 || lookupResult == 1) {
            // itemRowIndex is a form field that grows with every added row, so two rows added
            // within the same tick still get different keys.
            itemRowIndex++;
            lineNo++;
            string rowKey = StringTable.GetString2(-1716780676) + referenceEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + itemRowIndex.ToString();
            // The price from the summary is replaced by the calculator's item rate and rounded to
            // the configured places; for example 12.345 at two places gives 12.34 under banker's
            // rounding.
            price = rateCalculator.GetItemRate(itemCode);
            price = Math.Round(price, Settings2.DecimalPlaces);

            row = table.NewRow();
            row[StringTable.GetString2(-1716777419)] = rowKey;
            row[StringTable.GetString2(-1716760493)] = lineNo;
            row[StringTable.GetString2(-1716729436)] = itemCode;
            row[StringTable.GetString2(-1716748054)] = itemName;
            row[StringTable.GetString2(-1716729448)] = itemType;
            row[StringTable.GetString2(-1716760397)] = 1;
            row[StringTable.GetString2(-1716729579)] = price;
            row[StringTable.GetString2(-1716606064)] = unitCode;
            row[StringTable.GetString2(-1716776633)] = actionCode;
            row[StringTable.GetString2(-1716684197)] = 0;
            row[StringTable.GetString2(-1716697675)] = 0;
            row[StringTable.GetString2(-1716697740)] = 0;
            row[StringTable.GetString2(-1716697805)] = 0;
            // With quantity 1 the line total equals the price.
            row[StringTable.GetString2(-1716738430)] = price * decimal.One;
            row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            table.Rows.Add(row);

            RecalculateTotals();
            dataChanged = true;
        }
    }

    /// <summary>
    /// Same lookup round trip as EditReference_Click, applied to nameText.
    /// </summary>
    private void EditRemark_Click(object sender, EventArgs e) {
        LookUpDialog bravaDorBrowse = new LookUpDialog(StringTable.GetString2(-1717563287), nameText);
        if (bravaDorBrowse.ShowAndGetResult() == 1) {
            nameText = bravaDorBrowse.GetSelectedValue();
            RevertPendingState();
        }
    }

    private void HeaderPanel_Paint(object sender, PaintEventArgs e) {
    }

    /// <summary>
    /// Enter in the note editor saves the rows.
    /// </summary>
    private void NoteEdit_KeyDown(object sender, KeyEventArgs e) {
        if (e.KeyCode == Keys.Return) {
            SaveRows();
        }
    }

    /// <summary>
    /// Opens the item picker for the date and time from GetSelectedDateTime. A blank selection
    /// counts as cancel; any other value goes into codeEdit2 before the rows are saved.
    /// </summary>
    private void PickDate_Click(object sender, EventArgs e) {
        ItemPickerForm3 picker = new ItemPickerForm3(GetSelectedDateTime());
        string selection = picker.ShowAndGetSelection();

        if (!selection.Trim().Equals(String.Empty)) {
            codeEdit2.EditValue = selection;
            SaveRows();
        }
    }

    /// <summary>
    /// Shows the balance dialog for the current account and record id; its result is not used.
    /// </summary>
    private void PrintReport_Click(object sender, EventArgs e) {
        BalanceDialog balance = new BalanceDialog(accountLookUp.EditValue.ToString(), StringTable.GetString2(-1716759487), currentId);
        balance.ShowDialogResult();
    }

    /// <summary>
    /// Round-trips the five filter settings through the criteria dialog. They are committed and
    /// pending state reverted only on result 1; otherwise the fields keep their old values.
    /// </summary>
    private void Filter_Click(object sender, EventArgs e) {
        SearchCriteriaDialog criteria = new SearchCriteriaDialog();
        criteria.SetFilterCode(filterCode);
        criteria.SetExportFormat(exportFormat);
        criteria.SetFilterGroup(filterGroup);
        criteria.SetCopiesText(copiesText);
        criteria.SetFilterStatus(filterStatus);
        if (criteria.ShowAndGetResult() == 1) {
            filterCode = criteria.GetFilterCode();
            exportFormat = criteria.GetExportFormat();
            filterGroup = criteria.GetFilterGroup();
            copiesText = criteria.GetCopiesText();
            filterStatus = criteria.GetFilterStatus();
            RevertPendingState();
        }
    }

    /// <summary>
    /// Opens the amount dialog when a cell of the adjustment column is clicked and recalculates the
    /// row from the result. A missing column name returns at once, and clicks in other columns do
    /// nothing.
    /// </summary>
    private void GridView_RowCellClick(object sender, RowCellClickEventArgs e) {
        decimal adjustment;
        string colName;
        AmountDialog amountDialog;
        string basis;
        decimal total;

        total = default(decimal);
        adjustment = default(decimal);
        colName = String.Empty;
        basis = String.Empty;

        try {
            colName = e.Column.FieldName;
        }
        catch (Exception) {
            colName = String.Empty;
        }
        if (String.IsNullOrEmpty(colName)) {
            return;
        }

        if (colName == StringTable.GetString2(-1716697616)) {

            // Convert.ToDecimal turns a null cell into 0 but throws on DBNull, and any failure
            // leaves the later values at their defaults of empty and zero.
            try {
                basis = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
                total = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
                adjustment = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
            }
            catch (Exception) {
            }

            amountDialog = new AmountDialog();
            amountDialog.SetMode(basis);
            amountDialog.SetAmount(adjustment);
            if (amountDialog.ShowAndGetResult() == 1) {
                basis = amountDialog.GetMode();
                adjustment = amountDialog.GetAmount();
                // The recalculated value comes from the row total, the new adjustment and its
                // basis. The adjustment is written to two columns and the result to a third before
                // totals are recalculated.
                decimal recalculated = rateCalculator.CalculateRate(total, adjustment, basis);

                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), basis);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), adjustment);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480), adjustment);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), recalculated);

                RecalculateTotals();
            }
        }
    }

    /// <summary>
    /// Edits the paid amount and its calculation basis in the amount dialog. On result 1 both are
    /// replaced, and the quantity-change handler is rerun with null arguments so dependent values
    /// follow.
    /// </summary>
    private void EditCredit_Click(object sender, EventArgs e) {
        decimal credit = Convert.ToDecimal(paidAmountEdit.EditValue);
        AmountDialog amountDialog = new AmountDialog();
        amountDialog.SetMode(calcBasis);
        amountDialog.SetAmount(credit);
        if (amountDialog.ShowAndGetResult() == 1) {
            calcBasis = amountDialog.GetMode();
            paidAmountEdit.EditValue = amountDialog.GetAmount();
            OnQuantityChanged(null, null);
        }
    }

    private void ReloadGrid_Click(object sender, EventArgs e) {
        RevertPendingState();
    }

    /// <summary>
    /// Opens the entry dialog for the current account after three gates: the access check, a
    /// non-empty account, and, in calculation mode 2 with a positive amount, a Yes to the
    /// confirmation. Accepting stores the returned reference in batchId, shows it in the hint label
    /// and updates the lookup controls.
    /// </summary>
    private void Post_Click(object sender, EventArgs e) {
        if (!accessControl2.HasAccess(StringTable.GetString2(-1717563341), Bootstrapper.AccessLevel.View, true)) {
            return;
        }

        if (accountLookUp.Text.Trim().Equals(string.Empty)) {
            MessageBox.Show(StringTable.GetString2(-1717561672), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            accountLookUp.Focus();
            return;
        }

        // The && chain short-circuits, so the confirmation is shown only when the mode is 2 and
        // the amount is above zero; answering No aborts.
        if (CommissionCalculator.CalcMode == 2 && Convert.ToDecimal(amountBox.EditValue) > decimal.Zero && MessageBox.Show(StringTable.GetString2(-1717563359), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) {
            return;
        }

        // Override is granted at approve level, and this check passes false as the last argument,
        // where the entry gate above passes true.
        bool canOverride = accessControl2.HasAccess(StringTable.GetString2(-1717562427), Bootstrapper.AccessLevel.Approve, false);
        EntryDialog2 entry = new EntryDialog2();
        if (CommissionCalculator.CalcMode == 2) {
            entry.SetTitle(StringTable.GetString2(-1717562447));
        } else {
            entry.SetTitle(StringTable.GetString2(-1717562468));
        }
        entry.SetCustomerCode(accountLookUp.EditValue.ToString());
        entry.SetLimitMode(CommissionCalculator.LimitMode);
        entry.SetLimitType(CommissionCalculator.LimitType);
        // The current outstanding amount seeds both the current and the new limit, so the dialog
        // starts with them equal.
        decimal outstanding = rateCalculator.GetOutstandingAmount(accountLookUp.EditValue.ToString());
        entry.SetAllowOverride(canOverride);
        entry.SetCurrentLimit(outstanding);
        entry.SetNewLimit(outstanding);

        if (entry.ShowAndGetResult() == 1) {
            // Only in mode 2 does the returned deposit amount replace the amount box.
            if (CommissionCalculator.CalcMode == 2) {
                amountBox.EditValue = entry.GetDepositAmount();
            }
            batchId = entry.GetReference();
            lookupHintLabel.Text = StringTable.GetString2(-1717567023) + batchId;
            UpdateLookupControls();
        }
    }

    /// <summary>
    /// For a new record, combines the document's day with the current time of day to the second,
    /// for example the document day at 14:05:09, dropping milliseconds. For an existing record, the
    /// stored document date and time are returned unchanged.
    /// </summary>
    private System.DateTime GetSelectedDateTime() {
        System.DateTime ras;
        if (editMode == BeepPlayer.EditMode.New) {
            ras = new System.DateTime(documentDate.DateTime.Year, documentDate.DateTime.Month, documentDate.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
        } else {
            ras = documentDate.DateTime;
        }
        return ras;
    }

    private void CodeEdit_Changed(object sender, EventArgs e) {
        codeEdit.Text.Trim().Equals(defaultName);
    }

    /// <summary>
    /// Allows editing in editableColumn only on negative row handles, which DevExpress uses for the
    /// new-item row and group rows; ordinary data rows, from handle 0 up, are read-only there.
    /// </summary>
    private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
        if (e.FocusedRowHandle < 0) {
            editableColumn.OptionsColumn.AllowEdit = true;
        } else {
            editableColumn.OptionsColumn.AllowEdit = false;
        }
    }

    /// <summary>
    /// Normalizes quantity and amount cells as the grid prepares their editors, writing corrected
    /// values back to the row. Null and DBNull cells are skipped.
    /// </summary>
    private void GridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {
        string fieldName = e.Column.FieldName;
        decimal quantity;
        object cellValue;
        decimal amount;
        int rowHandle = e.RowHandle;
        cellValue = e.CellValue;

        if (cellValue == null) {
            return;
        }
        if (cellValue == DBNull.Value) {
            return;
        }

        if (fieldName.Equals(StringTable.GetString2(-1716760397))) {
            quantity = default(decimal);
            quantity = Convert.ToDecimal(cellValue);
            // For quantity, when the caption setting matches the table entry, 0 becomes 1 and is
            // written back. A negative value is then made positive, for example -3 becomes 3.
            // Without that setting, a zero quantity stays 0.
            if (quantity <= decimal.Zero) {
                if (Settings2.CaptionKey.Equals(StringTable.GetString2(-1716766739))) {
                    if (quantity == decimal.Zero) {
                        quantity = decimal.One;
                    }
                    gridView.SetRowCellValue(rowHandle, fieldName, quantity);
                }
                if (quantity < decimal.Zero) {
                    quantity = Math.Abs(quantity);
                    gridView.SetRowCellValue(rowHandle, fieldName, quantity);
                    return;
                }
            }
        } else if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)) || fieldName.Equals(StringTable.GetString2(-1716697675)) || fieldName.Equals(StringTable.GetString2(-1716697740)) || fieldName.Equals(StringTable.GetString2(-1716697805)) || fieldName.Equals(StringTable.GetString2(-1716697616))) {
            // Unit price, the four rates and the adjustment are made non-negative, for example
            // -2.5 becomes 2.5; zero and positive values are left alone.
            amount = default(decimal);
            amount = Convert.ToDecimal(cellValue);
            if (amount < decimal.Zero) {
                amount = Math.Abs(amount);
                gridView.SetRowCellValue(rowHandle, fieldName, amount);
            }
        }
    }
}
