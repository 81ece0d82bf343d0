using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class DocumentEditorForm : global::DevExpress.XtraEditors.XtraForm
{
    #region Event Handlers

    private void HandleInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        string columnName = string.Empty;
        columnName = gridView.FocusedColumn.FieldName;
        if (e.RowHandle < 0)
        {
            if (!isLoaded)
            {
                if (columnName.Equals(StringTable.GetString2(-1716729436))) { SetColumnFocus(false); }
                isLoaded = true;
                return;
            }
        }
        else
        {
            isLoaded = false;
        }
    }

    private void NormalizeBaseAmount(object sender, EventArgs e)
    {
        adjustmentEdit.EditValue = Math.Abs(Convert.ToDecimal(adjustmentEdit.EditValue));
        CalculateTotals();
    }

    private void CalculatePercentAmount(object sender, EventArgs e)
    {
        baseEdit.EditValue = Math.Abs(Convert.ToDecimal(baseEdit.EditValue));

        decimal value = Convert.ToDecimal(baseEdit.EditValue) / 100 * Convert.ToDecimal(grossAmountEdit.EditValue);

        deductionEdit.EditValue = Math.Round(value, Settings2.DecimalPlaces);
        CalculateTotals();
    }

    private void NormalizeDiscountAmount(object sender, EventArgs e)
    {
        amountEdit.EditValue = Math.Abs(Convert.ToDecimal(amountEdit.EditValue));
        CalculateTotals();
    }

    private void CalculatePercentage(object sender, EventArgs e)
    {
        deductionEdit.EditValue = Math.Abs(Convert.ToDecimal(deductionEdit.EditValue));
        decimal extraAmount = Convert.ToDecimal(deductionEdit.EditValue);
        decimal amount = Convert.ToDecimal(grossAmountEdit.EditValue);
        if (extraAmount > decimal.Zero && amount > decimal.Zero)
        {
            decimal value = (extraAmount / amount) * 100;
            baseEdit.EditValue = value;
        }
        else
        {
            baseEdit.EditValue = decimal.Zero;
            deductionEdit.EditValue = decimal.Zero;
        }

        CalculateTotals();
    }

    private void ShowCurrentTime(object sender, EventArgs e)
    {
        subtotalEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        if (Settings2.CloseValidationMode == 0 && ValidateLines(true) == 1)
        {
            e.Cancel = true;
            return;
        }

        if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.Add)
        {
            DialogResult res = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), documentNumber.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                string statusBill = string.Empty;
                SaveEntry(true, out statusBill);
                e.Cancel = true;
                return;
            }
            else if (res == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (res == DialogResult.No && formMode == BeepPlayer.EditMode.Add)
            {
                SaveDocument(false);
            }
        }

        auditLog.SaveAuditEntry(searchText, accountCode, false, string.Empty, string.Empty);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    private void ImportSelection(object sender, EventArgs e)
    {
        DataTable dt = (DataTable)dataGrid.DataSource;
        if (dt == null) { return; }
        if (dt.Rows.Count > 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717537428), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        ItemPickerForm4 picker = new ItemPickerForm4();

        if (picker.ShowPicker() == 1)
        {
            auditLog.LoadLookupByCode(customerLookup, StringTable.GetString2(-1716759487));
            customerLookup.EditValue = picker.GetResult();
            currencyBox.EditValue = auditLog.GetDefaultName(picker.GetResult());
            ResetFormState();
        }
        else
        {
            customerLookup.EditValue = string.Empty;
        }
    }

    private void IgnoreEvent(object sender, EventArgs e)
    {
    }

    private void RecalculateAndRefresh(object sender, EventArgs e)
    {
        ResetFormState();
        CalculateTotals();
    }

    private void RecalculateTotals(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void HandleRunRequested(object sender, EventArgs e)
    {
        ExecuteSave();
    }

    private void ExecuteSave()
    {
        string pathFileName = searchText.Trim();
        if (Settings2.ShowPageNumbers.Equals(true))
        {
            if (Settings2.CodeSlot4 == StringTable.GetString2(-1716522984))
            {
                ReceiptPrinter2 restaurentpos40 = new ReceiptPrinter2(pathFileName);
                restaurentpos40.Print();
                restaurentpos40.StartPrint();
                EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Print, documentNumber.Text, StringTable.GetString2(-1717537536), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, authorizedUser);
                auditLog.ExecuteSimpleProcedure(pathFileName);
            }
            else if (Settings2.CodeSlot4 == StringTable.GetString2(-1716521994))
            {
                ReportPrinter2 restaurentpos80 = new ReportPrinter2();
                restaurentpos80.PrintReport(pathFileName);
                EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Print, documentNumber.Text, StringTable.GetString2(-1717537557), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, authorizedUser);
                auditLog.ExecuteSimpleProcedure(pathFileName);
            }
            else
            {
                QueryResultForm viewer = new QueryResultForm(pathFileName, StringTable.GetString2(-1716777999));
                viewer.SetOutputName(StringTable.GetString2(-1717054189));
                viewer.ShowDialog();
            }
        }
        else
        {
            QueryResultForm viewer = new QueryResultForm(pathFileName, StringTable.GetString2(-1716777999));
            viewer.SetOutputName(StringTable.GetString2(-1717054189));
            viewer.ShowDialog();
        }
    }

    private void UpdateTotals(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void LookupPrice(object sender, EventArgs e)
    {
        if (!Settings2.AllowRateChange) { return; }

        decimal exchangeRate;
        exchangeRate = default(decimal);
        string orgCurrenyID = string.Empty;
        auditLog.ReadRateInfo(currencyBox.Text, ref exchangeRate, ref orgCurrenyID, ref countryName, ref cityName, ref orgCurrenyID);
        openingEdit.EditValue = exchangeRate;
        RecalculateRows();
    }

    private void RecalculateFromLine(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void HandleRecalcRequested(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void LoadRecord(object sender, EventArgs e)
    {
        string barcode = string.Empty;
        string unitList = string.Empty;
        string sales = string.Empty;
        string productList = string.Empty;
        string uomId = string.Empty;
        int vatClass = 0;
        decimal currencyConvert = 0;
        auditLog.ReadDocumentInfoWithType(customerLookup.EditValue.ToString(), out productList, out barcode, out unitList, out uomId, out sales, out vatClass, out currencyConvert, out defaultStatus, out defaultRate, out pendingText, out fixedPriceText);
        currencyBox.EditValue = unitList;
        memoEdit.Text = barcode;
        modeCombo.EditValue = uomId;
        if (Settings2.AllowPriceListChange.Equals(true))
        {
            currencyLookup.EditValue = sales;
        }
        if (modeCombo.EditValue != null && modeCombo.EditValue.ToString().Equals(uomId))
        {
            UpdateDetailVisibility(null, null);
        }
        ResolveCode(customerLookup.EditValue.ToString().Trim());
        ResetFormState();
    }

    private void EnsureMinimumQuantity(object sender, EventArgs e)
    {
        if (Convert.ToDecimal(openingEdit.EditValue) <= decimal.Zero)
        {
            openingEdit.EditValue = 1m;
        }
        RecalculateRows();
        ResetFormState();
    }

    private void OnAmountChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void OnRateChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void OnQuantityChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void OnDiscountChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void HandleShortcutKeys(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        switch (e.KeyCode)
        {
            case Keys.F9:
                if (removeLineButton.Enabled) { OnResetClick(null, null); }
                break;
            case Keys.F11:
                e.Handled = true;
                noteEdit.Focus();
                if (cancelButton.Enabled) { OnProcessClick(null, null); }
                break;
            case Keys.F12:
                e.Handled = true;
                if (refreshButton.Enabled) { OnSaveClick(null, null); }
                break;
            case Keys.P:
                if (e.Control && editLineButton.Enabled) { HandleRunRequested(null, null); }
                break;
            case Keys.End:
                if (e.Control)
                {
                    OnCloseClick(null, null); // ctrl + end
                }
                else if (baseEdit.Enabled)
                {
                    baseEdit.Focus(); // end
                }
                break;
            case Keys.Next:
                if (!dataGrid.Focused)
                {
                    dataGrid.Focus();
                }
                else
                {
                    noteEdit.Focus();
                }
                break;
            case Keys.Prior:
                documentNumber.Focus();
                break;
            default:
                break;
        }
    }

    private void HandleGridKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            OnDeleteRowClick(null, null);
        }
        else
        {
            HandleShortcutKeys(sender, e);
        }
    }

    private void OpenTopicB(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void OpenTopicC(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void OpenTopicD(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
    }

    private void OpenTopicE(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText50);
    }

    private void OpenTopicF(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
    }

    private void OpenTopicG(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
    }

    private void HideAndCloseKeyPreview(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText27);
        KeyPreview = false;
    }

    private void EnableKeyPreview(object sender, System.EventArgs e)
    {
        KeyPreview = true;
    }

    private void OpenTopicI(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText28);
    }

    private void OpenTopicJ(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText29);
    }

    private void OpenTopicK(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText30);
    }

    private void DisableKeyPreviewAndOpenTopicN(object sender, EventArgs e)
    {
        KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
    }

    private void OpenTopicV(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void OpenTopicW(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
    }

    private void OpenTopicX(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText43);
    }

    private void OpenTopicY(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
        HandleAmountChanged(sender, e);
    }

    private void OpenTopicA(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
    }

    private void OpenTopicD2(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void OpenTopicZ(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText45);
    }

    private void OpenTopicF2(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OpenTopicF3(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OpenTopicF4(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OpenTopicF5(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OpenTopicF6(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void ClearStatusOne(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearStatusTwo(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearStatusThree(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearStatusFour(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearStatusFive(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OpenTopicV2(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void OpenTopicA2(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
    }

    private void OpenTopicB2(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText47);
    }

    private void OpenTopicC2(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText48);
    }

    private void OpenTopicD3(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void OpenTopicD4(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void EditFirstList(object sender, EventArgs e)
    {
        LookUpDialog f = new LookUpDialog(StringTable.GetString2(-1717561703), customerCode);
        if (f.ShowAndGetResult() == 1)
        {
            customerCode = f.GetSelectedValue();
            ResetFormState();
        }
    }

    private void EditSecondList(object sender, EventArgs e)
    {
        LookUpDialog f = new LookUpDialog(StringTable.GetString2(-1717561749), customerName);
        if (f.ShowAndGetResult() == 1)
        {
            customerName = f.GetSelectedValue();
            ResetFormState();
        }
    }

    private void EditThirdList(object sender, EventArgs e)
    {
        LookUpDialog f = new LookUpDialog(StringTable.GetString2(-1717561808), addressLine);
        if (f.ShowAndGetResult() == 1)
        {
            addressLine = f.GetSelectedValue();
            ResetFormState();
        }
    }

    private void EditFourthList(object sender, EventArgs e)
    {
        LookUpDialog f = new LookUpDialog(StringTable.GetString2(-1717561856), cityName);
        f.SetFilterText(DataValidationHelpers.GetSelectedModeLabel());
        if (f.ShowAndGetResult() == 1)
        {
            cityName = f.GetSelectedValue();
            ResetFormState();
        }
    }

    private void EditFifthList(object sender, EventArgs e)
    {
        LookUpDialog f = new LookUpDialog(StringTable.GetString2(-1717562923), countryName);
        if (f.ShowAndGetResult() == 1)
        {
            countryName = f.GetSelectedValue();
            ResetFormState();
        }
    }

    private void HandleRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
        CalculateTotals();
    }

    private void HandleInvalidRow(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    private void HandleFormShown(object sender, EventArgs e)
    {
        KeyPreview = true;
        if (hasChanges)
        {
            CalculateTotals();
            hasChanges = false;
        }
    }

    private void SelectCustomer(object sender, EventArgs e)
    {
        RecordBrowserForm5 f = new RecordBrowserForm5();
        if (f.ShowAsDialog() == 1)
        {
            auditLog.LoadLookupByCode(currencyLookup, StringTable.GetString2(-1716535514));
            currencyLookup.EditValue = f.GetResultValue();
            ResetFormState();
        }
        else
        {
            currencyLookup.EditValue = string.Empty;
        }
    }

    private void HandleCustomerChanged(object sender, EventArgs e)
    {
        firstFormula = currencyLookup.EditValue.ToString();
        RecalculateFromService();
        ResetFormState();
    }

    private void HandleTabPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {

    }

    private void IgnoreTabEvent(object sender, EventArgs e)
    {

    }

    private void SaveDocument(object sender, EventArgs e)
    {
        decimal transAmount = Convert.ToDecimal(balanceEdit.EditValue);

        if (customerLookup.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717537606), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            customerLookup.Focus();
            return;
        }
        if (transAmount <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717537640), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        AllocationForm reg = null;
        if (summaryTable == null)
        {
            reg = new AllocationForm(formMode, fiscalYear, vendorKey);
        }
        else
        {
            reg = new AllocationForm(summaryTable, StringTable.GetString2(-1717049868), formMode, fiscalYear, vendorKey);
        }

        reg.SetCodeFilter(codeEdit.EditValue.ToString().Trim());
        reg.SetAccountCode(customerLookup.EditValue.ToString());
        reg.SetAccountName(currencyBox.Text);
        reg.SetAmountDue(Convert.ToDecimal(balanceEdit.EditValue));
        reg.SetReference(documentNumber.Text.Trim());

        int status = reg.ShowAndGetResult();
        if (status == 1)
        {
            summaryTable = reg.GetAllocatedRows();
            ResetFormState();
        }
        else if (status == 3)
        {
            summaryTable = reg.GetAllocatedRows();
            ResetFormState();
            addButton.Enabled = true;
            customerLookup.Properties.ReadOnly = false;
            openingEdit.Properties.ReadOnly = false;
            currencyBox.Properties.ReadOnly = false;
            totalAmount = 0;
        }
    }

    private void EditDeliveryDetails(object sender, EventArgs e)
    {
        EntryDialog fs = new EntryDialog();

        fs.SetNoteText(phoneNumber);
        fs.SetFirstKey(firstFormula);
        fs.SetSecondKey(secondFormula);
        fs.SetThirdKey(selectedUnit);
        fs.SetFourthKey(fourthFormula);
        fs.SetFirstAmount(chargeOne);
        fs.SetSecondAmount(chargeTwo);
        fs.SetThirdAmount(chargeThree);
        fs.SetFourthAmount(balanceAmount);
        if (fs.ShowAndGetResult() == 1)
        {
            phoneNumber = fs.GetNoteText();
            firstFormula = fs.GetFirstKey();
            secondFormula = fs.GetSecondKey();
            selectedUnit = fs.GetThirdKey();
            fourthFormula = fs.GetFourthKey();
            chargeOne = fs.GetFirstAmount();
            chargeTwo = fs.GetSecondAmount();
            chargeThree = fs.GetThirdAmount();
            balanceAmount = fs.GetFourthAmount();

            currencyLookup.EditValue = firstFormula;
            RecalculateFromService();
            ResetFormState();
        }
    }

    private void RecalculatePercentage(object sender, EventArgs e)
    {
        CalculatePercentAmount(null, null);
    }

    private void EditPaymentTerms(object sender, EventArgs e)
    {
        ChoiceDialog2 choiceDialog = new ChoiceDialog2(false);
        choiceDialog.SetSelectedValue(calculationMethod);
        choiceDialog.SetEditedText(taxNumber);
        choiceDialog.SetOptionsEnabled(false);
        if (choiceDialog.ShowAndGetResult() == 1)
        {
            calculationMethod = choiceDialog.GetSelectedValue();
            taxNumber = choiceDialog.GetEditedText();
            CalculateTotals();
            ResetFormState();
        }
    }

    private void OpenSelectedItem(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string productId = string.Empty;
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            productId = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
        }
        catch (Exception)
        {
            return;
        }
        if (productId.Equals(string.Empty))
        {
            return;
        }
        DetailForm detailForm = new DetailForm(productId);
        detailForm.ShowDialog();
    }

    private void HandleSpinUp(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void HandleSpinDown(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void HandleSpinMiddle(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void HandleSpinLast(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void BlockPopupMenu(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void ResizeNoteBox(object sender, EventArgs e)
    {
        try
        {
            memoEdit.Width = this.Width - memoEdit.Left - footerPanel.Width - 10;
        }
        catch (Exception)
        {

        }
    }

    private void CreateNewDocument(object sender, EventArgs e)
    {
        DataTable dt = (DataTable)dataGrid.DataSource;
        if (displayMode == BeepPlayer.ViewMode.View)
        {
            MessageBox.Show(StringTable.GetString2(-1717049861), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (dt.Rows.Count > 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717050033), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        MainForm4 dialog = new MainForm4(string.Empty);
        if (dialog.ShowSelector() == 1)
        {
            codeEdit.EditValue = dialog.GetSelectedValue();
            customerLookup.EditValue = dialog.GetCustomer();
            currencyLookup.EditValue = dialog.GetCurrency();
            modeCombo.EditValue = dialog.GetMode();
        }
    }

    private void OpenCustomerRecord(object sender, EventArgs e)
    {
        if (codeEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717050133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        RecordPickerForm3 customer = new RecordPickerForm3(codeEdit.Text, fiscalYear);
        if (customer.ShowAndGetResult() == 1)
        {
            SaveLineItem(customer.GetResultKey(), customer.GetResultName());
        }
    }

    private void SaveLineItem(string key, string name)
    {
        DataRow drNewRow;
        DataTable dtResult;
        int index, maxRow;
        string itemNumber = string.Empty;
        string separator = StringTable.GetString2(-1716780676);

        maxRow = 0;

        if (BeepPlayer.FindRowIndex(gridRows, StringTable.GetString2(-1717148736), name) > -1)
        {
            MessageBox.Show(StringTable.GetString2(-1717050204), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        dataAccess.Prepare(StringTable.GetString2(-1717168050));
        dataAccess.AddParameter(StringTable.GetString2(-1716572510), name);
        dtResult = null;

        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dtResult, true) > 0)
        {
            return;
        }

        if (dtResult != null)
        {
            index = 0;
            lineCounter++;
            maxRow = BeepPlayer.GetRowCount(gridRows);

            itemNumber = separator + referenceEdit.Text + separator + DateTime.Now.Ticks.ToString() + separator + lineCounter.ToString();
            maxRow++;
            DataRow source = dtResult.Rows[index];
            string lineType = BeepPlayer.ToText(source[StringTable.GetString2(-1716776633)]);

            drNewRow = gridRows.NewRow();
            drNewRow[StringTable.GetString2(-1716777419)] = itemNumber;
            drNewRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
            drNewRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716606064)]);
            drNewRow[StringTable.GetString2(-1716776633)] = lineType;
            drNewRow[StringTable.GetString2(-1716760493)] = maxRow;
            drNewRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729436)]);
            drNewRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716748054)]);
            drNewRow[StringTable.GetString2(-1716760397)] = 0;
            drNewRow[StringTable.GetString2(-1717063421)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717063421)]);
            drNewRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729448)]);
            drNewRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716729579)]);
            drNewRow[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716684197)]);
            drNewRow[StringTable.GetString2(-1716697675)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716697675)]);
            drNewRow[StringTable.GetString2(-1716697740)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716697740)]);
            drNewRow[StringTable.GetString2(-1716697805)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716697805)]);
            drNewRow[StringTable.GetString2(-1716738430)] = 0;
            drNewRow[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716697616)]);
            drNewRow[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717063451)]);
            drNewRow[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716732746)]);

            gridRows.Rows.Add(drNewRow);
        }

        CalculateTotals();
    }

    private void SaveLineItems(string documentKey, string groupCode)
    {
        int i;
        DataRow drNewRow;
        DataTable dtResult;
        string lineCode;
        int lineNumber = 0;
        string separator = StringTable.GetString2(-1716780676);

        dataAccess.Prepare(StringTable.GetString2(-1717537704));
        dataAccess.AddParameter(StringTable.GetString2(-1716572510), documentKey);
        dtResult = null;

        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dtResult, true) > 0)
        {
            return;
        }

        if (dtResult != null)
        {
            for (i = 0; i < dtResult.Rows.Count; i++)
            {
                lineNumber = i + 1;
                DataRow source = dtResult.Rows[i];
                lineCode = BeepPlayer.ToText(source[StringTable.GetString2(-1716603617)]);
                string lineKey = separator + referenceEdit.Text + separator + lineCode + separator + DateTime.Now.Ticks.ToString() + separator + lineNumber.ToString();

                drNewRow = detailsTable2.NewRow();
                drNewRow[StringTable.GetString2(-1716777419)] = lineKey;
                drNewRow[StringTable.GetString2(-1717117305)] = groupCode;
                drNewRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                drNewRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716606064)]);
                drNewRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717561954)]);
                drNewRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729436)]);
                drNewRow[StringTable.GetString2(-1716603617)] = lineCode;
                drNewRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716748054)]);
                drNewRow[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716760397)]);
                drNewRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729448)]);
                drNewRow[StringTable.GetString2(-1717565932)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717565932)]);
                drNewRow[StringTable.GetString2(-1717565948)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717565948)]);
                drNewRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716729579)]);
                drNewRow[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716738430)]);

                detailsTable2.Rows.Add(drNewRow);
            }
        }
    }

    private void IgnoreClick(object sender, EventArgs e)
    {
    }

    private void UpdateDetailVisibility(object sender, EventArgs e)
    {
        if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
        {
            fifthColumn.Visible = true;
            fifthColumn.VisibleIndex = totalColumn.VisibleIndex + 1;
            amountEdit.Enabled = false;
        }
        else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            fifthColumn.Visible = false;
            amountEdit.Enabled = true;
            if (defaultStatus.Equals(StringTable.GetString2(-1716766763)))
            {
                amountEdit.EditValue = calculator.Evaluate(referenceEdit.Text, out fixedPriceText);
            }
            else
            {
                amountEdit.EditValue = defaultRate;
            }
        }
        else
        {
            fifthColumn.Visible = false;
            amountEdit.Enabled = false;
        }
        ApplyOperations();
    }

    #endregion
}
