/*
 * Event handlers and helpers of the billing form that edit, reprice and lay out the rows of a
 * DevExpress grid and the editors around it. Row edits go through modal dialogs. Cell values are
 * read into locals and passed to the dialog, and on confirmation they are written back to the
 * grid, followed by a grid refresh or a call to RecalculateTotals. ApplyTabColumns and
 * UpdateEditState share the skipDiscountDefaults flag, so a tab switch rearranges columns without
 * reapplying discount defaults. The flags isInitialized, isBusy, balanceChanged and lastAmount
 * also carry state between handlers, and several handlers finish with ResetPendingState once a
 * dialog returns a value.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Runtime;
using System.Windows.Forms;
using DevExpress.BonusSkins;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
public sealed partial class BillingForm : XtraForm
{
    /// <summary>
    /// Opens PricingDialog for the first selected grid row, fills it from that row's cells and from
    /// form editors, and writes the edited values back only when the dialog returns 0. The subtotal
    /// and actionMode locals are never read from the row, so the dialog receives zero and an empty
    /// string for them.
    /// </summary>
    private void SaveSelectedRow(object sender, EventArgs e)
    {
        PricingDialog dialog;
        int rowHandle = -1;
        string code = string.Empty;
        string name = string.Empty;
        string displayName = string.Empty;
        string selectedType = string.Empty;
        string actionMode = string.Empty;
        string rateCode = string.Empty;
        decimal quantity = default(decimal);
        decimal rateOne = default(decimal);
        decimal rateTwo = default(decimal);
        decimal rateThree = default(decimal);
        decimal rateFour = default(decimal);
        decimal subtotal = default(decimal);
        decimal unitPrice = default(decimal);
        decimal total = default(decimal);
        decimal adjustment = default(decimal);
        decimal reserve = default(decimal);
        // Any failure while reading the row, such as no selection or a null cell, is swallowed.
        // A cell after the code that cannot be read stays at its default and the other cells
        // are still read.
        try
        {
            // With no selected row GetSelectedRows returns an empty array, so this index throws.
            // The catch then leaves code empty, and the empty-code check below shows the message
            // instead of opening the dialog.
            rowHandle = gridView.GetSelectedRows()[0];
            // The code cell is read with ToString, unlike the Convert.ToString calls that follow,
            // so a null code throws here. The method then ends at the empty-code check.
            code = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            name = Convert.ToString(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)));
            displayName = Convert.ToString(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716748054)));
            selectedType = Convert.ToString(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)));
            quantity = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397)));
            rateOne = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716684197)));
            rateTwo = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697675)));
            rateThree = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697740)));
            rateFour = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697805)));
            unitPrice = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579)));
            total = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716738430)));
            reserve = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462)));
            rateCode = Convert.ToString(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716554711)));
            adjustment = BeepPlayer.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697616)));
        }
        catch (Exception)
        {
        }
        // An empty code, whether from no selection, a failed read or an empty cell, shows the
        // information message and opens no dialog.
        if (code.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717072497), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // statusCombo.EditValue and, further down, customerLookup.EditValue are read with ToString
        // outside the try block, so either one being null throws from this method.
        dialog = new PricingDialog(name, code, statusCombo.EditValue.ToString());
        dialog.SetCategory(defaultGroup);
        dialog.SetDisplayName(displayName);
        dialog.SetActionMode(actionMode);
        dialog.SetProductId(customerLookup.EditValue.ToString());
        dialog.SetSelectedType(selectedType);
        dialog.SetQuantity(quantity);
        dialog.SetRateOne(rateOne);
        dialog.SetRateTwo(rateTwo);
        dialog.SetRateThree(rateThree);
        dialog.SetRateFour(rateFour);
        dialog.SetSubtotal(subtotal);
        dialog.SetUnitPrice(unitPrice);
        dialog.SetTotal(total);
        dialog.SetAdjustment(adjustment);
        dialog.SetStatus(permissionNote);
        dialog.SetReserve(reserve);
        dialog.SetRateCode(rateCode);
        // For PricingDialog a result of 0 counts as confirmation, while the other dialogs in this
        // file use 1. Any other result leaves the row unchanged.
        if (dialog.ShowAndGetResult() == 0)
        {
            // Type, quantity, total, adjustment and reserve are always written back. The four
            // rates and the unit price are written only when the dialog value differs from the one
            // read, so those cells stay untouched otherwise. The rate code is passed to the dialog
            // but not written back.
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729448), dialog.GetSelectedType());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716760397), dialog.GetQuantity());
            if (rateOne != dialog.GetRateOne())
            {
                gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716684197), dialog.GetRateOne());
            }
            if (rateTwo != dialog.GetRateTwo())
            {
                gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697675), dialog.GetRateTwo());
            }
            if (rateThree != dialog.GetRateThree())
            {
                gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697740), dialog.GetRateThree());
            }
            if (rateFour != dialog.GetRateFour())
            {
                gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697805), dialog.GetRateFour());
            }
            if (unitPrice != dialog.GetUnitPrice())
            {
                gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729579), dialog.GetUnitPrice());
            }
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716738430), dialog.GetTotal());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697616), dialog.GetAdjustment());
            gridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1717063462), dialog.GetReserve());
            // RefreshData redraws the grid with the new cell values. Totals are not recomputed on
            // this path.
            gridView.RefreshData();
        }
    }
    /// <summary>
    /// Sets the discount editor and the remarks column from the status text, then hides remarks on
    /// the secondTab tab. The skipDiscountDefaults flag makes one call skip ApplyRateToRows and clears itself, so
    /// the next call runs it again.
    /// </summary>
    private void UpdateEditState(object sender, EventArgs e)
    {
        // In the first status the discount editor is locked. Remarks are shown only while isBusy
        // is set, placed directly after the line total column.
        if (statusCombo.Text.Equals(StringTable.GetString2(-1716946377)))
        {
            discountRate.Enabled = false;
            if (isBusy)
            {
                colRemarks.Visible = true;
                int lineTotalIndex = colLineTotal.VisibleIndex;
                // For example, if colLineTotal sits at visible index 7, remarks is moved to index
                // 8.
                colRemarks.VisibleIndex = lineTotalIndex + 1;
            }
            else
            {
                colRemarks.Visible = false;
            }
        }
        else
        {
            // The second status is the only one that enables the discount editor. It also refills
            // the editor, which overwrites any value typed there before.
            if (statusCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                colRemarks.Visible = false;
                discountRate.Enabled = true;
                if (defaultStatus.Equals(StringTable.GetString2(-1716766763)))
                {
                    // In this status the discount comes from the calculator, which also writes
                    // taxCode through the out parameter.
                    discountRate.EditValue = calculator.GetRate(customerCodeText.Text, out this.taxCode);
                }
                else
                {
                    // In any other default status the editor takes the stored defaultAmount.
                    discountRate.EditValue = defaultAmount;
                }
            }
            else
            {
                // Any other status text hides remarks and locks the discount editor.
                colRemarks.Visible = false;
                discountRate.Enabled = false;
            }
        }
        // This check runs after the status branches, so on the secondTab tab remarks stays hidden
        // whatever the status is.
        if (mainTabs.SelectedTabPage == secondTab)
        {
            colRemarks.Visible = false;
            colRemarks.VisibleIndex = -1;
        }
        // ApplyTabColumns sets skipDiscountDefaults before calling here, so a tab switch does not reapply discount
        // defaults.
        if (!skipDiscountDefaults)
        {
            ApplyRateToRows();
            return;
        }
        this.skipDiscountDefaults = false;
    }
    private void RefreshAll(object sender, EventArgs e)
    {
        // Totals are recomputed before the pending state is reset.
        RecalculateTotals();
        ResetPendingState();
    }
    private void CheckNameMatches(object sender, EventArgs e)
    {
        codeEdit.Text.Trim().Equals(accountCode);
    }
    /// <summary>
    /// editableColumn can be edited only when the focused handle is negative. In the DevExpress
    /// grid such handles belong to group rows or the new-item row, so ordinary data rows are
    /// read-only in this column.
    /// </summary>
    private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        if (e.FocusedRowHandle < 0)
        {
            editableColumn.OptionsColumn.AllowEdit = true;
        }
        else
        {
            editableColumn.OptionsColumn.AllowEdit = false;
        }
    }
    /// <summary>
    /// Runs when the grid picks an editor for a cell and corrects the cell value in place. Null and
    /// DBNull cells are skipped before any conversion.
    /// </summary>
    private void OnCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        string fieldName = e.Column.FieldName;
        decimal quantity;
        object cellValue;
        decimal amount;
        int rowHandle = e.RowHandle;
        cellValue = e.CellValue;
        if (cellValue == null)
        {
            return;
        }
        if (cellValue == DBNull.Value)
        {
            return;
        }
        if (fieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            quantity = Convert.ToDecimal(cellValue);
            if (quantity <= decimal.Zero)
            {
                // When Settings2.CaptionKey matches, a zero quantity becomes one and is written. A
                // negative quantity is written unchanged here and then made positive below. For
                // example, -3 is written as -3 and then as 3. Without the match, zero stays as it
                // is and -3 still becomes 3.
                if (Settings2.CaptionKey.Equals(StringTable.GetString2(-1716766739)))
                {
                    if (quantity == decimal.Zero)
                    {
                        quantity = decimal.One;
                    }
                    gridView.SetRowCellValue(rowHandle, fieldName, quantity);
                }
                // This runs after the CaptionKey branch, so a negative quantity always ends
                // positive. The return skips nothing, because the price branch is in the else.
                if (quantity < decimal.Zero)
                {
                    quantity = Math.Abs(quantity);
                    gridView.SetRowCellValue(rowHandle, fieldName, quantity);
                    return;
                }
            }
        }
        else
        {
            // The price, rate and adjustment fields hold magnitudes. A negative entry is stored as
            // its absolute value and sets isValid and suppressPricePrompt.
            if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)) || fieldName.Equals(StringTable.GetString2(-1716697675)) || fieldName.Equals(StringTable.GetString2(-1716697740)) || fieldName.Equals(StringTable.GetString2(-1716697805)) || fieldName.Equals(StringTable.GetString2(-1716697616)))
            {
                // Convert.ToDecimal throws for a cell value that is not numeric. For example,
                // -12.50 is stored back as 12.50.
                amount = Convert.ToDecimal(cellValue);
                if (amount < decimal.Zero)
                {
                    amount = Math.Abs(amount);
                    this.isValid = true;
                    this.suppressPricePrompt = true;
                    gridView.SetRowCellValue(rowHandle, fieldName, amount);
                }
            }
        }
    }
    private void HandleEmpty(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// The balance is recalculated with null arguments, and then balanceChanged is set.
    /// </summary>
    private void RefreshCountsAndFlag(object sender, EventArgs e)
    {
        // Null sender and arguments are passed because CalculateBalance is an event handler called
        // directly here.
        CalculateBalance(null, null);
        this.balanceChanged = true;
    }
    private void HandleSpinEvent(object sender, SpinEventArgs e)
    {
        // Marking the spin as handled stops the editor's default behavior, so the mouse wheel and
        // the spin keys do not change its value.
        e.Handled = true;
    }
    private void OpenHelpTopic(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }
    /// <summary>
    /// Opens the ledger dialog with the current country and customer values. Only a result of 1
    /// stores the returned account in country, resets pending state and marks the balance as
    /// changed.
    /// </summary>
    private void EditCodeSelection(object sender, EventArgs e)
    {
        LedgerBalanceDialog dialog = new LedgerBalanceDialog(StringTable.GetString2(-1717072542), country, customerCodeText.EditValue.ToString(), customerLookup.EditValue.ToString());
        if (dialog.ShowForResult() == 1)
        {
            this.country = dialog.ReadSelectedAccount();
            ResetPendingState();
            this.balanceChanged = true;
        }
    }
    private void OnTabPageChanged(object sender, TabPageChangedEventArgs e)
    {
        // Every tab switch rebuilds the grid column layout for the newly selected page.
        ApplyTabColumns();
    }
    private void ValidateAmount(object sender, EventArgs e)
    {
        // Only the change from originalBalance is checked against the credit limit. For example,
        // an original of 100 and an edited value of 250 checks 150.
        decimal difference = Convert.ToDecimal(balanceEdit.EditValue) - originalBalance;
        if (!calculator.CheckCreditLimit(customerLookup.EditValue.ToString(), difference, customerCodeText.EditValue.ToString(), true))
        {
            // When the limit check fails, a key sequence is sent to the focused control and the
            // editor goes back to originalBalance.
            SendKeys.Send(StringTable.GetString2(-1716734152));
            balanceEdit.EditValue = originalBalance;
            return;
        }
    }
    private void OpenDocument(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
    }
    /// <summary>
    /// Reprices every row with the shared rate from amountInput. The first call after isInitialized is set
    /// only clears the flag, so loading does not trigger a reprice.
    /// </summary>
    private void RecalculateRows(object sender, EventArgs e)
    {
        if (isInitialized)
        {
            this.isInitialized = false;
            return;
        }
        decimal lineTotal;
        // The rate from amountInput replaces each row's own first rate in the calculation. Rates
        // two to four still come from the row.
        decimal rate = Convert.ToDecimal(amountInput.EditValue);
        decimal unitPrice;
        decimal quantity;
        decimal rateTwo;
        decimal rateThree;
        decimal rateFour;
        foreach (DataRow row in dataTable.Rows)
        {
            unitPrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
            quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            rateTwo = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697675)]);
            rateThree = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697740)]);
            rateFour = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697805)]);
            lineTotal = DataValidationHelpers.CalculateNetAmount(quantity, unitPrice, rate, rateTwo, rateThree, rateFour);
            // Math.Round here uses banker's rounding. With two decimal places, 10.005 becomes
            // 10.00 and 10.015 becomes 10.02.
            lineTotal = Math.Round(lineTotal, Settings2.DecimalPlaces);
            // The shared rate is written to a column separate from the one that SaveSelectedRow
            // reads as rateOne.
            row[StringTable.GetString2(-1716553792)] = rate;
            row[StringTable.GetString2(-1716738430)] = lineTotal;
            // Every row gets the same marker value in this column, except rows that already hold
            // one particular other value, which keep it.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
        }
        // Totals are recomputed once, after every row has been updated.
        RecalculateTotals();
    }
    private void EditDescription(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717075283), addressLine1);
        // Only a result of 1 replaces addressLine1 and resets pending state. Cancelling keeps the
        // old value.
        if (dialog.ShowAndGetResult() == 1)
        {
            this.addressLine1 = dialog.GetSelectedValue();
            ResetPendingState();
        }
    }
    /// <summary>
    /// Loads the stored value only when generatedCode is blank, so a value the user already has is kept.
    /// </summary>
    private void InitializeDefaultName(object sender, EventArgs e)
    {
        // generatedCode must not be null, because Trim is called on it before the comparison.
        if (generatedCode.Trim().Equals(string.Empty))
        {
            this.generatedCode = defaultProfile.ReadStoredValue();
            codeEdit3.Text = generatedCode;
            ResetPendingState();
        }
    }
    private void ReloadData(object sender, EventArgs e)
    {
        ResetPendingState();
    }
    /// <summary>
    /// The statusUpdater timer is stopped on close when one was created.
    /// </summary>
    private void OnFormClosed(object sender, FormClosedEventArgs e)
    {
        if (statusUpdater != null)
        {
            statusUpdater.Stop();
        }
    }
    /// <summary>
    /// The code editor and codeCaptionLabel are shown only for a positive total. The generate button ends
    /// hidden and disabled on both branches.
    /// </summary>
    private void UpdateAmountVisibility()
    {
        // Convert.ToDecimal returns zero for a null EditValue, so an empty total hides the code
        // editor and its label.
        if (Convert.ToDecimal(totalEdit.EditValue) > decimal.Zero)
        {
            codeEdit3.Visible = true;
            codeCaptionLabel.Visible = true;
            generateButton.Visible = false;
        }
        else
        {
            codeEdit3.Visible = false;
            codeCaptionLabel.Visible = false;
            generateButton.Visible = false;
        }
        if (!generatedCode.Trim().Equals(string.Empty))
        {
            generateButton.Enabled = false;
        }
        else
        {
            generateButton.Enabled = false;
        }
    }
    private void ShowReport(object sender, EventArgs e)
    {
        // Opens BalanceDialog for the current customer and currentCode. Its result is not used.
        BalanceDialog dialog = new BalanceDialog(customerLookup.EditValue.ToString(), StringTable.GetString2(-1716758612), currentCode);
        dialog.ShowDialogResult();
    }
    private void WarnOnAmountChange(object sender, EventArgs e)
    {
        decimal amount = Convert.ToDecimal(amountInput.EditValue);
        // The message appears only when refresh is not skipped, the form is not closing,
        // Settings2.aiot is set, the amount is positive and it differs from lastAmount. Example:
        // with lastAmount 0, entering 50 shows the message and stores 50. Entering 50 again shows
        // nothing, and entering 0 shows nothing and leaves 50 stored.
        if (!skipRefresh && !isClosing && Settings2.aiot && amount > decimal.Zero && amount != lastAmount)
        {
            MessageBox.Show(StringTable.GetString2(-1717072587), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.lastAmount = amount;
        }
    }
    private void ApplyTabColumns()
    {
        // On the details tab, positions are handed out from a running index in a fixed column
        // order.
        if (mainTabs.SelectedTabPage == detailsTab)
        {
            int index = 0;
            amountColumn.Visible = true;
            colItemCode.Visible = true;
            categoryColumn.Visible = true;
            colRemarks.Visible = true;
            balanceColumn.Visible = false;
            phoneColumn.Visible = false;
            colTaxAmount.Visible = false;
            countColumn.Visible = Settings2.aiml;
            taxColumn.Visible = Settings2.aimm;
            rateColumn.Visible = Settings2.aimn;
            dateColumn.Visible = Settings2.Flag11;
            dateEditColumn.Visible = Settings2.aimo;
            lockColumn.Visible = Settings2.aimo;
            editableColumn.OptionsColumn.AllowEdit = true;
            lineNumberColumn.VisibleIndex = index;
            index++;
            editableColumn.VisibleIndex = index;
            index++;
            codeColumn.VisibleIndex = index;
            index++;
            // The index advances whether or not the optional column is shown, so each optional
            // column keeps a reserved slot. Example: with aiml off, count gets -1 and tax still
            // gets 4. Amount always lands at 7, item code at 8 and category at 9.
            if (!Settings2.aiml)
            {
                countColumn.VisibleIndex = -1;
            }
            else
            {
                countColumn.VisibleIndex = index;
            }
            index++;
            if (!Settings2.aimm)
            {
                taxColumn.VisibleIndex = -1;
            }
            else
            {
                taxColumn.VisibleIndex = index;
            }
            index++;
            if (!Settings2.aimn)
            {
                rateColumn.VisibleIndex = -1;
            }
            else
            {
                rateColumn.VisibleIndex = index;
            }
            index++;
            if (!Settings2.Flag11)
            {
                dateColumn.VisibleIndex = -1;
            }
            else
            {
                dateColumn.VisibleIndex = index;
            }
            index++;
            amountColumn.VisibleIndex = index;
            index++;
            colItemCode.VisibleIndex = index;
            index++;
            categoryColumn.VisibleIndex = index;
            index++;
            // With isBusy set, quantity, unit price and line total take 10, 11 and 12, and the
            // date and lock columns follow at 13 and 14. Without isBusy, those two columns take 10
            // and 11.
            if (isBusy)
            {
                colQuantity.Visible = true;
                colQuantity.VisibleIndex = index;
                index++;
                colUnitPrice.Visible = true;
                colUnitPrice.VisibleIndex = index;
                index++;
                colLineTotal.Visible = true;
                colLineTotal.VisibleIndex = index;
                index++;
            }
            else
            {
                colQuantity.Visible = false;
                colUnitPrice.Visible = false;
                colLineTotal.Visible = false;
            }
            // The balance, phone and tax amount columns belong to the second tab, so they are
            // removed from this layout.
            balanceColumn.VisibleIndex = -1;
            phoneColumn.VisibleIndex = -1;
            colTaxAmount.VisibleIndex = -1;
            if (!Settings2.aimo)
            {
                dateEditColumn.VisibleIndex = -1;
                lockColumn.VisibleIndex = -1;
            }
            else
            {
                dateEditColumn.VisibleIndex = index;
                index++;
                lockColumn.VisibleIndex = index;
                index++;
            }
            // skipDiscountDefaults is set so that UpdateEditState fixes remarks and the discount editor without
            // reapplying discount defaults.
            this.skipDiscountDefaults = true;
            // Null sender and arguments are passed because UpdateEditState is an event handler
            // called directly.
            UpdateEditState(null, null);
            return;
        }
        // The secondTab tab uses fixed positions 0 to 6. The price and balance columns appear only when
        // isBusy is set.
        if (mainTabs.SelectedTabPage == secondTab)
        {
            amountColumn.Visible = false;
            colItemCode.Visible = false;
            colQuantity.Visible = false;
            categoryColumn.Visible = false;
            colLineTotal.Visible = false;
            colRemarks.Visible = false;
            countColumn.Visible = false;
            taxColumn.Visible = false;
            rateColumn.Visible = false;
            dateColumn.Visible = false;
            // On this tab editableColumn is read-only whatever row is focused, until
            // ApplyTabColumns runs again for the details tab.
            editableColumn.OptionsColumn.AllowEdit = false;
            lineNumberColumn.VisibleIndex = 0;
            editableColumn.VisibleIndex = 1;
            codeColumn.VisibleIndex = 2;
            if (isBusy)
            {
                colUnitPrice.Visible = true;
                balanceColumn.Visible = true;
                phoneColumn.Visible = true;
                colTaxAmount.Visible = true;
                colUnitPrice.VisibleIndex = 3;
                balanceColumn.VisibleIndex = 4;
                phoneColumn.VisibleIndex = 5;
                colTaxAmount.VisibleIndex = 6;
            }
            else
            {
                colUnitPrice.Visible = false;
                balanceColumn.Visible = false;
                phoneColumn.Visible = false;
                colTaxAmount.Visible = false;
            }
            // Columns used only on the details tab are hidden and given -1, so they do not keep
            // their old positions when this tab is shown.
            dateEditColumn.Visible = false;
            lockColumn.Visible = false;
            amountColumn.VisibleIndex = -1;
            colItemCode.VisibleIndex = -1;
            categoryColumn.VisibleIndex = -1;
            colQuantity.VisibleIndex = -1;
            colLineTotal.VisibleIndex = -1;
        }
    }
    private void OpenDetails(object sender, EventArgs e)
    {
        // ExportForm opens modally with the trimmed code, and this handler waits until it closes.
        ExportForm exportForm = new ExportForm(codeEdit.Text.Trim());
        exportForm.ShowDialog();
    }
    private void RefreshOpenMainForms()
    {
        // Open forms are matched by their Name property, and each match is refreshed as a
        // ReportSearchForm2.
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.GetString2(-1717072757)))
            {
                ((ReportSearchForm2)form).RefreshData();
            }
        }
    }
    private void OnRowCellClick(object sender, RowCellClickEventArgs e)
    {
        decimal adjustment = default(decimal);
        string rateCode = string.Empty;
        AmountDialog dialog;
        string fieldName;
        decimal total = default(decimal);
        // A click where the column cannot be read yields an empty field name, and the method then
        // returns without doing anything.
        try
        {
            fieldName = e.Column.FieldName;
        }
        catch (Exception)
        {
            fieldName = string.Empty;
        }
        if (string.IsNullOrEmpty(fieldName))
        {
            return;
        }
        // Only a click on the adjustment column opens AmountDialog. Clicks on other cells are
        // ignored.
        if (fieldName == StringTable.GetString2(-1716697616))
        {
            // A failed read leaves rateCode empty and total and adjustment at zero, and the dialog
            // still opens with those values.
            try
            {
                rateCode = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
                total = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
                adjustment = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480)));
            }
            catch (Exception)
            {
            }
            dialog = new AmountDialog();
            dialog.SetMode(rateCode);
            dialog.SetAmount(adjustment);
            // A result of 1 confirms the dialog. The calculator derives the adjusted amount from
            // the row total, the new adjustment and the rate code.
            if (dialog.ShowAndGetResult() == 1)
            {
                rateCode = dialog.GetMode();
                adjustment = dialog.GetAmount();
                decimal adjustedAmount = calculator.ApplyRate(total, adjustment, rateCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), rateCode);
                // The same adjustment is written to two columns, the calculated amount goes to a
                // third column, and totals are recomputed afterwards.
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), adjustment);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480), adjustment);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), adjustedAmount);
                RecalculateTotals();
            }
        }
    }
    private void EditReference(object sender, EventArgs e)
    {
        // Edits the form-level discount with the same dialog used for row adjustments, with
        // taxCode as the dialog mode.
        decimal rate = Convert.ToDecimal(discountRate.EditValue);
        AmountDialog dialog = new AmountDialog();
        dialog.SetMode(this.taxCode);
        dialog.SetAmount(rate);
        if (dialog.ShowAndGetResult() == 1)
        {
            this.taxCode = dialog.GetMode();
            discountRate.EditValue = dialog.GetAmount();
            // After a confirmed edit, ClampDiscountAndRefresh is called directly with null
            // arguments to apply the new discount.
            ClampDiscountAndRefresh(null, null);
        }
    }
    private void OnReferenceClick(object sender, EventArgs e)
    {
        // Forwards to EditReference, so both handlers behave the same way.
        EditReference(sender, e);
    }
    protected override void Dispose(bool disposing)
    {
        // Follows the Windows Forms dispose pattern. The components container is disposed only on
        // an explicit dispose, and the base form is always disposed afterwards.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
