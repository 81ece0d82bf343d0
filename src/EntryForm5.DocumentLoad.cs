/*
 * Loads a stored document into the form and reprices its lines. LoadDocument fetches the header
 * and copies its first row into editors and fields. It then rebuilds the line table bound to
 * entryGrid (LoadLineRows), fetches child rows for lines of two particular types read back from
 * that bound table (CopyTaxRows, CopyLinkRows), and loads charge rows keyed on paymentTypeCombo
 * (LoadSummaryRows). autoRefresh is held false during loading, so RecalculateAll does nothing
 * until the form is complete. RecalculateAll and ApplyDiscounts rewrite price, amount and discount
 * columns in the bound table and mark touched rows as changed. In every method here, a fetch that
 * reports failure ends that method at once.
 */
using System;
using System.Data;

public sealed partial class EntryForm5
{
    /// <summary>
    /// Resets the form and fills it from the stored document with the given id, then rebuilds every
    /// dependent table in a fixed order. If the header fetch fails, the method returns before the
    /// reset, so the form and autoRefresh keep their previous state.
    /// </summary>
    private void LoadDocument(string documentId)
    {
        // Each fetch in this file follows the same pattern: Prepare the command, add its
        // parameters, then call Fill with a ref table. A nonzero Fill result is treated as
        // failure.
        this.recordRepository.Prepare(StringTable.GetString2(-1717526406));
        this.recordRepository.AddParameter(StringTable.GetString2(-1716759929), documentId);
        DataTable table = null;

        // A failed header fetch leaves everything untouched, including autoRefresh, because the
        // return comes before it is cleared.
        if (this.recordRepository.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }

        // RecalculateAll returns at once while autoRefresh is false. Setting the editors below
        // therefore cannot reprice lines against a half-loaded header.
        this.autoRefresh = false;
        this.ResetForm();

        // The audit entry is written only on a first load, not while isRefreshing is set. It is
        // written even when the fetch returns no rows.
        if (this.isRefreshing == false)
        {
            this.lookupService.SaveAuditEntry(documentId, this.documentCode, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        }

        // A successful fetch with no rows leaves the form in its reset state; autoRefresh is still
        // restored at the end.
        if (table != null && table.Rows.Count > 0)
        {
            // Every header value is read from row 0 only; any further rows in the result are
            // ignored.
            this.documentNumberEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777434)]);
            this.descriptionEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760337)]);
            this.filterText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716776633)]);
            // previousKey and paymentTypeCombo read the same column. PostDocumentLines later uses
            // previousKey and LoadSummaryRows uses paymentTypeCombo.Text, so both must be filled.
            this.previousKey = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064565)]);
            this.paymentTypeCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064565)]);
            // documentDate is read back later as lastSavedAt, once LoadRateValues has run.
            this.documentDate.EditValue = BeepPlayer.ToDateValue(table.Rows[0][StringTable.GetString2(-1716756087)]);
            this.customerLookUp.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760423)]);
            this.contactName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            this.currencyLookUp.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            this.reasonText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            this.approvalNote = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567434)]);
            this.billingAddress = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567451)]);
            this.shipAddress = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567468)]);
            this.typeComboBox.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777607)]);
            this.rateEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716760370)]);
            this.shippingTextEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716756119)]);
            this.totalEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716746545)]);
            this.reasonTextEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716904258)]);
            this.grossAmountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716904303)]);
            this.netAmountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717077305)]);
            this.modeComboBox.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716553848)]);
            this.discountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717525032)]);
            this.deductionEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717525046)]);
            this.emailTextEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
            this.emailTextEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
            this.barcodeTextEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060453)]);
            this.amountFirst = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566712)]);
            this.amountSecond = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566726)]);
            this.amountThird = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566740)]);
            this.amountFourth = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566754)]);
            this.customerName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060486)]);
            this.customerCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717526509)]);
            this.customerPhone = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060521)]);
            this.customerEmail = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060537)]);
            this.customerAddress = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060557)]);
            this.groupCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060573)]);
            this.categoryName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716985832)]);
            this.currencyCode2 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567485)]);
            this.paymentTerms = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566481)]);
            this.costCentre = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566497)]);
            this.projectCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566526)]);
            this.branchName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060591)]);
            this.departmentName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566477)]);
            this.materialCost = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717090903)]);
            this.laborCost = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060595)]);
            this.overheadCost = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985780)]);
            this.discountRate = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566569)]);
            this.exchangeRate = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566568)]);
            this.profitAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566580)]);
            this.exchangeRate2 = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985780)]);
            // totalAmount is the plain sum of the six values just read. For example, 100, 20, 5,
            // 0, 1 and 10 give 136.
            this.totalAmount = this.materialCost + this.laborCost + this.overheadCost + this.discountRate + this.exchangeRate + this.profitAmount;
            this.createdBy = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566596)]);
            this.approvedBy = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566633)]);
            this.exportPath = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566651)]);
            this.lotNumber = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566657)]);
            this.serialNumber2 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717565126)]);
            this.colourName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566692)]);

            // When this column holds a boolean, calculationMode becomes the lower-cased bool text,
            // "true" or "false". Otherwise it takes the text of a different column.
            if (BeepPlayer.ToNullableBool(table.Rows[0][StringTable.GetString2(-1717090874)]).HasValue)
            {
                string modeText = BeepPlayer.ToBool(table.Rows[0][StringTable.GetString2(-1717090874)])
                    .ToString();
                this.calculationMode = modeText.ToLower();
            }
            else
            {
                this.calculationMode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717090896)]);
            }

            this.discountCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717525129)]);
            this.groupKey = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717525150)]);
            this.addressTextEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717525061)]
                );
            this.commissionAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717525061)]);
            this.markupEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717525077)]
                );
            this.handlingFee = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717525077)]);
            // lastError takes the text of the customer editor value set earlier in this method, so
            // that value must be non-null here.
            this.lastError = ((this.customerLookUp.EditValue)).ToString();
            this.batchNo = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717077493)]);
            this.noteText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716903977)]);
            this.expenseAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716903942)]);

            // If reading or casting the date throws, entryTime keeps whatever value it had before
            // and loading continues.
            try
            {
                this.entryTime =
                    (DateTime)
                    BeepPlayer.ToDateValue(table.Rows[0][StringTable.GetString2(-1717059605)]);
            }
            catch (Exception)
            {
            }

            this.LoadRateValues();
            this.lastSavedAt = this.documentDate.DateTime;
            // LoadLineRows binds entryGrid.DataSource. CopyTaxRows and CopyLinkRows cast that
            // property, so they must run after it.
            this.LoadLineRows(documentId);
            this.CopyTaxRows(documentId);
            this.CopyLinkRows(documentId);
            // LoadSummaryRows filters on paymentTypeCombo.Text, so it depends on paymentTypeCombo having
            // been filled above.
            this.LoadSummaryRows(documentId);
            // Loaded is handled like Edit by SaveDocument: it requires the edit access check and
            // takes the rewrite path.
            this.editMode = BeepPlayer.EditMode.Loaded;
            this.ApplyModeButtons();
            decimal firstAmount, secondAmount;
            // These two stored amounts decide whether the document is locked for editing.
            firstAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985796)]);
            secondAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985814)]);

            // A positive sum locks the customer, department, type and rate editors and disables
            // adding lines and recalculating. For example, 0 and 5 lock the form, 0 and 0 leave it
            // editable, and -5 and 3 (sum -2) also leave it editable.
            if (firstAmount + secondAmount > 0)
            {
                this.customerLookUp.Properties.ReadOnly = true;
                this.departmentTextEdit.Properties.ReadOnly = true;
                this.addLineButton.Enabled = false;
                this.typeComboBox.Properties.ReadOnly = true;
                this.rateEdit.Properties.ReadOnly = true;
                this.recalculateButton.Enabled = false;
            }

            this.OnSelectionChanged(null, null);
            // Runs after typeComboBox has been filled, so rateEdit's enabled state matches the
            // loaded type.
            this.UpdateDiscountEnabled();
        }

        // Restored on both the rows and no-rows paths, but not after a failed header fetch.
        this.autoRefresh = true;
    }

    /// <summary>
    /// Rebuilds entryRows from the stored lines of a document and binds it to entryGrid. Each line
    /// keeps its stored values, gets a status set from isNewRecord and includeReversals, and has
    /// its discount recomputed through calculator.ApplyRate. Its number is used to raise
    /// lineItemCursor. On a failed fetch it returns before CreateLineItemsTable, so the previous
    /// table and binding stay in place.
    /// </summary>
    private void LoadLineRows(string documentId)
    {
        this.recordRepository.Prepare(StringTable.GetString2(-1717526528));
        this.recordRepository.AddParameter(StringTable.GetString2(-1716759929), documentId);
        System.Data.DataTable table = null;
        int lineNumber = 0;

        if (this.recordRepository.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }

        this.CreateLineItemsTable();

        if (table != null)
        {
            for (int index = 0; index < table.Rows.Count; index++)
            {
                System.Data.DataRow newRow = this.entryRows.NewRow();
                // The line number is the integer formed from the digits of the line key text; for
                // example, digits 12 give 12. It feeds the lineItemCursor check at the end of the
                // loop.
                lineNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)])));
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);

                // Status choice: an existing record gets the first status value. A new record gets
                // the second value only when includeReversals is set, and otherwise the same first
                // value.
                if (this.isNewRecord == false)
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }
                else if (this.includeReversals == true)
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717126356);
                }
                else
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }

                newRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606064)]);
                newRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716776633)]);
                newRow[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(table.Rows[index][StringTable.GetString2(-1716760493)]);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716748054)]);
                newRow[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716760397)]);
                // The same stored source column fills two target columns of the new row.
                newRow[StringTable.GetString2(-1717565887)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716760397)]);
                newRow[StringTable.GetString2(-1717063421)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063421)]);
                newRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                newRow[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716684197)]);
                newRow[StringTable.GetString2(-1716697675)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697675)]);
                newRow[StringTable.GetString2(-1716697740)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697740)]);
                newRow[StringTable.GetString2(-1716697805)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697805)]);
                newRow[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]);
                newRow[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]);
                newRow[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                newRow[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717063451)]);
                newRow[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717079434)]);
                newRow[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729209)]);
                newRow[StringTable.GetString2(-1717544103)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717525751)]);
                newRow[StringTable.GetString2(-1716606077)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606077)]);
                // The discount column is recomputed rather than copied. ApplyRate is given the
                // line amount, rate and rate-type columns, and the rate and rate type are also
                // stored in the columns that ApplyDiscounts later overwrites.
                newRow[StringTable.GetString2(-1716543027)] = this.calculator.ApplyRate(BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]), BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]));
                newRow[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063462)]);
                newRow[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(table.Rows[index][StringTable.GetString2(-1716553971)]);
                newRow[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716605652)]);
                newRow[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]);
                newRow[StringTable.GetString2(-1717063480)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                string lineType = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716757834)]);
                newRow[StringTable.GetString2(-1716757834)] = lineType;

                // The line type decides which of two fixed labels the row gets. This is the same
                // type value that CopyTaxRows selects lines by.
                if (lineType.Equals(StringTable.GetString2(-1716736956)))
                {
                    newRow[StringTable.GetString2(-1717544118)] = StringTable.GetString2(-1717525761);
                }
                else
                {
                    newRow[StringTable.GetString2(-1717544118)] = StringTable.GetString2(-1717525806);
                }

                newRow[StringTable.GetString2(-1716606088)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606088)]);
                newRow[StringTable.GetString2(-1716606126)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716554703)]);
                this.entryRows.Rows.Add(newRow);

                // lineItemCursor is only ever raised here, never lowered. Lines numbered 3, 7 and
                // 5 with a starting cursor of 0 leave it at 7.
                if (lineNumber > this.lineItemCursor)
                {
                    this.lineItemCursor = lineNumber;
                }
            }
        }

        // Binding happens after the loop, so CalculateSummary and the copy methods that follow see
        // the complete table.
        this.entryGrid.DataSource = this.entryRows;
        this.CalculateSummary();
        table = null;
    }

    /// <summary>
    /// For each bound line of the type that LoadLineRows labels specially, fetches that line's
    /// child rows by document, currencyCode and line key, and appends them to calcRows, which
    /// CreateTaxTable recreates first. The method makes one fetch per matching line. A failed fetch
    /// returns at once, keeping the rows already added for earlier lines. entryGrid.DataSource must
    /// already hold a DataTable.
    /// </summary>
    private void CopyTaxRows(string documentId)
    {
        System.Data.DataTable source = (System.Data.DataTable) this.entryGrid.DataSource;
        this.CreateTaxTable();
        System.Data.DataTable table;
        int index;
        System.Data.DataRow newRow;

        foreach (System.Data.DataRow row in source.Rows)
        {
            // Lines are chosen from the bound grid table, not from stored data, so only lines
            // loaded or added there are considered.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716736956)))
            {
                this.recordRepository.Prepare(StringTable.GetString2(-1717525825));
                this.recordRepository.AddParameter(StringTable.GetString2(-1716759929), documentId);
                this.recordRepository.AddParameter(StringTable.GetString2(-1717074708), this.currencyCode);
                this.recordRepository.AddParameter(StringTable.GetString2(-1717525955), BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
                table = null;

                if (this.recordRepository.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
                {
                    return;
                }

                if (table != null)
                {
                    for (index = 0; index < table.Rows.Count; index++)
                    {
                        newRow = this.calcRows.NewRow();
                        newRow[StringTable.GetString2(-1716777419)] =
                            BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                        // Copied rows get the same fixed status that LoadLineRows gives unchanged
                        // lines of an existing record.
                        newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                        newRow[StringTable.GetString2(-1716729436)] =
                            BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                        newRow[StringTable.GetString2(-1717147871)] =
                            BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717147871)]);
                        newRow[StringTable.GetString2(-1716729579)] =
                            BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                        this.calcRows.Rows.Add(newRow);
                    }
                }

                table = null;
            }
        }
    }

    /// <summary>
    /// Works like CopyTaxRows for lines of a second type: there is no currency parameter, the
    /// target is detailRows (recreated by CreateDiscountTable), and two extra columns are copied. A
    /// failed fetch returns immediately, and rows appended before it remain.
    /// </summary>
    private void CopyLinkRows(string documentId)
    {
        System.Data.DataTable source = (System.Data.DataTable) this.entryGrid.DataSource;
        this.CreateDiscountTable();
        System.Data.DataTable table;
        int index;
        System.Data.DataRow newRow;

        foreach (System.Data.DataRow row in source.Rows)
        {
            // This second line type is the same one that SaveDocument and PostDocumentLines treat
            // separately from the first.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716736228)))
            {
                this.recordRepository.Prepare(StringTable.GetString2(-1717525984));
                this.recordRepository.AddParameter(StringTable.GetString2(-1716759929), documentId);
                this.recordRepository.AddParameter(StringTable.GetString2(-1717525955), BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
                table = null;

                if (this.recordRepository.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
                {
                    return;
                }

                if (table != null)
                {
                    for (index = 0; index < table.Rows.Count; index++)
                    {
                        newRow = this.detailRows.NewRow();
                        newRow[StringTable.GetString2(-1716777419)] =
                            BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                        newRow[StringTable.GetString2(-1717118314)] =
                            BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717118314)]);
                        newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                        newRow[StringTable.GetString2(-1716729436)] =
                            BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                        newRow[StringTable.GetString2(-1717147871)] =
                            BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717147871)]);
                        newRow[StringTable.GetString2(-1717070241)] =
                            BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717070241)]);
                        newRow[StringTable.GetString2(-1716729579)] =
                            BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                        this.detailRows.Rows.Add(newRow);
                    }
                }

                table = null;
            }
        }
    }

    /// <summary>
    /// Recreates chargeTable from rows fetched by the current paymentTypeCombo text rather than by
    /// the document id. The fetch happens before CreateChargeTable, so a failed fetch keeps the
    /// previous chargeTable.
    /// </summary>
    private void LoadSummaryRows(string documentId)
    {
        this.recordRepository.Prepare(StringTable.GetString2(-1717069670));
        this.recordRepository.AddParameter(StringTable.GetString2(-1717024364), this.paymentTypeCombo.Text);
        System.Data.DataTable table = null;

        if (this.recordRepository.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }

        this.CreateChargeTable();

        if (table != null)
        {
            for (int index = 0; index < table.Rows.Count; index++)
            {
                // Every charge row gets the fixed unchanged status; only key, code, name and
                // amount columns are copied.
                System.Data.DataRow newRow = this.chargeTable.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)])
                    ;
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)])
                    ;
                newRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717147871)])
                    ;
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)])
                    ;
                this.chargeTable.Rows.Add(newRow);
            }
        }

        table = null;
    }

    /// <summary>
    /// Reprices every line in the bound grid table from the current customer, type and rate
    /// editors. It recomputes each line amount and marks rows as changed, then refreshes the
    /// summary. It returns at once while autoRefresh is false, which is also before
    /// UpdateDiscountEnabled, and after that if the grid has no table.
    /// </summary>
    private void RecalculateAll()
    {
        decimal price;
        string itemCode, priceGroup, unitCode;
        System.Data.DataTable lines = (System.Data.DataTable) this.entryGrid.DataSource;
        itemCode = String.Empty;
        priceGroup = String.Empty;
        unitCode = String.Empty;
        price = 0m;
        decimal quantity;
        quantity = 0m;

        if (!this.autoRefresh)
        {
            return;
        }

        this.UpdateDiscountEnabled();

        if (lines == null)
        {
            return;
        }

        foreach (System.Data.DataRow row in lines.Rows)
        {
            // BeginEdit defers row change events until EndEdit, so each row's price, amount and
            // status changes are committed together.
            row.BeginEdit();
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            priceGroup = BeepPlayer.ToText(row[StringTable.GetString2(-1716606088)]);

            // An empty price group uses the GetPrice overload without it; otherwise the group is
            // passed as an extra argument.
            if (priceGroup.Equals(String.Empty))
            {
                // customerLookUp.EditValue must be non-null here. Convert.ToDecimal turns a null
                // rate value into 0.
                price =
                this.calculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode,
                                                            quantity, this.typeComboBox.Text,
                                                            Convert.ToDecimal(
                                                                this.rateEdit.EditValue));
            }
            else
            {
                price =
                this.calculator.GetPrice(itemCode, this.customerLookUp.EditValue.ToString(), unitCode,
                                                            quantity, this.typeComboBox.Text,
                                                            Convert.ToDecimal(
                                                                this.rateEdit.EditValue), priceGroup);
            }

            // The price is rounded to Settings2.DecimalPlaces before being stored and before the
            // amount is computed from it.
            price = Math.Round(price, Settings2.DecimalPlaces);
            row[StringTable.GetString2(-1716729579)] = price;
            // The amount is (price minus percent of price) times quantity, rounded. For example,
            // price 50, percent 10 and quantity 3 give (50 - 5) * 3 = 135.
            row[StringTable.GetString2(-1716738430)] =
            Math.Round(
            (price -
            (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)])/100*price))*
            BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), Settings2.DecimalPlaces);
            // Every repriced line that is not newly added is marked with the changed status.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
            row.EndEdit();
        }

        // OnPercentEditChanged is called directly with null sender and arguments after the summary
        // is recomputed.
        this.CalculateSummary();
        this.OnPercentEditChanged(null, null);
    }

    /// <summary>
    /// Disables rateEdit when the type combo text equals Settings2.BaseCurrency and enables it for
    /// any other text. Both LoadDocument and RecalculateAll call it.
    /// </summary>
    private void UpdateDiscountEnabled()
    {
        if (this.typeComboBox.Text.Equals(Settings2.BaseCurrency))
        {
            this.rateEdit.Enabled = false;
        }
        else
        {
            this.rateEdit.Enabled = true;
        }
    }

    /// <summary>
    /// Sets rate, discount and rate type on every bound line from the mode combo and calcMode. It
    /// then marks non-new rows as changed and refreshes the summary. It writes the same three
    /// columns that LoadLineRows computes, and, unlike RecalculateAll, it does not check
    /// autoRefresh.
    /// </summary>
    private void ApplyDiscounts()
    {
        decimal rate, lineAmount, discount;
        string itemCode, rateType;
        System.Data.DataTable lines = (System.Data.DataTable) this.entryGrid.DataSource;
        itemCode = String.Empty;
        rate = 0m;
        rateType = String.Empty;

        if (lines == null)
        {
            return;
        }

        foreach (System.Data.DataRow row in lines.Rows)
        {
            row.BeginEdit();
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);

            // Only this mode computes a discount. The two remaining branches both reset rate and
            // discount to 0 and clear the rate type.
            if (this.modeComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                lineAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                discount = 0m;

                // calcMode picks the rate source: a per-item rate and type from GetRate, the
                // form's defaultRate and filterKey, a rate looked up from the description text, or
                // the Settings2 minimum values.
                if (this.calcMode.Equals(StringTable.GetString2(-1716777903)))
                {
                    rate = this.calculator.GetRate(itemCode, out rateType);
                    // The discount is ApplyRate over the line amount, which RecalculateAll keeps
                    // current, so repricing before applying discounts uses the new amounts.
                    discount = this.calculator.ApplyRate(lineAmount, rate, rateType);
                }
                else if (this.calcMode.Equals(StringTable.GetString2(-1716766739)))
                {
                    rate = this.defaultRate;
                    rateType = this.filterKey;
                    discount = this.calculator.ApplyRate(lineAmount, rate, rateType);
                }
                else if (this.calcMode.Equals(StringTable.GetString2(-1716766763)))
                {
                    string descriptionRateType;
                    rate = this.calculator.GetRate(this.descriptionEdit.Text, out descriptionRateType);
                    rateType = descriptionRateType;
                    discount = this.calculator.ApplyRate(lineAmount, rate, rateType);
                }
                else
                {
                    rate = Settings2.MinimumAmount;
                    rateType = Settings2.aimc;
                    discount = this.calculator.ApplyRate(lineAmount, rate, rateType);
                }

                row[StringTable.GetString2(-1716697616)] = rate;
                row[StringTable.GetString2(-1716543027)] = discount;
                row[StringTable.GetString2(-1716554711)] = rateType;
            }
            else if (this.modeComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = String.Empty;
            }
            else
            {
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = String.Empty;
            }

            // Like RecalculateAll, rows whose status is the newly added value keep it; every other
            // row gets the changed status.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }

            row.EndEdit();
        }

        this.CalculateSummary();
        this.OnPercentEditChanged(null, null);
    }
}
