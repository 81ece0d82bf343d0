/*
 * Handles the commission form's header dialogs, its line grid and its status text. Form fields are
 * copied into a modal dialog and copied back only when ShowAndGetResult returns that dialog's
 * accept code, which is 1 for most dialogs but 0 for ItemEditForm2 and PricingDialog.
 * RecalculateLines2 walks the rows of itemsGrid's DataTable, re-prices each through
 * LookupLinePrice, derives its amount with ComputeLineAmount, and then refreshes totals once with
 * CalculateSummary. Grid handlers keep quantities and several numeric cells from going negative,
 * lock one column on data rows, and route clicks on one column to AmountDialog. Most accepted
 * edits end with ResetState after the form fields are updated.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class CommissionForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Clears the status text by passing an empty string to BeepPlayer.SetStatusText;
    /// ShowDefaultStatus below sets it back to DataValidationHelpers.StringText55.
    /// </summary>
    private void ResetStatusMessage(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ShowDefaultStatus(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText55);
    }

    /// <summary>
    /// Setting ExceptionMode to NoAction stops the grid from showing its own error message when a
    /// row fails validation.
    /// </summary>
    private void OnInvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    /// <summary>
    /// Keys.Next has the same key value as Keys.PageDown, so pressing Page Down here moves focus to
    /// dateBox.
    /// </summary>
    private void OnLookupKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Next)
        {
            dateBox.Focus();
        }
    }

    /// <summary>
    /// Any change to a row object re-runs CalculateSummary so the totals follow the grid.
    /// </summary>
    private void OnRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
        CalculateSummary();
    }

    /// <summary>
    /// The new lookup value is cached in customerId before rates are reloaded; EditDocument later
    /// passes this same field to its dialog as the first key.
    /// </summary>
    private void OnCustomerChanged(object sender, EventArgs e)
    {
        customerId = customerLookup.EditValue.ToString();
        LoadRatesAndRecalculate();
        ResetState();
    }

    /// <summary>
    /// On result 1 the lookup's items are reloaded before the browser's result is assigned as its
    /// value, and ResetState runs; any other result clears the lookup to an empty string instead.
    /// </summary>
    private void PickCustomer(object sender, EventArgs e)
    {
        RecordBrowserForm5 browser = new RecordBrowserForm5();
        if (browser.ShowAsDialog() == 1)
        {
            accountManager.LoadLookupByCode(customerLookup, StringTable.GetString2(-1716535514));
            customerLookup.EditValue = browser.GetResultValue();
            ResetState();
            return;
        }
        customerLookup.EditValue = string.Empty;
    }

    private void OnCustomerFieldChanged(object sender, EventArgs e)
    {
        // Forwards the same sender and arguments to OnEnterField3.
        OnEnterField3(sender, e);
    }

    private void OnCodeKeyDown(object sender, KeyEventArgs e)
    {
        // Only the Enter key is handled; other keys pass through untouched.
        if (e.KeyCode == Keys.Return)
        {
            string code = codeBox.Text.Trim();
            // A result of -1 from RecordExistsByName means no match; the warning includes the
            // typed code, and the text is selected so it can be retyped at once.
            if (detailsViewer.RecordExistsByName(code, StringTable.GetString2(-1716759487)) == -1)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717563259), code), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                codeBox.SelectAll();
                return;
            }
            // On a match the box is emptied and hidden, and the code is written upper-cased into
            // customerLookUp, so " ab12 " becomes "AB12".
            codeBox.EditValue = string.Empty;
            codeBox.Visible = false;
            customerLookUp.EditValue = code.ToUpper();
        }
    }

    private void HideCodeBox(object sender, EventArgs e)
    {
        codeBox.Visible = false;
    }

    private void ReloadLines(object sender, EventArgs e)
    {
        // Passing nulls for sender and arguments means OnDetailDiscountPercentChanged must not
        // read either of them.
        OnDetailDiscountPercentChanged(null, null);
    }

    private void EditDocument(object sender, EventArgs e)
    {
        // The dialog is prefilled with four keys and four amounts taken from form fields.
        EntryDialog dialog = new EntryDialog();
        dialog.SetNoteButtonVisible(false);
        dialog.SetFirstKey(customerId);
        dialog.SetSecondKey(docNote);
        dialog.SetThirdKey(docTerms);
        dialog.SetFourthKey(docContact);
        dialog.SetFirstAmount(firstTotal);
        dialog.SetSecondAmount(discountAmount);
        dialog.SetThirdAmount(minimumQuantity);
        dialog.SetFourthAmount(fourthTotal);
        // Only on result 1 are all eight values copied back; the lookup then receives the possibly
        // changed customerId before rates are reloaded, so a cancelled dialog leaves the form
        // untouched.
        if (dialog.ShowAndGetResult() == 1)
        {
            customerId = dialog.GetFirstKey();
            docNote = dialog.GetSecondKey();
            docTerms = dialog.GetThirdKey();
            docContact = dialog.GetFourthKey();
            firstTotal = dialog.GetFirstAmount();
            discountAmount = dialog.GetSecondAmount();
            minimumQuantity = dialog.GetThirdAmount();
            fourthTotal = dialog.GetFourthAmount();
            customerLookup.EditValue = customerId;
            LoadRatesAndRecalculate();
            ResetState();
        }
    }

    private void EditReference(object sender, EventArgs e)
    {
        // Edits displayMode and codeFormat; on result 1 both are stored and the summary is
        // recalculated before ResetState.
        ChoiceDialog2 dialog = new ChoiceDialog2(false);
        dialog.SetSelectedValue(displayMode);
        dialog.SetEditedText(codeFormat);
        if (dialog.ShowAndGetResult() == 1)
        {
            displayMode = dialog.GetSelectedValue();
            codeFormat = dialog.GetEditedText();
            CalculateSummary();
            ResetState();
        }
    }

    private void OpenSelectedDetail(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;
        // Any failure while reading the first selected row or its item cell is swallowed and
        // leaves itemCode empty, which makes the method return without opening DetailForm.
        try
        {
            rowHandle = lineGridView.GetSelectedRows()[0];
            itemCode = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
        }
        catch (Exception)
        {
        }
        if (itemCode.Equals(string.Empty))
        {
            return;
        }
        DetailForm detail = new DetailForm(itemCode);
        detail.ShowDialog();
    }

    private void OnFormShown2(object sender, EventArgs e)
    {
    }

    private void SuppressSpin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        // Marking the spin event handled cancels the editor's default step; the next two handlers
        // do the same for their events.
        e.Handled = true;
    }

    private void SuppressSpinUp(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void SuppressSpinDown(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void OnProductChanged(object sender, EventArgs e)
    {
        // Recalculation runs only when Settings2.AutoRecalculate equals the expected setting and
        // the trimmed lookup value differs from codeText; because RecalculateLines2 checks the
        // same setting, its Yes/No prompt appears on this path unless the document type returns
        // early.
        if (Settings2.AutoRecalculate.Equals(StringTable.GetString2(-1716777903)) && !customerLookUp.EditValue.ToString().Trim().Equals(codeText.Trim()))
        {
            RecalculateLines2();
            // codeText is updated after RecalculateLines2 returns, even when the prompt was
            // declined, so the same value does not trigger it again.
            codeText = customerLookUp.EditValue.ToString().Trim();
        }
    }

    /// <summary>
    /// Adds the amount column of every row in dataTable whose group column text equals group
    /// exactly; rows (A, 10), (B, 5), (A, 2.5) with group "A" give 12.5, and no match gives zero.
    /// </summary>
    private decimal SumByGroup(string group)
    {
        decimal total = decimal.Zero;
        foreach (DataRow row in dataTable.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717117305)]).Equals(group))
            {
                total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
        }
        return total;
    }

    private decimal ComputeLineAmount(decimal quantity, decimal price, decimal discountPercent, decimal extraOne, decimal extraTwo, decimal extraThree)
    {
        // Applies discountPercent as a percentage of price, then multiplies by quantity: quantity
        // 3, price 20 and discount 10 give (20 - 0.10 * 20) * 3 = 54. Math.Round rounds halves to
        // even, so 2.345 at two places becomes 2.34.
        return Math.Round((price - discountPercent / 100m * price) * quantity, Settings2.DecimalPlaces);
    }

    private decimal LookupLinePrice(string itemCode, string unit, decimal quantity, string rateCode, decimal price)
    {
        // With hasOverride set, the price is requested with the first of four modes equal to
        // Settings2.TitleText, and the row's existing price is kept if none matches.
        if (hasOverride)
        {
            string[] modes =
            {
                StringTable.GetString2(-1716726319),
                StringTable.GetString2(-1716767611),
                StringTable.GetString2(-1716767699),
                StringTable.GetString2(-1716767715)
            };
            foreach (string mode in modes)
            {
                if (Settings2.TitleText.Equals(mode))
                {
                    return priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), mode);
                }
            }
            return price;
        }
        // Without the override, rateCode is passed as an extra argument only when it is non-empty.
        // Every call also passes the lookup value, unitCombo.Text and quantityEdit's value, so
        // header edits affect every line price.
        if (rateCode.Equals(string.Empty))
        {
            return priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
        }
        return priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), unit, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), rateCode);
    }

    private void RecalculateLines2()
    {
        // Two document types are never re-priced here.
        if (documentType.Equals(LocaleAliasTable.AliasGroup27Primary) || documentType.Equals(LocaleAliasTable.AliasGroup27Secondary))
        {
            return;
        }
        // Answering No cancels before any row or discountEditor changes.
        if (Settings2.AutoRecalculate.Equals(StringTable.GetString2(-1716777903)) && MessageBox.Show(StringTable.GetString2(-1717545434), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
        {
            return;
        }
        // Rows are read from the grid's bound DataTable; without one there is nothing to re-price.
        DataTable lines = (DataTable)itemsGrid.DataSource;
        if (lines == null)
        {
            return;
        }
        string status;
        decimal discount, extraOne, extraTwo, extraThree;
        // Account-level amounts are read with an empty item code. If the status equals the
        // expected value, the returned discount goes to discountEditor and each line keeps a zero
        // line discount; otherwise discountEditor is zeroed and amounts are fetched per item
        // inside the loop.
        accountManager.GetAmounts(customerLookUp.EditValue.ToString(), string.Empty, out status, out discount, out extraOne, out extraTwo, out extraThree);
        bool useAccountDiscount = status.Equals(StringTable.GetString2(-1716535584));
        if (useAccountDiscount)
        {
            discountEditor.EditValue = discount;
        }
        else
        {
            discountEditor.EditValue = 0m;
        }
        foreach (DataRow row in lines.Rows)
        {
            string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
            string rateCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716606088)]);
            decimal lineDiscount = decimal.Zero;
            decimal lineExtraOne = decimal.Zero;
            decimal lineExtraTwo = decimal.Zero;
            decimal lineExtraThree = decimal.Zero;
            price = LookupLinePrice(itemCode, unit, quantity, rateCode, price);
            if (!useAccountDiscount)
            {
                accountManager.GetAmounts(customerLookUp.EditValue.ToString(), itemCode, out status, out lineDiscount, out lineExtraOne, out lineExtraTwo, out lineExtraThree);
            }
            // The price is rounded before the amount is computed, so the stored amount always
            // comes from the rounded price.
            price = Math.Round(price, Settings2.DecimalPlaces);
            decimal amount = ComputeLineAmount(quantity, price, lineDiscount, lineExtraOne, lineExtraTwo, lineExtraThree);
            // The flag column is set to one value unless it already holds a specific other value,
            // which is left as is.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
            // Price, line discount and amount are written straight into the DataRow;
            // CalculateSummary then runs once after the loop.
            row[StringTable.GetString2(-1716729579)] = price;
            row[StringTable.GetString2(-1716684197)] = lineDiscount;
            row[StringTable.GetString2(-1716738430)] = amount;
        }
        CalculateSummary();
    }

    private void OnRecalculateClick(object sender, EventArgs e)
    {
        RecalculateLines2();
    }

    private void SuppressPopupMenu(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void EditNote(object sender, EventArgs e)
    {
        // codeSuffix is paired with the first label and codePrefix with the second, and the
        // results are read back in that same pairing.
        CodeNameDialog dialog = new CodeNameDialog(StringTable.GetString2(-1717546535), codeSuffix, StringTable.GetString2(-1717546595), codePrefix);
        dialog.SetModeLabel(DataValidationHelpers.GetSelectedModeLabel());
        if (dialog.ShowAndGetResult() == 1)
        {
            codePrefix = dialog.GetSecondValue();
            codeSuffix = dialog.GetFirstValue();
            ResetState();
        }
    }

    private void RunReport(object sender, EventArgs e)
    {
        // Opens BalanceDialog for the current lookup value and reportName; nothing is read back
        // from it.
        BalanceDialog dialog = new BalanceDialog(customerLookUp.EditValue.ToString(), StringTable.GetString2(-1716759487), reportName);
        dialog.ShowDialogResult();
    }

    private void SaveRecord(object sender, EventArgs e)
    {
        // A blank lookup text stops the edit with a message and returns focus to the lookup.
        if (customerLookUp.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717561672), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            customerLookUp.Focus();
            return;
        }
        ItemEditForm2 editor = new ItemEditForm2(customerLookUp.EditValue.ToString());
        editor.SetProfileId(lineCode);
        editor.SetCategory(lineName);
        editor.SetTitle(currency);
        editor.SetSubtitle(lineLot);
        editor.SetPrimaryCode(channel);
        editor.SetSecondaryCode(lineSerial);
        editor.SetVariant(category);
        editor.SetSubVariant(brand);
        editor.SetLocation(family);
        editor.SetAmount(editQuantity);
        editor.SetRate(editPrice);
        editor.SetRemarks(contractNumber);
        editor.SetSelectedOption(editRowHandle);
        editor.SetLookupKey(editLabel);
        editor.SetUseCustomRate(isActive);
        editor.SetTotal(editDiscount);
        editor.SetNameKey(editCurrency);
        editor.SetTagKey(editReference);
        editor.SetCodeKey(editRemark);
        editor.SetSecondaryCodeKey(editBarcode);
        editor.SetVariantKey(editBatch);
        editor.SetSubVariantKey(editStatus);
        editor.SetName(editCustomer);
        editor.SetTag(editSalesman);
        editor.SetResolvedDescription(editNote);
        // This dialog accepts with result 0. On accept every field is copied back,
        // commissionEditor shows editDiscount, ResetState runs and isPosted is set to true.
        if (editor.ShowAndGetResult() == 0)
        {
            lineCode = editor.GetProfileId();
            lineName = editor.GetCategory();
            currency = editor.GetTitle();
            lineLot = editor.GetSubtitle();
            channel = editor.GetPrimaryCode();
            lineSerial = editor.GetSecondaryCode();
            category = editor.GetVariant();
            brand = editor.GetSubVariant();
            family = editor.GetLocation();
            editQuantity = editor.GetAmount();
            editPrice = editor.GetRate();
            contractNumber = editor.GetRemarks();
            editRowHandle = editor.GetSelectedOption();
            editLabel = editor.GetLookupKey();
            isActive = editor.GetUseCustomRate();
            editDiscount = editor.GetTotal();
            editCurrency = editor.GetNameKey();
            editReference = editor.GetTagKey();
            editRemark = editor.GetCodeKey();
            editBarcode = editor.GetSecondaryCodeKey();
            editBatch = editor.GetVariantKey();
            editStatus = editor.GetSubVariantKey();
            editCustomer = editor.GetName();
            editSalesman = editor.GetTag();
            editNote = editor.GetResolvedDescription();
            commissionEditor.EditValue = editDiscount;
            ResetState();
            isPosted = true;
        }
    }

    private void OnResizeLayout(object sender, EventArgs e)
    {
        // Stretches notesMemo to leave room for logoPicture plus a 10-pixel margin and keeps
        // actionButton3 90 pixels left of the memo's right edge; Width 800, Left 100 and a
        // 150-pixel logo give a width of 540. Layout errors are ignored.
        try
        {
            notesMemo.Width = Width - notesMemo.Left - logoPicture.Width - 10;
            actionButton3.Location = new Point(notesMemo.Right - 90, 15);
        }
        catch (Exception) { }
    }

    private void SaveLine(object sender, EventArgs e)
    {
        PricingDialog dialog;
        int rowHandle = -1;
        string itemCode = string.Empty;
        string itemName = string.Empty;
        string actionMode = string.Empty;
        string displayName = string.Empty;
        string unit = string.Empty;
        string customSelector = string.Empty;
        string rateCode = string.Empty;
        decimal quantity = decimal.Zero;
        decimal rateOne = decimal.Zero;
        decimal rateTwo = decimal.Zero;
        decimal rateThree = decimal.Zero;
        decimal rateFour = decimal.Zero;
        decimal subtotal = decimal.Zero;
        decimal unitPrice = decimal.Zero;
        decimal total = decimal.Zero;
        decimal adjustment = decimal.Zero;
        decimal postedQuantity = decimal.Zero;
        decimal reserve = decimal.Zero;
        // If a read fails partway, values read before it are kept and the rest keep their
        // defaults; itemCode is read second, so an unreadable selection leaves it empty.
        try
        {
            rowHandle = lineGridView.GetSelectedRows()[0];
            itemCode = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            itemName = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            actionMode = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
            displayName = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716748054)).ToString();
            unit = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            quantity = Convert.ToDecimal(lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397)));
            rateOne = Convert.ToDecimal(lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716684197)));
            rateTwo = decimal.Zero;
            rateThree = decimal.Zero;
            rateFour = decimal.Zero;
            unitPrice = Convert.ToDecimal(lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579)));
            total = Convert.ToDecimal(lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716738430)));
            customSelector = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606088)).ToString();
            reserve = Convert.ToDecimal(lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462)));
            adjustment = Convert.ToDecimal(lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697616)));
            postedQuantity = Convert.ToDecimal(lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717043663)));
            rateCode = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716554711)).ToString();
        }
        catch (Exception) { }
        if (itemCode.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717072497)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // A line with a posted quantity above zero cannot be edited here.
        if (postedQuantity > decimal.Zero)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717058113)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        dialog = new PricingDialog(itemName, itemCode, methodCombo.EditValue.ToString());
        dialog.SetStatus(permissionNote);
        dialog.SetCategory(documentType);
        dialog.SetDisplayName(displayName);
        dialog.SetActionMode(actionMode);
        dialog.SetProductId(customerLookUp.EditValue.ToString());
        dialog.SetVariantId(unitCombo.EditValue.ToString());
        dialog.SetBaseAmount(Convert.ToDecimal(quantityEdit.EditValue));
        dialog.SetSelectedType(unit);
        dialog.SetQuantity(quantity);
        dialog.SetRateOne(rateOne);
        dialog.SetRateTwo(rateTwo);
        dialog.SetRateThree(rateThree);
        dialog.SetRateFour(rateFour);
        dialog.SetSubtotal(subtotal);
        dialog.SetUnitPrice(unitPrice);
        dialog.SetTotal(total);
        dialog.SetAdjustment(adjustment);
        dialog.SetReserve(reserve);
        dialog.customSelector = customSelector;
        dialog.SetRateCode(rateCode);
        // This dialog accepts with result 0; seven columns are written back to the same row handle
        // and the grid data is refreshed.
        if (dialog.ShowAndGetResult() == 0)
        {
            lineGridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729448), dialog.GetSelectedType());
            lineGridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716760397), dialog.GetQuantity());
            lineGridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716684197), dialog.GetRateOne());
            lineGridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729579), dialog.GetUnitPrice());
            lineGridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716738430), dialog.GetTotal());
            lineGridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716697616), dialog.GetAdjustment());
            lineGridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1717063462), dialog.GetReserve());
            lineGridView.RefreshData();
        }
    }

    private void OnRowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
    {
        AmountDialog dialog;
        decimal commission = decimal.Zero;
        decimal amount = decimal.Zero;
        string unit = string.Empty;
        string fieldName;
        GridView view;
        try
        {
            // A click with no column yields an empty field name, and the method returns.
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
        // Only clicks on this one column open AmountDialog; SaveLine treats the same column as the
        // line's adjustment.
        if (fieldName == StringTable.GetString2(-1716697616))
        {
            try
            {
                unit = lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)).ToString();
                amount = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
                commission = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
            }
            catch (Exception) { }
            view = sender as GridView;
            dialog = new AmountDialog();
            dialog.SetMode(unit);
            dialog.SetAmount(commission);
            // The dialog receives the focused row's object, while the cell values above come from
            // the clicked row handle.
            dialog.rowData = view.GetRow(view.FocusedRowHandle);
            if (dialog.ShowAndGetResult() == 1)
            {
                unit = dialog.GetMode();
                commission = dialog.GetAmount();
                // GetUnitAmount derives a value from the row amount, the entered commission and
                // the chosen mode; the mode, the commission (into two columns) and the derived
                // value are then written to the row before totals are recalculated.
                decimal value = priceCalculator.GetUnitAmount(amount, commission, unit);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), unit);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), commission);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480), commission);
                lineGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), value);
                CalculateSummary();
            }
        }
    }

    private void AddSelectedLine(object sender, EventArgs e)
    {
        // The dialog is prefilled from amountBox and defaultUnit; on result 1 both are stored and
        // OnDetailDiscountAmountChanged is invoked with null arguments.
        decimal amount = Convert.ToDecimal(amountBox.EditValue);
        AmountDialog dialog = new AmountDialog();
        dialog.SetMode(defaultUnit);
        dialog.SetAmount(amount);
        if (dialog.ShowAndGetResult() == 1)
        {
            defaultUnit = dialog.GetMode();
            amountBox.EditValue = dialog.GetAmount();
            OnDetailDiscountAmountChanged(null, null);
        }
    }

    private void UpdateColumnVisibility(object sender, EventArgs e)
    {
        // The access check decides whether the discount amount column may be shown in the first
        // method branch.
        bool canEdit = accessChecker.HasAccess(StringTable.GetString2(-1717565829), default(Bootstrapper.AccessLevel), false);
        if (methodCombo.Text.Equals(StringTable.GetString2(-1716946377)))
        {
            if (canEdit)
            {
                discountAmountColumn.Visible = true;
                amountBox.Enabled = false;
                // Places the discount amount column right after anchorColumn, so an anchor at
                // visible index 4 puts it at 5.
                int anchorIndex = anchorColumn.VisibleIndex;
                discountAmountColumn.VisibleIndex = anchorIndex + 1;
            }
            else
            {
                discountAmountColumn.Visible = false;
                // A visible index of -1 removes the column from the visible order.
                discountAmountColumn.VisibleIndex = -1;
            }
        }
        else if (methodCombo.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            discountAmountColumn.Visible = false;
            amountBox.Enabled = true;
            if (actionType.Equals(StringTable.GetString2(-1716766763)))
            {
                // GetUnitAmount also overwrites defaultUnit through its out argument, which
                // AddSelectedLine later uses to prefill its dialog.
                amountBox.EditValue = priceCalculator.GetUnitAmount(codeEdit.Text, out defaultUnit);
            }
            else
            {
                amountBox.EditValue = baseAmount;
            }
        }
        else
        {
            discountAmountColumn.Visible = false;
            amountBox.Enabled = false;
        }
        // RecalculateQuantities runs after every branch, including the one that only disables
        // amountBox.
        RecalculateQuantities();
    }

    private void RefreshAndRecalculate(object sender, EventArgs e)
    {
        CalculateSummary();
        ResetState();
    }

    private void MatchSearchText(object sender, EventArgs e)
    {
    }

    private void NormalizeCellValue(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
        string fieldName = e.Column.FieldName;
        int rowHandle = e.RowHandle;
        object value = e.CellValue;
        // Null and DBNull cells are left as they are.
        if (value == null)
        {
            return;
        }
        if (value == DBNull.Value)
        {
            return;
        }
        // For quantity, when CaptionKey matches, 0 is written back as 1 and a negative value is
        // first written unchanged and then as its absolute value; without that setting 0 stays 0
        // and -2 still becomes 2.
        if (fieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            decimal quantity = Convert.ToDecimal(value);
            if (quantity <= decimal.Zero)
            {
                if (Settings2.CaptionKey.Equals(StringTable.GetString2(-1716766739)))
                {
                    if (quantity == decimal.Zero)
                    {
                        quantity = decimal.One;
                    }
                    lineGridView.SetRowCellValue(rowHandle, fieldName, quantity);
                }
                if (quantity < decimal.Zero)
                {
                    quantity = Math.Abs(quantity);
                    lineGridView.SetRowCellValue(rowHandle, fieldName, quantity);
                }
            }
        }
        else if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)) || fieldName.Equals(StringTable.GetString2(-1716697616)))
        {
            // Price, line discount and adjustment cells have negatives flipped, so -5 becomes 5;
            // zero and positive values are not rewritten.
            decimal number = Convert.ToDecimal(value);
            if (number < decimal.Zero)
            {
                number = Math.Abs(number);
                lineGridView.SetRowCellValue(rowHandle, fieldName, number);
            }
        }
    }

    private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        // The grid uses negative handles for rows that are not data rows, such as the new-item
        // row; there editableColumn is editable, while on data rows it is locked.
        if (e.FocusedRowHandle < 0)
        {
            editableColumn.OptionsColumn.AllowEdit = true;
            return;
        }

        editableColumn.OptionsColumn.AllowEdit = false;
    }
}
