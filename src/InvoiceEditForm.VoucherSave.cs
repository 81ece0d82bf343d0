/*
 * Validates an invoice voucher entered on the form and saves it, with its detail lines and the
 * related stock, ledger and transaction entries, through a single queued batch. SaveVoucher first
 * runs access checks, then field and balance checks that each return early. It then branches on
 * formMode. In add mode it queues an insert for the header and one for every grid row. In edit
 * mode it reads the saved lines for recordCode and queues deletes, updates and inserts by
 * comparing them with the grid. The queued statements run only at ExecuteBatch. On success the
 * fields typeText, entryDate and recordCode become the baseline that the next edit compares
 * against.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class InvoiceEditForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Returns -1 when any check refuses the save before the batch runs, 0 when the batch executes,
    /// and 1 when ExecuteBatch reports an error. Many of the early warning boxes appear whatever
    /// showMessage is. showMessage only controls some later boxes and the final success or error
    /// report. resultMessage carries the text for callers that do not show a box.
    /// </summary>
    private int SaveVoucher(bool showMessage, out string resultMessage)
    {
        // Every early return below hands back this -1. It changes only after ExecuteBatch, to 0 or
        // 1.
        int result = -1;
        // Empty unless a branch below fills it. Several early exits leave it empty, so callers
        // cannot rely on it to explain a -1.
        resultMessage = string.Empty;

        // Only applies in edit mode, and only when the form is neither loading nor forced.
        // HasAccess writes its out value straight into the SelectedCode field, which the insert
        // and update statements later store when it is non-empty.
        if (formMode == BeepPlayer.EditMode.Edit && isLoading == false && isForced == false
            && accessChecker.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.Edit, true, out SelectedCode) == false)
        {
            return result;
        }

        // Built with the form's showMessages field, not the showMessage parameter. This check runs
        // in both modes and also while loading.
        AccessChecker checker = new AccessChecker(SharedState.CurrentSession, showMessages);
        if (checker.IsAllowedWithContext(lookupKey, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), companyCode) == false)
        {
            return result;
        }

        string message = string.Empty;
        string errorText = string.Empty;
        // Reused for several calls with different meanings. From CheckExists, 1 means the code
        // already exists and 0 means it does not. From ExecuteBatch, 0 means success.
        int status = -1;
        int processed;
        DateTime voucherDate;

        #region Error list

        // The trimmed code is what every later lookup and statement uses. In add mode it can be
        // replaced by a generated code.
        string code = codeEdit.Text.Trim();
        // Runs before the other field checks. It gets showMessage and fills resultMessage itself,
        // so a refusal here can carry text back to the caller.
        if (DataValidationHelpers.ValidateDateNotBeforeMonth(dateEdit.DateTime, showMessage, out resultMessage) == false)
        {
            return result;
        }

        // A blank or whitespace-only code fails here. Writing the trimmed value back clears any
        // leftover spaces from the editor.
        if (code.Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716758850);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            codeEdit.Focus();
            codeEdit.EditValue = code;
            return result;
        }

        if (dateEdit.EditValue == null)
        {
            message = StringTable.GetString2(-1716758887);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            dateEdit.Focus();
            return result;
        }
        // Convert.ToString(null) returns an empty string, so an unset customer fails the same way
        // as a blank one.
        if (Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1717062661);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            customerLookUp.Focus();
            return result;
        }

        if (statusCombo.EditValue == null)
        {
            message = StringTable.GetString2(-1716760159);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            statusCombo.Focus();
            return result;
        }

        // A missing data source and a grid with zero rows are refused with the same message. Both
        // cases stop before any query is built.
        DataTable detailRows = (DataTable)detailGrid.DataSource;
        if (detailRows == null)
        {
            message = StringTable.GetString2(-1716746277);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return result;
        }
        if (detailRows.Rows.Count == 0)
        {
            message = StringTable.GetString2(-1716746277);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return result;
        }

        // Without the exact-amount option, the total in discountEdit must equal gross + credit +
        // change after rounding each side to Settings2.DecimalPlaces. For example, with 2 places,
        // gross 80, credit 15 and change 5 sum to 100.00, so a total of 100 passes and 100.05 is
        // refused. Math.Round here uses banker's rounding, so 2.345 becomes 2.34.
        if (exactAmountCheck.Checked == false)
        {
            if (Math.Round(Convert.ToDecimal(discountEdit.EditValue), Settings2.DecimalPlaces) != Math.Round(Convert.ToDecimal(grossEdit.EditValue) + Convert.ToDecimal(creditEdit.EditValue) + Convert.ToDecimal(changeEdit.EditValue), Settings2.DecimalPlaces))
            {
                message = StringTable.GetString2(-1717071732);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                detailButton.Focus();
                return result;
            }
        }
        else
        {
            // With the exact-amount option, the change may not exceed the sum of the line amounts
            // from SumLineAmounts, both rounded to Settings2.DecimalPlaces. After that, the same
            // total = gross + credit + change rule as the other branch still applies.
            if (Math.Round(Convert.ToDecimal(changeEdit.EditValue), Settings2.DecimalPlaces) > Math.Round(SumLineAmounts(), Settings2.DecimalPlaces))
            {
                message = StringTable.GetString2(-1717071872);
                // This is the only balance failure that fills resultMessage and suppresses the box
                // and focus change while loading.
                resultMessage = message;
                if (isLoading == false)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    detailButton.Focus();
                }
                return result;
            }
            if (Math.Round(Convert.ToDecimal(discountEdit.EditValue), Settings2.DecimalPlaces) != Math.Round(Convert.ToDecimal(grossEdit.EditValue) + Convert.ToDecimal(creditEdit.EditValue) + Convert.ToDecimal(changeEdit.EditValue), Settings2.DecimalPlaces))
            {
                message = StringTable.GetString2(-1717071732);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                detailButton.Focus();
                return result;
            }
        }

        // The category check is skipped entirely while loading. In edit mode it runs only when
        // typeText is non-empty and the category differs from typeText, the value saved last time.
        // In add mode it always runs.
        if (isLoading == false)
        {
            if (formMode == BeepPlayer.EditMode.Edit)
            {
                if (typeText != string.Empty && categoryComboBox.EditValue.ToString() != typeText)
                {
                    // If HasMatchingRowAlt returns false, the selected category is refused. The
                    // message places the category value between two table strings.
                    bool categoryValid = lookupLoader.HasMatchingRowAlt(categoryComboBox.EditValue.ToString());
                    message = string.Empty;
                    if (categoryValid == false)
                    {
                        message = StringTable.GetString2(-1717062732) + categoryComboBox.EditValue.ToString() + StringTable.GetString2(-1717062794);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return result;
                    }
                }
            }
            else
            {
                bool categoryValid = lookupLoader.HasMatchingRowAlt(categoryComboBox.EditValue.ToString());
                message = string.Empty;
                if (categoryValid == false)
                {
                    message = StringTable.GetString2(-1717062732) + categoryComboBox.EditValue.ToString() + StringTable.GetString2(-1717062794);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return result;
                }
            }
        }

        // These amounts are captured once for PostTransactionEntries near the end. discountValue
        // may later be forced to 0, while the others are passed as read here.
        decimal grossValue = Convert.ToDecimal(grossEdit.EditValue);
        decimal creditValue = Convert.ToDecimal(creditEdit.EditValue);
        decimal balanceValue = Convert.ToDecimal(balanceEdit.EditValue);
        decimal discountValue = Convert.ToDecimal(discountAmountEdit.EditValue);
        decimal changeValue = Convert.ToDecimal(changeEdit.EditValue);
        decimal extraChargeValue = Convert.ToDecimal(extraChargeEdit.EditValue);

        // A negative total is refused even when it balanced in the check above.
        if (Convert.ToDecimal(discountEdit.EditValue) < 0)
        {
            message = StringTable.GetString2(-1717062803);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return result;
        }

        // ValidateQuantities(false) returning 1 stops the save. The message is only filled while
        // loading, and no box is shown from this method for this case.
        status = ValidateQuantities(false);
        if (status == 1)
        {
            if (isLoading)
            {
                message = StringTable.GetString2(-1717060336);
                resultMessage = message;
            }
            return result;
        }

        if (isLoading == false)
        {
            // Skipped while loading. If FindFirstFailure returns a non-empty string for
            // adjustedRows, the save stops, and that string is inserted into the warning.
            string unpostedItem = ledgerPoster.FindFirstFailure(adjustedRows, StringTable.GetString2(-1717004142));
            if (!string.IsNullOrEmpty(unpostedItem))
            {
                message = StringTable.GetString2(-1717070975) + unpostedItem + StringTable.GetString2(-1717070992);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return result;
            }
        }

        // Default only. Both the add and edit branches overwrite voucherDate before it is written.
        // The progress counter starts at 0 for the row loops.
        voucherDate = DateTime.Now;
        processed = 0;
        if (isLoading == false)
        {
            BeepPlayer.SetProgress(10);
        }

        #endregion

        // Add branch. It checks that the code is free, works out the voucher date, queues the
        // header and all lines, and executes.
        if (formMode == BeepPlayer.EditMode.Add)
        {
            #region new

            // When the code text matches this table string, a generated code is loaded into the
            // editor. The local code is then re-read so that every following check and statement
            // uses the generated value.
            if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                LoadGeneratedCode();
                code = codeEdit.Text.Trim();
            }

            // The code must be absent from both the lookupKey and messageKey tables. A hit in
            // either gives the same duplicate-code warning.
            status = dataAccess.CheckExists(lookupKey, StringTable.GetString2(-1716777434), code);
            if (status == 1)
            {
                message = string.Format(StringTable.GetString2(-1716760264), code);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                codeEdit.Focus();
                return result;
            }
            status = dataAccess.CheckExists(messageKey, StringTable.GetString2(-1716777434), code);
            if (status == 1)
            {
                message = string.Format(StringTable.GetString2(-1716760264), code);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                codeEdit.Focus();
                return result;
            }

            // An editable date keeps the picked day but takes hour, minute and second from the
            // local clock. A day picked at midnight and saved at 14:05:30 is stored with time
            // 14:05:30. A read-only date uses calculator.GetServerDate instead.
            if (dateEdit.Properties.ReadOnly == false)
            {
                DateTime picked = dateEdit.DateTime;
                voucherDate = new DateTime(picked.Year, picked.Month, picked.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            }
            else
            {
                voucherDate = calculator.GetServerDate();
            }

            // The deadline check reads the detailTable field. A non-empty message aborts the save
            // and is shown with an Information icon only when showMessage is true.
            if (BeepPlayer.HasRows(detailRows))
            {
                message = lookupLoader.BuildDeadlineMessage(detailTable, voucherDate);
                if (message != string.Empty)
                {
                    resultMessage = message;
                    if (showMessage == true)
                    {
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return result;
                }
            }

            // A non-empty status message aborts the save. Unlike the checks above, its box obeys
            // showMessage, and its text is always returned in resultMessage.
            message = lookupLoader.BuildStatusMessage(detailRows, voucherDate, StringTable.GetString2(-1716778806));
            if (message != string.Empty)
            {
                resultMessage = message;
                if (showMessage == true)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return result;
            }

            // BeginBatch starts the batch. Every BeginStatement/AddValue/AddToBatch group below adds one
            // statement to it, and nothing reaches the database until ExecuteBatch.
            QueryBuilder2 insertQuery = new QueryBuilder2();
            insertQuery.BeginBatch();
            insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, lookupKey);
            // Header insert into lookupKey. The code column gets the possibly generated code, and
            // the date column gets voucherDate as computed above.
            insertQuery.AddValue(StringTable.GetString2(-1716777434), code);
            insertQuery.AddValue(StringTable.GetString2(-1716760337), nameEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717064595), categoryComboBox.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716756087), voucherDate);
            insertQuery.AddValue(StringTable.GetString2(-1716776633), companyCode);
            insertQuery.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716777607), statusCombo.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716760370), amountEdit2.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717071060), exactAmountCheck.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716756119), barcodeEdit.EditValue.ToString());
            insertQuery.AddValue(StringTable.GetString2(-1717060414), taxAmount);
            insertQuery.AddValue(StringTable.GetString2(-1717060430), discountAmount);
            insertQuery.AddValue(StringTable.GetString2(-1716746545), grossTotalEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717077305), baseAmountEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716904767), balanceEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716697616), discountAmountEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717060453), extraChargeEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717060469), discountEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716760410), statusEdit.EditValue);
            // The stamp column uses DateTime.Now at queue time, not voucherDate.
            insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            insertQuery.AddValue(StringTable.GetString2(-1717060486), codeCaption);
            insertQuery.AddValue(StringTable.GetString2(-1717060521), dateCaption);
            insertQuery.AddValue(StringTable.GetString2(-1717060537), thirdFilter);
            insertQuery.AddValue(StringTable.GetString2(-1717060557), fourthFilter);
            insertQuery.AddValue(StringTable.GetString2(-1717060573), reportTitle);
            insertQuery.AddValue(StringTable.GetString2(-1716985832), discountCaption);
            insertQuery.AddValue(StringTable.GetString2(-1717060591), extraAmount);
            insertQuery.AddValue(StringTable.GetString2(-1717090903), grossEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717060595), creditEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716985780), changeEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717090896), calcMode);
            insertQuery.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            insertQuery.AddValue(StringTable.GetString2(-1716816828), amountEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716553848), discountTypeComboBox.EditValue);
            // The second code column is added only when codeEdit2 has text. Otherwise the column
            // is left out of the insert.
            if (!codeEdit2.Text.Trim().Equals(string.Empty))
            {
                insertQuery.AddValue(StringTable.GetString2(-1717071077), codeEdit2.Text);
            }

            insertQuery.AddValue(StringTable.GetString2(-1717140042), hintKey);
            // An empty or null defaultUnit is written as an explicit null rather than being left
            // out.
            if (!string.IsNullOrEmpty(defaultUnit))
            {
                insertQuery.AddValue(StringTable.GetString2(-1716606390), defaultUnit);
            }
            else
            {
                insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
            }
            // SelectedCode is filled only when the access check at the top ran with edit mode. In
            // add mode it keeps whatever value it already held, and is written only if non-empty.
            if (!string.IsNullOrEmpty(SelectedCode))
            {
                insertQuery.AddValue(StringTable.GetString2(-1716760453), SelectedCode);
            }

            // Closes the header statement. Each detail row below then adds its own insert
            // statement to the same batch.
            insertQuery.AddToBatch();

            if (isLoading == false)
            {
                BeepPlayer.SetProgress(20);
            }

            // For each grid row the loop queues an insert into captionKey, adjusts amounts when
            // the exact-amount option is off, and queues stock postings according to
            // Settings2.CurrentConfigMode.
            foreach (DataRow row in detailRows.Rows)
            {
                string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                string warehouse = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                string itemKind = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                // The stored line code is the voucher code followed by the row's own line-code
                // value. Code A1 and row value 001 give A1001.
                string lineCode = code + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                string lineType = BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]);

                insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, captionKey);
                insertQuery.AddValue(StringTable.GetString2(-1716777419), lineCode);
                insertQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                insertQuery.AddValue(StringTable.GetString2(-1716777434), code);
                insertQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                insertQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                insertQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]));
                insertQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
                insertQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
                insertQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]));
                insertQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
                insertQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]));
                insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                insertQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]));
                insertQuery.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]));
                insertQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                insertQuery.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]));
                insertQuery.AddValue(StringTable.GetString2(-1717022916), price);
                insertQuery.AddValue(StringTable.GetString2(-1717126443), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126443)]));
                insertQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(row[StringTable.GetString2(-1716553971)]));
                insertQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                // Each line stores its own row value here, or null when that cell is empty,
                // independent of the header's defaultUnit.
                if (!string.IsNullOrEmpty(BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)])))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
                }
                else
                {
                    insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
                }
                insertQuery.AddToBatch();

                // New lines pass 0 as the third argument. The modified-line path in edit mode
                // passes the row's value from another column instead.
                if (exactAmountCheck.Checked == false)
                {
                    AdjustRowAmounts(BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126443)]), 0);
                }

                if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                {
                    // The quantity is posted negated, so a line of 3 units is posted as -3. The
                    // edit branch posts saved quantities back with positive sign when it reverses
                    // them.
                    calculator.PostEntry(itemCode, categoryComboBox.Text, unit, decimal.MinusOne * quantity, price, warehouse, true, ref insertQuery);

                    // Only rows whose kind matches this table string get the second, line-level
                    // PostEntry, which is keyed by lineCode and the voucher code.
                    if (itemKind.Equals(StringTable.GetString2(-1716767579)))
                    {
                        calculator.PostEntry(lineCode, code, BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]),
                            companyCode, categoryComboBox.EditValue.ToString(),
                            BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]),
                            BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]),
                            BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]),
                            price, ref insertQuery);
                    }
                }
                else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Transfer)
                {
                    // In transfer mode, average cost is recorded instead of the stock postings.
                    // Any other config mode queues no stock entry for the line.
                    calculator.AddAverageCost(lineCode, code, lineType, categoryComboBox.Text, itemCode, quantity, unit, ref insertQuery);
                }

                processed++;

                if (isLoading == false)
                {
                    // Progress is reported only when not loading, using the row count, the rows
                    // done so far and the bounds 20 and 80.
                    BeepPlayer.ReportProgress(detailRows.Rows.Count, processed, 20, 80);
                }
            }
            // recordCode holds the code from the last successful save. When it differs from the
            // code being saved, AppendRecordParams queues statements carrying both values.
            if (recordCode.Equals(code) == false)
            {
                codeGenerator.AppendRecordParams(recordCode, code, ref insertQuery);
            }
            WriteGridChanges(ref insertQuery);

            // Without the exact-amount option, item adjustments are always applied. With it,
            // ReconcileItemStock runs only when total − gross − credit is positive. For example,
            // 100 − 80 − 15 = 5 runs it, and 100 − 85 − 15 = 0 skips it.
            if (exactAmountCheck.Checked == false)
            {
                ApplyItemAdjustments(ref insertQuery, code);
            }
            else
            {
                decimal total = Convert.ToDecimal(discountEdit.EditValue);
                decimal gross = Convert.ToDecimal(grossEdit.EditValue);
                decimal credit = Convert.ToDecimal(creditEdit.EditValue);
                if (total - gross - credit > 0)
                {
                    ReconcileItemStock(ref insertQuery, code);
                }
            }
            // The credit entry is written only when the extra data was changed and the credit is
            // non-zero. The flag is cleared only after a successful execute, so a retry writes it
            // again.
            if (extraDataChanged.Equals(true))
            {
                if (Convert.ToDecimal(creditEdit.EditValue) != 0)
                {
                    calculator.PostEntry(code, reportTitle, voucherDate, companyCode, Convert.ToDecimal(creditEdit.EditValue),
                        customerLookUp.EditValue.ToString(),
                        nameEdit.EditValue.ToString(), StringTable.GetString2(-1717071094), ref insertQuery);
                }
            }

            // When both the discount type text and Settings2.TitleKey match these table strings,
            // the discount amount passed to PostTransactionEntries becomes 0. The header still
            // stores the editor's value.
            if (discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716946377)) && Settings2.TitleKey.Equals(StringTable.GetString2(-1716772351)))
            {
                discountValue = 0;
            }

            string barcodeText = barcodeEdit.Text;
            // Managers get a different first PostLineItem pair of table strings. The third call is
            // queued for every user.
            if (Settings2.CurrentAccess == Settings2.AccessLevel.Manager)
            {
                PostLineItem(ref insertQuery, barcodeText, StringTable.GetString2(-1717059633), StringTable.GetString2(-1716767675), voucherDate);
            }
            else
            {
                PostLineItem(ref insertQuery, barcodeText, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), voucherDate);
            }
            PostLineItem(ref insertQuery, barcodeText, StringTable.GetString2(-1716989468), StringTable.GetString2(-1716767723), voucherDate);

            // The seven caption and amount pairs from the form fields are posted, followed by
            // three empty slots. lineIndex is passed by ref, so the call can advance it.
            recordStore.PostTransactionEntries(string.Empty, 0, string.Empty, ref lineIndex,
                dateCaption, discountValue, StringTable.GetString2(-1716767723), 0,
                thirdFilter, extraChargeValue, StringTable.GetString2(-1716767675), 0,
                calcMode, extraAmount, StringTable.GetString2(-1716767723), 0,
                codeCaption, balanceValue, StringTable.GetString2(-1716767675), 0,
                fourthFilter, grossValue, StringTable.GetString2(-1716767675), 0,
                discountCaption, changeValue, StringTable.GetString2(-1716767675), 0,
                reportTitle, creditValue, StringTable.GetString2(-1716767675), 0,
                string.Empty, 0, string.Empty, 0,
                string.Empty, 0, string.Empty, 0,
                string.Empty, 0, string.Empty, 0,
                code, StringTable.GetString2(-1716767587), voucherDate, StringTable.GetString2(-1716778092), barcodeText,
                Convert.ToString(nameEdit.EditValue), Convert.ToString(statusCombo.EditValue),
                Convert.ToDecimal(amountEdit2.EditValue),
                LookupBinder.DefaultReportOptions, companyCode, ref insertQuery);

            // Reset after posting so the next save starts its line numbering from zero. This
            // happens whether or not the batch below succeeds.
            lineIndex = 0;

            // The whole batch runs here. Status 0 means success, and any other status leaves the
            // form in its current state apart from the handling below.
            status = insertQuery.ExecuteBatch(out errorText);
            insertQuery = null;
            if (status == 0)
            {
                extraDataChanged = false;
                if (isLoading == false)
                {
                    // The audit record is written only when not loading, after the batch has
                    // succeeded.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, companyCode, StringTable.GetString2(-1717071105), string.Empty, code,
                        EmptyMarker.AuditSeverity.Normal, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope,
                        DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SelectedCode);
                }

                // The saved category, date and code become the baseline. The edit branch compares
                // against it for the category check, the existence and rename checks, and the
                // re-post decision for unchanged rows.
                typeText = categoryComboBox.Text;
                entryDate = dateEdit.DateTime;
                recordCode = code;

                if (isLoading == false)
                {
                    // Reloads the just-saved record into the form while not loading.
                    LoadRecord(code);
                }

                message = string.Format(StringTable.GetString2(-1716760528), code);
                resultMessage = message;
                if (showMessage == true)
                {
                    if (isLoading == false)
                    {
                        // The year warning is appended only when a box is shown and the form is
                        // not loading. resultMessage keeps the text without it.
                        string periodNotice = lookupLoader.GetYearWarning(voucherDate);
                        if (periodNotice != string.Empty)
                        {
                            message += periodNotice;
                        }
                    }
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // After a successful add the form switches to view mode. ApplyModeState then
                // updates the controls, and CloseMatchingForms runs even while loading.
                formMode = BeepPlayer.EditMode.View;

                ApplyModeState();
                CloseMatchingForms();

                if (isLoading == false)
                {
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                }
                result = 0;
            }
            else
            {
                // A status of -2 from ExecuteBatch moves the form into edit mode. Other failures
                // leave it in add mode. Either way the method returns 1 with the batch error text
                // in resultMessage.
                if (status == -2)
                {
                    formMode = BeepPlayer.EditMode.Edit;
                }
                result = 1;
                resultMessage = errorText;
                message = string.Format(StringTable.GetString2(-1717059689), code);
                if (showMessage == true)
                {
                    ErrorReporter2.ShowError(message, errorText);
                }
            }

            #endregion
        }
        else if (formMode == BeepPlayer.EditMode.Edit)
        {
            #region update

            // In edit mode the code may not be the auto-generation token that add mode accepts.
            // The refusal box is skipped while loading, but resultMessage is still filled.
            if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                message = string.Format(StringTable.GetString2(-1716759609), code);
                resultMessage = message;
                if (isLoading == false)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    codeEdit.Focus();
                }
                return result;
            }

            // If the record under the last saved code is no longer in lookupKey, status 0 triggers
            // a warning and switches the form to read-only mode.
            status = dataAccess.CheckExists(lookupKey, StringTable.GetString2(-1716777434), recordCode);
            if (status == 0)
            {
                message = string.Format(StringTable.GetString2(-1716759656), recordCode);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                formMode = BeepPlayer.EditMode.ReadOnly;
                ApplyModeState();
                return result;
            }

            // A renamed code must be free in both tables, just as in add mode. A rename is refused
            // while the grid has rows, and the editor is reset to recordCode.
            if (code.Equals(recordCode) == false)
            {
                status = dataAccess.CheckExists(lookupKey, StringTable.GetString2(-1716777434), code);
                if (status == 1)
                {
                    message = string.Format(StringTable.GetString2(-1716760264), code);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    codeEdit.Focus();
                    return result;
                }
                status = dataAccess.CheckExists(messageKey, StringTable.GetString2(-1716777434), code);
                if (status == 1)
                {
                    message = string.Format(StringTable.GetString2(-1716760264), code);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    codeEdit.Focus();
                    return result;
                }
                if (BeepPlayer.HasRows(detailRows))
                {
                    message = string.Format(StringTable.GetString2(-1717059717), code);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    codeEdit.Focus();
                    codeEdit.Text = recordCode;
                    return result;
                }
            }

            DateTime picked = dateEdit.DateTime;
            // Edit mode keeps the picked date and time as they are, only dropping milliseconds.
            // Add mode replaces the time with the current clock instead.
            voucherDate = new DateTime(picked.Year, picked.Month, picked.Day, picked.Hour, picked.Minute, picked.Second);

            // The same deadline and status checks as in add mode run against the edit date before
            // anything is queued.
            if (BeepPlayer.HasRows(detailRows))
            {
                message = lookupLoader.BuildDeadlineMessage(detailTable, voucherDate);
                if (message != string.Empty)
                {
                    resultMessage = message;
                    if (showMessage == true)
                    {
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return result;
                }
            }

            message = lookupLoader.BuildStatusMessage(detailRows, voucherDate, StringTable.GetString2(-1716778806));
            if (message != string.Empty)
            {
                resultMessage = message;
                if (showMessage == true)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return result;
            }

            #endregion

            #region updating

            QueryBuilder2 updateQuery = new QueryBuilder2();
            updateQuery.BeginBatch();
            // The header update targets lookupKey. It differs from the insert by skipping some
            // columns and by using a condition on the old code.
            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, lookupKey);
            updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
            updateQuery.AddValue(StringTable.GetString2(-1716756087), voucherDate);
            updateQuery.AddValue(StringTable.GetString2(-1716776633), companyCode);
            updateQuery.AddValue(StringTable.GetString2(-1717064595), categoryComboBox.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716777607), statusCombo.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716760370), amountEdit2.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717071060), exactAmountCheck.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716756119), barcodeEdit.EditValue.ToString());
            updateQuery.AddValue(StringTable.GetString2(-1717060414), taxAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717060430), discountAmount);
            updateQuery.AddValue(StringTable.GetString2(-1716746545), grossTotalEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717077305), baseAmountEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716904767), balanceEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716697616), discountAmountEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717060453), extraChargeEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717060469), discountEdit.EditValue);
            // While loading, these two columns are not set, so the update leaves their stored
            // values unchanged.
            if (isLoading == false)
            {
                updateQuery.AddValue(StringTable.GetString2(-1716759777), statusEdit.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            }
            updateQuery.AddValue(StringTable.GetString2(-1717060486), codeCaption);
            updateQuery.AddValue(StringTable.GetString2(-1717060521), dateCaption);
            updateQuery.AddValue(StringTable.GetString2(-1717060537), thirdFilter);
            updateQuery.AddValue(StringTable.GetString2(-1717060557), fourthFilter);
            updateQuery.AddValue(StringTable.GetString2(-1717060573), reportTitle);
            updateQuery.AddValue(StringTable.GetString2(-1716985832), discountCaption);
            updateQuery.AddValue(StringTable.GetString2(-1717060591), extraAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717090903), grossEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717060595), creditEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716985780), changeEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716816828), amountEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716553848), discountTypeComboBox.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717090896), calcMode);
            if (!codeEdit2.Text.Trim().Equals(string.Empty))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717071077), codeEdit2.Text);
            }

            updateQuery.AddValue(StringTable.GetString2(-1717140042), hintKey);
            if (!string.IsNullOrEmpty(defaultUnit))
            {
                updateQuery.AddValue(StringTable.GetString2(-1716606390), defaultUnit);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
            }
            if (!string.IsNullOrEmpty(SelectedCode))
            {
                updateQuery.AddValue(StringTable.GetString2(-1716760453), SelectedCode);
            }
            // The condition matches the old code in recordCode, so a renamed voucher updates its
            // existing row and writes the new code into it.
            updateQuery.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), recordCode, string.Empty);

            updateQuery.AddToBatch();

            if (isLoading == false)
            {
                BeepPlayer.SetProgress(20);
            }
            string selectText = StringTable.GetString2(-1717071139);

            DataTable savedRows = null;

            // The same builder is switched to select mode to read the currently saved lines for
            // the last saved code before queued statements run. A non-zero result from Fill is treated as
            // a failure and stops with -1, and the queued statements are never executed.
            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Select);
            updateQuery.SetSql(selectText);
            updateQuery.AddValue(StringTable.GetString2(-1716777434), recordCode);

            if (updateQuery.Fill(ref savedRows) > 0)
            {
                return result;
            }

            // The same counter is reused for deletions here and for the detail loop below.
            processed = 0;
            if (savedRows != null)
            {
                // Each saved line whose code no longer appears in the grid is reversed and
                // deleted. FindRowIndex returns -1 for a missing line. With saved lines L1, L2 and
                // L3 and a grid holding L1 and L3, only L2 is processed.
                foreach (DataRow savedRow in savedRows.Rows)
                {
                    string lineCode = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777419)]);

                    if (BeepPlayer.FindRowIndex(detailRows, StringTable.GetString2(-1716777419), lineCode) == -1)
                    {
                        DataRow oldRow = BeepPlayer.FindRow(savedRows, StringTable.GetString2(-1716777419), lineCode);
                        decimal oldQuantity = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716760397)]);
                        string warehouse = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716776633)]);
                        string lineType = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1717126374)]);
                        // Ledger entries for the removed line are queued only when the
                        // exact-amount option is off.
                        if (exactAmountCheck.Checked == false)
                        {
                            PostLedgerEntries(BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777419)]), ref updateQuery);
                        }

                        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                        {
                            // The saved quantity is posted with its stored sign, which undoes the
                            // negative posting made when the line was inserted. ReverseEntry then
                            // undoes the line-level entry.
                            calculator.PostEntry(BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]), typeText,
                                BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]),
                                BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]),
                                BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]),
                                warehouse, true, ref updateQuery);

                            calculator.ReverseEntry(lineCode, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777434)]),
                                BeepPlayer.ToText(savedRow[StringTable.GetString2(-1717148736)]),
                                BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]), ref updateQuery);
                        }
                        else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Transfer)
                        {
                            // In transfer mode the old item, quantity and unit come from the saved
                            // row, and the category passed is the previous typeText.
                            string oldItemCode = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729436)]);
                            string oldUnit = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729448)]);
                            calculator.RemoveAverageCost(lineCode, code, lineType, typeText, oldItemCode, oldQuantity, oldUnit, ref updateQuery);
                        }

                        // Queues the delete for the removed line, matched by its line code.
                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Delete, captionKey);
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineCode, string.Empty);
                        updateQuery.AddToBatch();

                        processed++;

                        if (isLoading == false)
                        {
                            BeepPlayer.ReportProgress(detailRows.Rows.Count, processed, 20, 20);
                        }
                    }
                }
            }

            #region Edit Detail
            // The grid loop runs only when the saved lines were read. The row-state column then
            // selects one of four paths: a full update with stock re-post, an insert as a new
            // line, a ledger-only re-post, or an update of just the sequence column.
            if (savedRows != null)
            {
                processed = 0;
                foreach (DataRow row in detailRows.Rows)
                {
                    string lineCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
                    {
                        // The saved copy of the line provides the old item, unit, quantity and
                        // price that the stock posting reverses.
                        DataRow oldRow = BeepPlayer.FindRow(savedRows, StringTable.GetString2(-1716777419), lineCode);
                        string oldItemCode = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729436)]);
                        string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                        string oldUnit = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729448)]);
                        string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                        decimal oldQuantity = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716760397)]);
                        decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                        string warehouse = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        string itemKind = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                        decimal oldPrice = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717022916)]);
                        decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);

                        // The full line update rewrites every line column. Its condition uses the
                        // line code as it stands in the grid.
                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, captionKey);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), lineCode);
                        updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717022916), price);
                        updateQuery.AddValue(StringTable.GetString2(-1717126443), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126443)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(row[StringTable.GetString2(-1716553971)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                        // Modified lines keep their own row value, as added lines below do.
                        if (!string.IsNullOrEmpty(BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)])))
                        {
                            updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
                        }
                        else
                        {
                            updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
                        }
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineCode, string.Empty);
                        updateQuery.AddToBatch();

                        if (exactAmountCheck.Checked == false)
                        {
                            // Unlike inserted lines, this path passes a third value taken from
                            // another column of the row, not 0.
                            AdjustRowAmounts(BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]),
                                BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126443)]),
                                BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126459)]));
                        }

                        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                        {
                            // This overload gets both the old and the new values. The old quantity
                            // goes in with its sign, and the new one is negated. Old 5 and new 3
                            // pass 5 and -3.
                            calculator.PostEntry(oldItemCode, typeText, oldUnit, oldQuantity, oldPrice,
                                categoryComboBox.Text, unit, decimal.MinusOne * quantity, price,
                                warehouse, true, ref updateQuery);

                            if (itemKind.Equals(StringTable.GetString2(-1716767579)))
                            {
                                calculator.PostEntry(lineCode, code, BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]),
                                    companyCode, categoryComboBox.EditValue.ToString(),
                                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]),
                                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]),
                                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]),
                                    price, ref updateQuery);
                            }
                        }
                        else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Transfer)
                        {
                            // In transfer mode, UpdateAverageCost gets the old quantity and unit
                            // against the previous typeText, plus the new quantity, unit and
                            // category.
                            calculator.UpdateAverageCost(lineCode, code, BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]),
                                itemCode, typeText, oldQuantity, oldUnit,
                                categoryComboBox.EditValue.ToString(), quantity, unit, ref updateQuery);
                        }
                    }
                    else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                        string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                        decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                        // Lines added during the edit get the same code prefix as lines in add
                        // mode, so code A1 and row value 002 give A1002.
                        string newLineCode = code + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, captionKey);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), newLineCode);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716777434), code);
                        updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717022916), price);
                        updateQuery.AddValue(StringTable.GetString2(-1717126443), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126443)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(row[StringTable.GetString2(-1716553971)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                        if (!string.IsNullOrEmpty(BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)])))
                        {
                            updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
                        }
                        else
                        {
                            updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
                        }
                        updateQuery.AddToBatch();

                        string warehouse = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        string itemKind = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);

                        if (exactAmountCheck.Checked == false)
                        {
                            AdjustRowAmounts(BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126443)]), 0);
                        }

                        // Added lines post stock and the optional line-level entry exactly like
                        // lines in add mode, but against the update batch.
                        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                        {
                            calculator.PostEntry(BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), categoryComboBox.Text,
                                BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]),
                                decimal.MinusOne * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]),
                                price, warehouse, true, ref updateQuery);

                            if (itemKind.Equals(StringTable.GetString2(-1716767579)))
                            {
                                calculator.PostEntry(newLineCode, code, BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]),
                                    companyCode, categoryComboBox.EditValue.ToString(),
                                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]),
                                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]),
                                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]),
                                    price, ref updateQuery);
                            }
                        }
                        else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Transfer)
                        {
                            calculator.AddAverageCost(newLineCode, code, BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]),
                                categoryComboBox.Text, itemCode, BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]),
                                unit, ref updateQuery);
                        }
                    }
                    else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717126356)))
                    {
                        // In this state the line record itself is not touched. Only the amount
                        // adjustment and, for matching item kinds, the line-level PostEntry are
                        // queued.
                        decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                        string rowCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                        string itemKind = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);

                        if (exactAmountCheck.Checked == false)
                        {
                            AdjustRowAmounts(BeepPlayer.ToText(row[StringTable.GetString2(-1717126374)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126443)]), 0);
                        }

                        if (itemKind.Equals(StringTable.GetString2(-1716767579)))
                        {
                            calculator.PostEntry(rowCode, code, BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]),
                                companyCode, categoryComboBox.EditValue.ToString(),
                                BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]),
                                BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]),
                                BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]),
                                price, ref updateQuery);
                        }
                    }
                    else
                    {
                        // Any other state re-posts stock in standard mode from the old and new
                        // values. The line update sets only its code and sequence columns.
                        DataRow oldRow = BeepPlayer.FindRow(savedRows, StringTable.GetString2(-1716777419), lineCode);
                        string oldItemCode = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729436)]);
                        string oldUnit = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716729448)]);
                        string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                        decimal oldQuantity = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716760397)]);
                        decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                        string warehouse = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        string itemKind = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                        decimal oldPrice = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717022916)]);
                        decimal price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);

                        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                        {
                            calculator.PostEntry(oldItemCode, typeText, oldUnit, oldQuantity, oldPrice,
                                categoryComboBox.Text, unit, decimal.MinusOne * quantity, price,
                                warehouse, true, ref updateQuery);
                        }

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, captionKey);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), lineCode);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineCode, string.Empty);
                        updateQuery.AddToBatch();

                        // The line-level entry is re-posted only when the date or the code differs
                        // from the baseline saved last time. entryDate is compared with the picker
                        // value including its time.
                        if (entryDate.Equals(dateEdit.DateTime) == false || recordCode.Equals(codeEdit.Text) == false)
                        {
                            if (itemKind.Equals(StringTable.GetString2(-1716767579)))
                            {
                                calculator.PostEntry(lineCode, code, BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]),
                                    companyCode, categoryComboBox.EditValue.ToString(),
                                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]),
                                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]),
                                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]),
                                    price, ref updateQuery);
                            }
                        }
                    }

                    processed++;

                    if (isLoading == false)
                    {
                        BeepPlayer.ReportProgress(detailRows.Rows.Count, processed, 20, 80);
                    }
                }
            }
            #endregion

            // Releases the saved lines once the comparison is done.
            savedRows = null;
            if (recordCode.Equals(code) == false)
            {
                codeGenerator.AppendRecordParams(recordCode, code, ref updateQuery);
            }

            WriteGridChanges(ref updateQuery);

            if (exactAmountCheck.Checked == false)
            {
                ApplyItemAdjustments(ref updateQuery, code);
            }
            else
            {
                decimal total = Convert.ToDecimal(discountEdit.EditValue);
                decimal gross = Convert.ToDecimal(grossEdit.EditValue);
                decimal credit = Convert.ToDecimal(creditEdit.EditValue);
                if (total - gross - credit > 0)
                {
                    ReconcileItemStock(ref updateQuery, code);
                }
            }
            // In edit mode the payments under the old code are removed before a new credit entry
            // is posted. The clearing of extraDataChanged after execute follows the same rule as
            // in add mode.
            if (extraDataChanged.Equals(true))
            {
                calculator.RemovePayments(recordCode, companyCode, ref updateQuery);
                if (Convert.ToDecimal(creditEdit.EditValue) != 0)
                {
                    calculator.PostEntry(code, reportTitle, voucherDate, companyCode, Convert.ToDecimal(creditEdit.EditValue),
                        customerLookUp.EditValue.ToString(),
                        nameEdit.EditValue.ToString(), StringTable.GetString2(-1717071094), ref updateQuery);
                }
            }

            // Edit mode also queues a simple audit record under the old code, which add mode does
            // not do.
            recordStore.WriteSimpleAuditRecord(recordCode, ref updateQuery);

            if (discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716946377)) && Settings2.TitleKey.Equals(StringTable.GetString2(-1716772351)))
            {
                discountValue = 0;
            }

            string barcodeText = barcodeEdit.Text;
            if (Settings2.CurrentAccess == Settings2.AccessLevel.Manager)
            {
                PostLineItem(ref updateQuery, barcodeText, StringTable.GetString2(-1717059633), StringTable.GetString2(-1716767675), voucherDate);
            }
            else
            {
                PostLineItem(ref updateQuery, barcodeText, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), voucherDate);
            }
            PostLineItem(ref updateQuery, barcodeText, StringTable.GetString2(-1716989468), StringTable.GetString2(-1716767723), voucherDate);

            // The same transaction posting as in add mode, now using the edited values,
            // voucherDate and the possibly renamed code.
            recordStore.PostTransactionEntries(string.Empty, 0, string.Empty, ref lineIndex,
                dateCaption, discountValue, StringTable.GetString2(-1716767723), 0,
                thirdFilter, extraChargeValue, StringTable.GetString2(-1716767675), 0,
                calcMode, extraAmount, StringTable.GetString2(-1716767723), 0,
                codeCaption, balanceValue, StringTable.GetString2(-1716767675), 0,
                fourthFilter, grossValue, StringTable.GetString2(-1716767675), 0,
                discountCaption, changeValue, StringTable.GetString2(-1716767675), 0,
                reportTitle, creditValue, StringTable.GetString2(-1716767675), 0,
                string.Empty, 0, string.Empty, 0,
                string.Empty, 0, string.Empty, 0,
                string.Empty, 0, string.Empty, 0,
                code, StringTable.GetString2(-1716767587), voucherDate, StringTable.GetString2(-1716778092), barcodeText,
                Convert.ToString(nameEdit.EditValue), Convert.ToString(statusCombo.EditValue),
                Convert.ToDecimal(amountEdit2.EditValue),
                LookupBinder.DefaultReportOptions, companyCode, ref updateQuery);
            lineIndex = 0;

            // As in add mode, status 0 means success. A failure here never changes formMode.
            status = updateQuery.ExecuteBatch(out errorText);
            updateQuery = null;
            if (status == 0)
            {
                extraDataChanged = false;
                #region Log

                if (isLoading == false)
                {
                    // The audit entry uses the Modified severity, while the add branch uses
                    // Normal.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, companyCode, StringTable.GetString2(-1717068321), string.Empty, code,
                        EmptyMarker.AuditSeverity.Modified, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope,
                        DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SelectedCode);
                }

                #endregion

                // The baseline is refreshed the same way as after an add, so a second edit
                // compares against these values.
                typeText = categoryComboBox.Text;
                entryDate = dateEdit.DateTime;
                recordCode = code;
                if (isLoading == false)
                {
                    LoadRecord(code);
                }

                message = string.Format(StringTable.GetString2(-1716760528), code);
                resultMessage = message;
                if (showMessage == true)
                {
                    if (isLoading == false)
                    {
                        string periodNotice = lookupLoader.GetYearWarning(voucherDate);
                        if (periodNotice != string.Empty)
                        {
                            message += periodNotice;
                        }
                    }
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                formMode = BeepPlayer.EditMode.View;

                ApplyModeState();

                // Unlike the add branch, CloseMatchingForms is skipped while loading. Only this
                // branch sets progress to 100.
                if (isLoading == false)
                {
                    CloseMatchingForms();
                }

                if (isLoading == false)
                {
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                }
                if (isLoading == false)
                {
                    BeepPlayer.SetProgress(100);
                }
                result = 0;
            }
            else
            {
                // On failure the batch error text is returned in resultMessage, the code appears
                // in the formatted message, and ErrorReporter2 shows both only when showMessage is
                // true.
                resultMessage = errorText;
                message = string.Format(StringTable.GetString2(-1717059689), code);
                if (showMessage == true)
                {
                    ErrorReporter2.ShowError(message, errorText);
                }

                result = 1;
            }

            #endregion
        }

        // Reached after either branch. It returns 0 or 1 from the batch, or -1 when formMode was
        // neither add nor edit.
        return result;
    }
}
