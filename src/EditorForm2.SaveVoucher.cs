/*
 * Validates a voucher form and saves it, either inserting a new voucher or updating an existing
 * one, by queuing every statement on one QueryBuilder2 batch that is executed once at the end.
 * Checks run in a fixed order: access, date, header fields, lookups, then payment amounts and
 * credit limits, and any failure returns -1 before anything is executed. The New path inserts the
 * header and each grid row with its stock, inventory and serial side entries. The Edit path
 * updates the header, reverses rows that were removed, and updates, inserts or renumbers the
 * remaining rows against the saved copy. Both paths then queue payment entries, settlements and
 * journal rows and run the batch. On success they store the saved code, currency and date in form
 * fields that the next edit compares against.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class EditorForm2 : DevExpress.XtraEditors.XtraForm
{
    #region FUNCTIONS

    /// <summary>
    /// Save
    /// </summary>
    int SaveVoucher(bool xMessage, out string aMessage)
    {
        // aMessage is assigned first so every early return hands back a defined string; later
        // branches overwrite it with a validation, success or error text.
        aMessage = string.Empty;

        string myStr, voucherCode, errorText = string.Empty;
        // Return code: -1 for a rejected or aborted save where nothing was executed, 0 when the
        // batch ran successfully, and 1 when ExecuteBatch reported a failure.
        int rs = -1;
        int xResult;
        // deductedTotal is reset at the start of every call, including calls that later stop on a
        // validation failure.
        deductedTotal = 0;

        // Modify rights are checked only for an interactive edit: Edit mode with both isEditing
        // and isCancelled false. HasAccess also fills PublicNote through its out parameter, and
        // that value is later written into the header when it is not empty.
        if (editMode == BeepPlayer.EditMode.Edit && !isEditing && !isCancelled &&
            !accessControl2.HasAccess(StringTable.GetString2(-1717558512), Bootstrapper.AccessLevel.Modify, true, out PublicNote))
        {
            // A denied access check returns -1 without showing a message from this method.
            return rs;
        }

        // This second check applies in every mode; it is built from the current session and the
        // isAutoRefresh flag and is scoped by defaultCaption and branchCode2.
        AccessChecker checker = new AccessChecker(SharedState.CurrentSession, isAutoRefresh);
        if (!checker.IsAllowedWithContext(defaultCaption, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), branchCode2))
            return rs;

        // ResetLayout runs before the field checks, so it takes effect even when one of them
        // rejects the save.
        ResetLayout();

        string title = AppInfo.ApplicationName;
        // voucherCode is the trimmed code text. The New path may replace it after LoadDefaultCode,
        // and in Edit mode it is compared with defaultName, the code the voucher was loaded or
        // last saved under.
        voucherCode = codeEdit.Text.Trim();

        // The date rule uses xMessage to decide whether to show its own message, and it supplies
        // aMessage; on failure the method returns -1.
        if (!DataValidationHelpers.ValidateDateNotBeforeMonth(documentDate.DateTime, xMessage, out aMessage))
            return rs;

        #region Header Validation

        // Each header check shows a warning, moves focus to the offending editor where there is
        // one, and returns -1, all before any database access in this section.
        if (codeEdit.Text.Trim().Equals(string.Empty))
        {
            myStr = StringTable.GetString2(-1716758850);
            MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            codeEdit.Focus();
            // Writes the trimmed code, here empty, back into the editor.
            codeEdit.EditValue = voucherCode;
            return rs;
        }

        if (documentDate.EditValue == null)
        {
            myStr = StringTable.GetString2(-1716758887);
            MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            documentDate.Focus();
            return rs;
        }

        // Convert.ToString turns a null account value into an empty string, so null and blank
        // selections are both rejected.
        if (Convert.ToString(accountLookUp.EditValue).Trim().Equals(string.Empty))
        {
            myStr = StringTable.GetString2(-1717567155);
            MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            accountLookUp.Focus();
            return rs;
        }

        if (paymentTypeEdit.EditValue == null)
        {
            myStr = StringTable.GetString2(-1716760159);
            MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            paymentTypeEdit.Focus();
            return rs;
        }

        // The grid's DataSource is cast directly to DataTable; a null or row-less table stops the
        // save, so both save paths can assume at least one detail row.
        DataTable details = (DataTable)itemsGrid.DataSource;
        if (details == null || details.Rows.Count == 0)
        {
            myStr = StringTable.GetString2(-1716746277);
            MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return rs;
        }

        // Lookup checks are skipped when isEditing is set; the same flag also suppresses progress
        // updates, audit writes and several refreshes further down.
        if (!isEditing)
        {
            bool editing = editMode == BeepPlayer.EditMode.Edit;
            string currency = currencyCombo.EditValue.ToString();

            // In New mode the currency is always checked; in Edit mode it is checked only when
            // lastKey, the currency from the last load or save, is known and differs. Example:
            // lastKey "A" with the combo on "B" in Edit mode runs the check, while an empty
            // lastKey skips it.
            if (!editing || (lastKey != string.Empty && currency != lastKey))
            {
                if (!lookupService.HasMatchingRowAlt(currency))
                {
                    myStr = StringTable.GetString2(-1717062732) + currency + StringTable.GetString2(-1717062794);
                    MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return rs;
                }
            }

            // The two arrays are paired by index: newAccounts[i] is checked against the lookup
            // only when it is non-empty and, in Edit mode, differs from oldAccounts[i]. The first
            // failing value is named in the warning and ends the save.
            string[] newAccounts = { addressText, phoneText, emailText, shipCountry };
            string[] oldAccounts = { currencyText, flagText, auditText, orderText };
            for (int i = 0; i < newAccounts.Length; i++)
            {
                if (newAccounts[i] != string.Empty && (!editing || oldAccounts[i] != newAccounts[i]) &&
                    !lookupService.HasMatchingRow(newAccounts[i]))
                {
                    myStr = StringTable.GetString2(-1717058765) + newAccounts[i] + StringTable.GetString2(-1717062794);
                    MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return rs;
                }
            }

            // First progress step; later steps report 20 and then work up to 100.
            BeepPlayer.SetProgress(10);
        }

        #endregion

        #region Amount Validation

        // Every amount editor is read with Convert.ToDecimal, which turns a null EditValue into
        // zero, so empty editors count as zero in the checks below.
        decimal cashAmount = Convert.ToDecimal(cashReceived.EditValue);
        decimal cardAmount = Convert.ToDecimal(cardReceived.EditValue);
        decimal dueAmount = Convert.ToDecimal(balanceEdit2.EditValue);
        decimal totalAmount = Convert.ToDecimal(grandTotal.EditValue);
        decimal creditAmount = Convert.ToDecimal(creditEdit.EditValue);
        decimal boxAmount = Convert.ToDecimal(amountBox.EditValue);
        decimal balanceValue = Convert.ToDecimal(balanceEdit.EditValue);
        decimal overpaidAmount = Convert.ToDecimal(overpaidEdit.EditValue);
        decimal feeAmount = Convert.ToDecimal(extraFee.EditValue);
        decimal computedPrice = Convert.ToDecimal(computedPriceEdit.EditValue);

        // A negative grand total is rejected; zero is allowed.
        if (totalAmount < decimal.Zero)
        {
            myStr = StringTable.GetString2(-1717062803);
            MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return rs;
        }

        // All payment components together must cover the total. Example: cash 50, card 30, due 20
        // and the others 0 against a total of 100 sum to 100, which is not less than 100, so the
        // save continues; with due 10 the sum is 90 and the save stops.
        if (cashAmount + cardAmount + dueAmount + extraAmountOne + discountAmount + adjustmentAmount + creditAmount < totalAmount)
        {
            myStr = StringTable.GetString2(-1717062868);
            MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return rs;
        }

        // Credit is rounded to the configured places with Math.Round's default banker's rounding:
        // with 2 places, 10.005 becomes 10.00 and 10.015 becomes 10.02. The rounded value is used
        // from here on, including in the journal posting.
        creditAmount = Math.Round(creditAmount, Settings2.DecimalPlaces);
        // otherPayments is every component except cash, and it is reused by the credit limit check
        // below.
        decimal otherPayments = cardAmount + dueAmount + extraAmountOne + discountAmount + adjustmentAmount;

        // Two cases reject the save. Either non-cash payments plus credit exceed the total after
        // both sides are rounded, or they equal it exactly while cash is still above zero.
        // Example: total 100, card 100 and cash 10 give 100 == 100 with cash 10 > 0, so the save
        // stops. The first test compares rounded values, the second unrounded ones.
        if (Math.Round(otherPayments + creditAmount, Settings2.DecimalPlaces) > Math.Round(totalAmount, Settings2.DecimalPlaces) ||
            (otherPayments + creditAmount == totalAmount && cashAmount > decimal.Zero))
        {
            myStr = StringTable.GetString2(-1717567227);
            MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return rs;
        }

        // Account limits are checked only when isEditing is false.
        if (!isEditing)
        {
            string account = accountLookUp.EditValue.ToString();
            decimal creditLimit = lookupService.GetDecimalByCode(account);
            // A stored limit of zero disables this check. Example: limit 500 with due 600 is
            // rejected; limit 0 with due 600 passes.
            if (dueAmount > creditLimit && creditLimit != decimal.Zero)
            {
                myStr = StringTable.GetString2(-1717567307);
                MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return rs;
            }

            // The call is made only for a positive due amount, and it receives that amount reduced
            // by advanceAmount. A result of zero or more stops the save with -1 and no message
            // from this method.
            if (dueAmount > decimal.Zero && transactionRepository.ValidateLimits(account, dueAmount - advanceAmount) >= 0)
                return rs;

            // A balance read for voucherCode that is greater than the due amount stops the save.
            if (transactionRepository.GetBalance(voucherCode) > dueAmount)
            {
                myStr = StringTable.GetString2(-1717063041);
                MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return rs;
            }
        }

        // Credit checks run only when the credit editor holds a non-zero value and isEditing is
        // false. Available credit is tested only for new vouchers; the limit test runs in both
        // modes, using otherPayments and the rounded credit.
        if (!isEditing && Convert.ToDecimal(creditEdit.EditValue) != decimal.Zero)
        {
            if (editMode == BeepPlayer.EditMode.New &&
                rateCalculator.GetAvailableCredit(batchEdit.Text, Convert.ToDecimal(creditEdit.EditValue)) < decimal.Zero)
            {
                myStr = StringTable.GetString2(-1717060100) + batchEdit.Text + StringTable.GetString2(-1717060193);
                MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return rs;
            }

            if (rateCalculator.ExceedsCreditLimit(batchEdit.Text, otherPayments, creditAmount))
            {
                myStr = StringTable.GetString2(-1717060100) + batchEdit.Text + StringTable.GetString2(-1717060257);
                MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return rs;
            }
        }

        // In Standard configuration, ValidateEntries(false) returning 1 stops the save. aMessage
        // is filled only when isEditing is set, so that caller still gets a reason.
        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
        {
            if (ValidateEntries(false) == 1)
            {
                if (isEditing)
                {
                    myStr = StringTable.GetString2(-1717060336);
                    aMessage = myStr;
                }
                return rs;
            }
        }

        #endregion

        // entryTime is a placeholder; each save path replaces it before it is written.
        DateTime entryTime = DateTime.Now;
        int processed = 0;

        // Column names and marker values are resolved once here and shared by the header, detail,
        // stock and journal statements of both paths.
        string codeColumn = StringTable.GetString2(-1716777434);
        string detailColumn = StringTable.GetString2(-1716777419);
        string itemColumn = StringTable.GetString2(-1716729436);
        string storeColumn = StringTable.GetString2(-1716729448);
        string quantityColumn = StringTable.GetString2(-1716760397);
        string branchColumn = StringTable.GetString2(-1716776633);
        string trackingColumn = StringTable.GetString2(-1716606064);
        string valueColumn = StringTable.GetString2(-1717022916);
        string rowNoColumn = StringTable.GetString2(-1716760493);
        string sideA = StringTable.GetString2(-1716767675);
        string sideB = StringTable.GetString2(-1716767723);
        string voucherType = StringTable.GetString2(-1716767587);
        string journalSource = StringTable.GetString2(-1716778092);
        string equalsOperator = StringTable.GetString2(-1716768230);
        string serialTracking = StringTable.GetString2(-1716767579);

        // RateEntry is assigned field by field on a default value, so it is a struct, and
        // ArrayList.Add stores a boxed copy. rateEntries holds one entry per grid row and is
        // passed to CalculateFee for the header.
        ArrayList rateEntries = new ArrayList();
        foreach (DataRow detailRow in details.Rows)
        {
            CommissionCalculator.RateEntry entry = default(CommissionCalculator.RateEntry);
            entry.ItemCode = BeepPlayer.ToText(detailRow[itemColumn]);
            entry.GroupCode = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729196)]);
            entry.Amount = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716778572)]);
            rateEntries.Add(entry);
        }

        // aliasBranch is true when branchCode2 matches either alias value. Only the Edit path uses
        // it, to decide whether stock and inventory side entries are queued for kept and inserted
        // rows.
        bool aliasBranch = branchCode2.Equals(LocaleAliasTable.AliasGroup08Primary) || branchCode2.Equals(LocaleAliasTable.AliasGroup08Secondary);

        if (editMode == BeepPlayer.EditMode.New)
        {
            #region Save New

            // A code equal to this marker value makes LoadDefaultCode generate a code, which is
            // reread from the editor before the duplicate check.
            if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                LoadDefaultCode();
                voucherCode = codeEdit.Text.Trim();
            }

            // The code must be unused in both defaultCaption and defaultMessage; a result of 1
            // from either check is reported as a duplicate.
            if (database.CheckExists(defaultCaption, codeColumn, voucherCode) == 1 ||
                database.CheckExists(defaultMessage, codeColumn, voucherCode) == 1)
            {
                myStr = string.Format(StringTable.GetString2(-1716760264), voucherCode);
                MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                codeEdit.Focus();
                return rs;
            }

            // When the date editor is editable, the saved time combines its day with the current
            // clock, so a picked day with the clock at 14:05:09 is saved as that day at 14:05:09.
            // A read-only date uses the time from GetServerTime instead.
            if (!documentDate.Properties.ReadOnly)
            {
                DateTime now = DateTime.Now;
                entryTime = new DateTime(documentDate.DateTime.Year, documentDate.DateTime.Month, documentDate.DateTime.Day, now.Hour, now.Minute, now.Second);
            }
            else
            {
                entryTime = rateCalculator.GetServerTime();
            }

            // A non-empty message from BuildDeadlineMessage stops the save. aMessage always
            // receives it, while the box appears only when xMessage is true.
            if (BeepPlayer.HasRows(details))
            {
                string stockMessage = lookupService.BuildDeadlineMessage(detailRows, entryTime);
                if (stockMessage != string.Empty)
                {
                    myStr = stockMessage;
                    aMessage = myStr;
                    if (xMessage)
                    {
                        MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return rs;
                }
            }

            // BeginBatch starts the single batch that carries every statement of this path. The
            // header insert into defaultCaption is its first statement, closed by AddToBatch.
            QueryBuilder2 insertQuery = new QueryBuilder2();
            insertQuery.BeginBatch();
            insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, defaultCaption);
            insertQuery.AddValue(codeColumn, voucherCode);
            insertQuery.AddValue(StringTable.GetString2(-1716524861), codeEdit2.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716760337), referenceEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717064565), currencyCombo.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716756087), entryTime);
            insertQuery.AddValue(branchColumn, branchCode2);
            insertQuery.AddValue(StringTable.GetString2(-1716760423), accountLookUp.EditValue);
            // Customer, phone, email and shipping values are added only when non-blank, so blank
            // ones are left out of the insert; the Edit path instead writes null for them.
            if (!Convert.ToString(customerLookup.EditValue).Trim().Equals(string.Empty))
                insertQuery.AddValue(StringTable.GetString2(-1717054115), customerLookup.EditValue);
            if (!phoneText.Trim().Equals(string.Empty))
                insertQuery.AddValue(StringTable.GetString2(-1717567434), phoneText);
            if (!emailText.Trim().Equals(string.Empty))
                insertQuery.AddValue(StringTable.GetString2(-1717567451), emailText);
            if (!shipCountry.Trim().Equals(string.Empty))
                insertQuery.AddValue(StringTable.GetString2(-1717567468), shipCountry);
            insertQuery.AddValue(StringTable.GetString2(-1717060397), batchEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716777607), paymentTypeEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716760370), quantityEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716756119), commentMemo2.EditValue.ToString());
            insertQuery.AddValue(StringTable.GetString2(-1717060414), averageAmount);
            insertQuery.AddValue(StringTable.GetString2(-1717060430), previousAmount);
            insertQuery.AddValue(StringTable.GetString2(-1716746545), baseEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717077305), discountPercent.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716904767), amountBox.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716697616), balanceEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717060453), extraFee.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717060469), grandTotal.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716760410), addressEdit.EditValue);
            // Two timestamps are stored: entryTime as the document time and DateTime.Now as the
            // moment of saving.
            insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            insertQuery.AddValue(StringTable.GetString2(-1717060486), customField1);
            insertQuery.AddValue(StringTable.GetString2(-1717060521), customField2);
            insertQuery.AddValue(StringTable.GetString2(-1717060537), customField3);
            insertQuery.AddValue(StringTable.GetString2(-1717060557), customField4);
            insertQuery.AddValue(StringTable.GetString2(-1717060573), filterText);
            insertQuery.AddValue(StringTable.GetString2(-1716985832), currencyCode);
            insertQuery.AddValue(StringTable.GetString2(-1717567485), noteText);
            insertQuery.AddValue(StringTable.GetString2(-1717566477), termsText);
            insertQuery.AddValue(StringTable.GetString2(-1717060591), filterLabel);
            insertQuery.AddValue(StringTable.GetString2(-1717566481), costCenter);
            insertQuery.AddValue(StringTable.GetString2(-1717566497), projectCode);
            insertQuery.AddValue(StringTable.GetString2(-1717566526), departmentCode);
            insertQuery.AddValue(StringTable.GetString2(-1717566543), nameText);
            insertQuery.AddValue(StringTable.GetString2(-1717090903), cashReceived.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717060595), cardReceived.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716985780), balanceEdit2.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717059588), contactEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717077321), contactText);
            insertQuery.AddValue(StringTable.GetString2(-1717143864), creditEdit.EditValue);
            // A missing due date is stored as today's date; otherwise only the date part of the
            // editor is kept.
            insertQuery.AddValue(StringTable.GetString2(-1717059605), dueDateEdit.EditValue == null ? DateTime.Today : dueDateEdit.DateTime.Date);
            insertQuery.AddValue(StringTable.GetString2(-1717566569), extraAmountOne);
            insertQuery.AddValue(StringTable.GetString2(-1717566568), discountAmount);
            insertQuery.AddValue(StringTable.GetString2(-1717566580), adjustmentAmount);
            // These three fields become null when blank after trimming, while the IsNullOrEmpty
            // tests further down keep whitespace-only text as it is.
            insertQuery.AddValue(StringTable.GetString2(-1717566596), dueText.Trim().Equals(string.Empty) ? null : dueText);
            insertQuery.AddValue(StringTable.GetString2(-1717566633), historyText.Trim().Equals(string.Empty) ? null : historyText);
            insertQuery.AddValue(StringTable.GetString2(-1717566651), attachmentText.Trim().Equals(string.Empty) ? null : attachmentText);
            insertQuery.AddValue(StringTable.GetString2(-1717566657), categoryCode);
            insertQuery.AddValue(StringTable.GetString2(-1717566676), categoryName);
            insertQuery.AddValue(StringTable.GetString2(-1717566692), categoryGroup);
            insertQuery.AddValue(StringTable.GetString2(-1717566712), chargeOneAmount);
            insertQuery.AddValue(StringTable.GetString2(-1717566726), chargeTwoAmount);
            insertQuery.AddValue(StringTable.GetString2(-1717566740), chargeThreeAmount);
            insertQuery.AddValue(StringTable.GetString2(-1717566754), balanceAmount);
            insertQuery.AddValue(StringTable.GetString2(-1717090896), filterExpression);
            insertQuery.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            insertQuery.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
            // The fee is computed from entryTime, the account, the grand total and the rateEntries
            // built from the grid.
            insertQuery.AddValue(StringTable.GetString2(-1716533569), accessControl.CalculateFee(entryTime, accountLookUp.EditValue.ToString(), Convert.ToDecimal(grandTotal.EditValue), rateEntries));
            insertQuery.AddValue(StringTable.GetString2(-1716816828), paidAmountEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716816801), noteEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716553848), actionCombo.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716902398), savedSubcategory);
            insertQuery.AddValue(StringTable.GetString2(-1717566784), batchId);
            insertQuery.AddValue(StringTable.GetString2(-1716757742), false);
            insertQuery.AddValue(StringTable.GetString2(-1716904786), computedPriceEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716903977), description);
            insertQuery.AddValue(StringTable.GetString2(-1716903942), lastAmount);
            insertQuery.AddValue(StringTable.GetString2(-1717077493), fileName);
            insertQuery.AddValue(StringTable.GetString2(-1716606390), string.IsNullOrEmpty(calcBasis) ? null : calcBasis);
            insertQuery.AddValue(StringTable.GetString2(-1717554691), string.IsNullOrEmpty(noteTypeCombo.Text) ? null : noteTypeCombo.Text);
            insertQuery.AddValue(StringTable.GetString2(-1717554705), string.IsNullOrEmpty(filterCode) ? null : filterCode);
            insertQuery.AddValue(StringTable.GetString2(-1717554735), string.IsNullOrEmpty(exportFormat) ? null : exportFormat);
            insertQuery.AddValue(StringTable.GetString2(-1717554751), string.IsNullOrEmpty(filterGroup) ? null : filterGroup);
            insertQuery.AddValue(StringTable.GetString2(-1717554765), string.IsNullOrEmpty(copiesText) ? null : copiesText);
            insertQuery.AddValue(StringTable.GetString2(-1717554769), string.IsNullOrEmpty(filterStatus) ? null : filterStatus);
            // PublicNote, filled by the access check, is stored only when it is not empty.
            if (!string.IsNullOrEmpty(PublicNote))
                insertQuery.AddValue(StringTable.GetString2(-1716760453), PublicNote);
            insertQuery.AddToBatch();

            if (!isEditing)
                BeepPlayer.SetProgress(20);

            // When isLoaded is set, WriteHeader appends further statements to the same batch
            // through the ref parameter.
            if (isLoaded)
                WriteHeader(accountLookUp.EditValue.ToString(), voucherCode, ref insertQuery);

            if (!isEditing)
                BeepPlayer.SetProgress(20);

            #region Save Details

            // Each grid row becomes one detail insert into defaultTitle, followed by its stock
            // side entries, all queued on the same batch.
            foreach (DataRow row in details.Rows)
            {
                string itemCode = BeepPlayer.ToText(row[itemColumn]);
                string storeCode = BeepPlayer.ToText(row[storeColumn]);
                decimal quantity = BeepPlayer.ToDecimal(row[quantityColumn]);
                string branch = BeepPlayer.ToText(row[branchColumn]);
                string tracking = BeepPlayer.ToText(row[trackingColumn]);
                // The stored detail key is the voucher code followed by the row's own detail
                // value, so code "V1" and detail "3" give "V13".
                string detailId = voucherCode + BeepPlayer.ToText(row[detailColumn]);
                decimal cost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);
                string basis = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);

                insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, defaultTitle);
                insertQuery.AddValue(detailColumn, detailId);
                insertQuery.AddValue(rowNoColumn, BeepPlayer.ToDouble(row[rowNoColumn]));
                insertQuery.AddValue(codeColumn, voucherCode);
                insertQuery.AddValue(itemColumn, itemCode);
                insertQuery.AddValue(quantityColumn, quantity);
                insertQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]));
                insertQuery.AddValue(StringTable.GetString2(-1717565867), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717565867)]));
                insertQuery.AddValue(storeColumn, storeCode);
                insertQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
                insertQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]));
                insertQuery.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697675)]));
                insertQuery.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697740)]));
                insertQuery.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697805)]));
                insertQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
                insertQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]));
                insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                insertQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]));
                insertQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                insertQuery.AddValue(StringTable.GetString2(-1716606088), BeepPlayer.ToText(row[StringTable.GetString2(-1716606088)]));
                insertQuery.AddValue(valueColumn, cost);
                insertQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(row[StringTable.GetString2(-1716553971)]));
                insertQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                insertQuery.AddValue(StringTable.GetString2(-1716606390), string.IsNullOrEmpty(basis) ? null : basis);
                insertQuery.AddValue(StringTable.GetString2(-1717565903), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717565903)]));
                insertQuery.AddToBatch();

                // UpdateStock takes an old and a new quantity. A new row passes zero as old; the
                // Edit path passes the saved quantity and zero for removed rows, or both
                // quantities for changed rows.
                rateCalculator.UpdateStock(BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]), batchEdit.Text, itemCode,
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]), decimal.Zero, quantity, ref insertQuery);

                // Inventory effects depend on the configuration mode. Standard queues an inventory
                // adjustment with the quantity negated, plus a serial entry when the row's
                // tracking value equals the serial marker; Transfer queues a stock transfer
                // instead; any other mode queues neither.
                if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                {
                    rateCalculator.AdjustInventory(itemCode, currencyCombo.Text, storeCode, -quantity, cost, branch, true, ref insertQuery);
                    if (tracking.Equals(serialTracking))
                    {
                        rateCalculator.AddSerialEntry(detailId, voucherCode, entryTime, branchCode2, branch, currencyCombo.EditValue.ToString(),
                            itemCode, quantity, storeCode, cost, ref insertQuery);
                    }
                }
                else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Transfer)
                {
                    rateCalculator.TransferStock(detailId, voucherCode, currencyCombo.Text, branch, itemCode, quantity, storeCode, ref insertQuery);
                }

                // processed counts rows for the progress report, which runs only when isEditing is
                // false.
                processed++;
                if (!isEditing)
                    BeepPlayer.ReportProgress(details.Rows.Count, processed, 20, 80);
            }

            #endregion

            // When the code differs from defaultName, the code last loaded or saved,
            // AppendRecordParams queues statements tied to both codes.
            if (!defaultName.Equals(voucherCode))
                codeStore.AppendRecordParams(defaultName, voucherCode, ref insertQuery);

            // PostEntries adds its statements to the batch; -1 stops the save before ExecuteBatch,
            // so nothing queued so far is executed.
            if (PostEntries(ref insertQuery) == -1)
                return rs;

            // A non-zero credit is applied and remembered in creditThreshold, which the Edit path
            // reverses before it applies a new value.
            if (Convert.ToDecimal(creditEdit.EditValue) != decimal.Zero)
            {
                rateCalculator.UpdateCreditBalance(batchEdit.Text, Convert.ToDecimal(creditEdit.EditValue), ref insertQuery);
                creditThreshold = Convert.ToDecimal(creditEdit.EditValue);
            }

            // With hasChanges set, a non-zero card amount is queued as a payment entry under the
            // voucher code; the flag is cleared here, before the batch runs.
            if (hasChanges)
            {
                if (Convert.ToDecimal(cardReceived.EditValue) != decimal.Zero)
                {
                    rateCalculator.AddPaymentEntry(voucherCode, filterText, entryTime, branchCode2, Convert.ToDecimal(cardReceived.EditValue),
                        accountLookUp.EditValue.ToString(), referenceEdit.EditValue.ToString(), StringTable.GetString2(-1717566785), ref insertQuery);
                }
                hasChanges = false;
            }

            // A positive lastAmount whose description matches this marker adds a second payment
            // entry under the code with a fixed suffix. The Edit path removes this entry and adds
            // it again under the same suffix.
            if (lastAmount > decimal.Zero && description.Equals(StringTable.GetString2(-1716777903)))
            {
                rateCalculator.AddPaymentEntry(voucherCode + StringTable.GetString2(-1717566812), filterText, entryTime, branchCode2, lastAmount,
                    accountLookUp.EditValue.ToString(), referenceEdit.EditValue.ToString(), StringTable.GetString2(-1717566806), ref insertQuery);
            }

            // When the action combo shows this marker, boxAmount is zeroed, so the customField1
            // journal line below receives zero.
            if (actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                boxAmount = decimal.Zero;

            #region Journal

            string memoText = commentMemo2.Text;
            // Four settlement postings share the memo and entryTime; the second uses sideA and the
            // others use sideB.
            PostSettlement(ref insertQuery, memoText, StringTable.GetString2(-1716777189), sideB, entryTime);
            PostSettlement(ref insertQuery, memoText, StringTable.GetString2(-1716753187), sideA, entryTime);
            PostSettlement(ref insertQuery, memoText, StringTable.GetString2(-1716988399), sideB, entryTime);
            PostSettlement(ref insertQuery, memoText, StringTable.GetString2(-1716988324), sideB, entryTime);

            // SaveTotals is skipped when isEditing is set.
            if (!isEditing)
                SaveTotals(ref insertQuery);

            string reference = Convert.ToString(referenceEdit.EditValue);
            string paymentType = Convert.ToString(paymentTypeEdit.EditValue);
            decimal journalQuantity = Convert.ToDecimal(quantityEdit.EditValue);
            // chargesTotal sums the three charge amounts and balanceAmount. It is later posted
            // once on each side, to noteText on sideA and to termsText on sideB. Example: charges
            // 5, 10 and 0 with a balance of 15 give 30 on both sides.
            decimal chargesTotal = chargeOneAmount + chargeTwoAmount + chargeThreeAmount + balanceAmount;

            // Arguments come in groups of account, amount, side and row number. Only the first row
            // number is passed by ref, so itemRowCount holds the value this call leaves behind.
            // Cash is posted net of the overpaid amount: cash 120 with 20 overpaid posts 100.
            journal.PostTransactionEntries(contactText, creditAmount, sideA, ref itemRowCount,
                customField2, balanceValue, sideB, 0,
                customField3, feeAmount, sideA, 0,
                filterExpression, filterLabel, sideB, 0,
                customField1, boxAmount, sideA, 0,
                customField4, cashAmount - overpaidAmount, sideA, 0,
                currencyCode, dueAmount, sideA, 0,
                costCenter, extraAmountOne, sideA, 0,
                projectCode, discountAmount, sideA, 0,
                filterText, cardAmount, sideA, 0,
                lookupText, feeAmount, sideB, 0,
                footerText, feeAmount, string.Empty, 0,
                voucherCode, voucherType, entryTime, journalSource, memoText, reference, paymentType, journalQuantity,
                LookupBinder.DefaultReportOptions, branchCode2, ref insertQuery);

            string reviewNote;
            // itemRowCount is raised before each further journal row, so every row gets the next
            // number after the ones already posted.
            itemRowCount++;
            journal.DistributeAmount(departmentCode, adjustmentAmount, sideA, itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText,
                reference, paymentType, journalQuantity, LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
            itemRowCount++;
            journal.DistributeAmount(nameText, computedPrice, sideB, itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText,
                reference, paymentType, journalQuantity, LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
            itemRowCount++;
            journal.DistributeAmount(noteText, chargesTotal, sideA, itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText,
                reference, paymentType, journalQuantity, LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
            itemRowCount++;
            journal.DistributeAmount(termsText, chargesTotal, sideB, itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText,
                reference, paymentType, journalQuantity, LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);

            // A positive lastAmount adds two audit records of equal amount. customField4 goes on
            // sideA with lastAmount in the first amount slot, and a counter account goes on sideB
            // with lastAmount in the second slot. The counter account is filterText for one
            // description marker and fileName for the other.
            if (lastAmount > decimal.Zero)
            {
                if (description.Equals(StringTable.GetString2(-1716777903)))
                {
                    itemRowCount++;
                    // reviewNote carries text only when QueryFlagByCode reports the flag for that
                    // account; otherwise it is empty.
                    reviewNote = journal.QueryFlagByCode(customField4) ? reviewText : string.Empty;
                    journal.WriteAuditRecord(itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText, customField4, sideA, lastAmount, decimal.Zero,
                        reference, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, reviewNote, ref insertQuery);

                    itemRowCount++;
                    reviewNote = journal.QueryFlagByCode(filterText) ? reviewText : string.Empty;
                    journal.WriteAuditRecord(itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText, filterText, sideB, decimal.Zero, lastAmount,
                        reference, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, reviewNote, ref insertQuery);
                }
                else if (description.Equals(StringTable.GetString2(-1716766739)))
                {
                    itemRowCount++;
                    reviewNote = journal.QueryFlagByCode(customField4) ? approvalText : string.Empty;
                    journal.WriteAuditRecord(itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText, customField4, sideA, lastAmount, decimal.Zero,
                        reference, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, reviewNote, ref insertQuery);

                    itemRowCount++;
                    journal.WriteAuditRecord(itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText, fileName, sideB, decimal.Zero, lastAmount,
                        reference, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
                }
            }

            #endregion

            // ExecuteBatch runs every queued statement; 0 means success, and otherwise errorText
            // receives the failure text.
            xResult = insertQuery.ExecuteBatch(out errorText);
            // itemRowCount is reset whatever the result, so the next save numbers its journal rows
            // from the start.
            itemRowCount = 0;

            if (xResult == 0)
            {
                if (!isEditing)
                {
                    // The save is audited only when isEditing is false.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, branchCode2, StringTable.GetString2(-1717566819), string.Empty, voucherCode,
                        EmptyMarker.AuditSeverity.Low, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope,
                        DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, PublicNote);
                }

                // In networked mode, the session lock is updated for the saved code.
                if (Settings2.CurrentAppMode == Settings2.AppMode.Networked)
                {
                    SessionState session = new SessionState(SharedState.CurrentSession);
                    session.UpdateLock(branchCode2, editMode, voucherCode, voucherCode);
                }

                // These three fields are the baseline for the next edit. defaultName is the old
                // code when a rename is checked, lastKey is the old currency for inventory moves,
                // and openedAt is the date compared to decide whether serial entries are added
                // again.
                defaultName = voucherCode;
                lastKey = currencyCombo.Text;
                openedAt = documentDate.DateTime;

                if (!isEditing)
                    LoadOrder(voucherCode);

                myStr = string.Format(StringTable.GetString2(-1716760528), voucherCode);
                aMessage = myStr;
                if (xMessage)
                {
                    if (!isEditing)
                    {
                        // Text from GetYearWarning is appended to the success message when it is
                        // not empty, and only for interactive saves.
                        string warning = lookupService.GetYearWarning(entryTime);
                        if (warning != string.Empty)
                            myStr += warning;
                    }
                    MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // After success, the form switches to View mode and ApplyEditMode applies it
                // before other forms are refreshed.
                editMode = BeepPlayer.EditMode.View;
                ApplyEditMode();
                RefreshOpenForms();

                if (!isEditing)
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);

                rs = 0;

                if (!isEditing)
                    RefreshNamedForm();
            }
            else
            {
                // A result of -2 leaves the form in Edit mode. The error is shown regardless of
                // xMessage here, aMessage receives the raw error text, and the method returns 1.
                if (xResult == -2)
                    editMode = BeepPlayer.EditMode.Edit;

                myStr = string.Format(StringTable.GetString2(-1717059689), voucherCode);
                ErrorReporter2.ShowError(myStr, errorText);
                aMessage = errorText;
                rs = 1;
            }

            #endregion
        }
        else if (editMode == BeepPlayer.EditMode.Edit)
        {
            #region Save Edit

            // needsPosting starts true. rowsDeleted and rowsModified are set as the loops below
            // run, and they decide whether kept rows may clear needsPosting.
            bool needsPosting = true;
            bool rowsDeleted = false;
            bool rowsModified = false;

            SessionState session = new SessionState(SharedState.CurrentSession);
            // If CheckLock reports Cancelled, the save stops with -1.
            if (session.CheckLock(this, branchCode2, editMode, defaultName) == SessionState.SessionMode.Cancelled)
                return rs;

            // In Edit mode the marker code is refused rather than generated. The message box shows
            // only when isEditing is false, but aMessage always gets the text.
            if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                myStr = string.Format(StringTable.GetString2(-1716759609), voucherCode);
                aMessage = myStr;
                if (!isEditing)
                {
                    MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    codeEdit.Focus();
                }
                return rs;
            }

            // A result of 0 for the loaded code means the header is gone; the form is switched to
            // Deleted mode and the save stops.
            if (database.CheckExists(defaultCaption, codeColumn, defaultName) == 0)
            {
                myStr = string.Format(StringTable.GetString2(-1716759656), defaultName);
                MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                editMode = BeepPlayer.EditMode.Deleted;
                ApplyEditMode();
                return rs;
            }

            // A rename needs the new code to be unused in both tables. It is also refused while
            // the grid holds rows, in which case the editor is reset to defaultName.
            if (!voucherCode.Equals(defaultName))
            {
                if (database.CheckExists(defaultCaption, codeColumn, voucherCode) == 1 ||
                    database.CheckExists(defaultMessage, codeColumn, voucherCode) == 1)
                {
                    myStr = string.Format(StringTable.GetString2(-1716760264), voucherCode);
                    MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    codeEdit.Focus();
                    return rs;
                }

                if (BeepPlayer.HasRows(details))
                {
                    myStr = string.Format(StringTable.GetString2(-1717059717), voucherCode);
                    MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    codeEdit.Focus();
                    codeEdit.Text = defaultName;
                    return rs;
                }
            }

            DateTime docDate = documentDate.DateTime;
            // entryTime is rebuilt from the editor's date and time down to whole seconds, so
            // milliseconds are dropped: 10:15:30.750 is saved as 10:15:30.
            entryTime = new DateTime(docDate.Year, docDate.Month, docDate.Day, docDate.Hour, docDate.Minute, docDate.Second);

            if (BeepPlayer.HasRows(details))
            {
                string stockMessage = lookupService.BuildDeadlineMessage(detailRows, entryTime);
                if (stockMessage != string.Empty)
                {
                    myStr = stockMessage;
                    aMessage = myStr;
                    if (xMessage)
                    {
                        MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return rs;
                }
            }

            #region Update Master

            // The header update writes the new code but selects the row by defaultName through the
            // condition below, so a rename changes the code of the existing header.
            QueryBuilder2 updateQuery = new QueryBuilder2();
            updateQuery.BeginBatch();
            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, defaultCaption);
            updateQuery.AddValue(codeColumn, voucherCode);
            updateQuery.AddValue(StringTable.GetString2(-1716756087), entryTime);
            updateQuery.AddValue(StringTable.GetString2(-1716524861), codeEdit2.EditValue);
            updateQuery.AddValue(branchColumn, branchCode2);
            updateQuery.AddValue(StringTable.GetString2(-1716760423), accountLookUp.EditValue);
            // Unlike the New path, blank optional values are written as null here, which clears
            // them.
            updateQuery.AddValue(StringTable.GetString2(-1717054115), Convert.ToString(customerLookup.EditValue).Trim().Equals(string.Empty) ? null : customerLookup.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717567434), phoneText.Trim().Equals(string.Empty) ? null : phoneText);
            updateQuery.AddValue(StringTable.GetString2(-1717567451), emailText.Trim().Equals(string.Empty) ? null : emailText);
            updateQuery.AddValue(StringTable.GetString2(-1717567468), shipCountry.Trim().Equals(string.Empty) ? null : shipCountry);
            updateQuery.AddValue(StringTable.GetString2(-1717060397), batchEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716777607), paymentTypeEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716760370), quantityEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717064565), currencyCombo.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716756119), commentMemo2.EditValue.ToString());
            updateQuery.AddValue(StringTable.GetString2(-1717060414), averageAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717060430), previousAmount);
            updateQuery.AddValue(StringTable.GetString2(-1716746545), baseEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717077305), discountPercent.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716904767), amountBox.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716697616), balanceEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717060453), extraFee.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717060469), grandTotal.EditValue);
            // The address and the save timestamp are written only for interactive saves.
            if (!isEditing)
            {
                updateQuery.AddValue(StringTable.GetString2(-1716759777), addressEdit.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            }
            updateQuery.AddValue(StringTable.GetString2(-1717060486), customField1);
            updateQuery.AddValue(StringTable.GetString2(-1717060521), customField2);
            updateQuery.AddValue(StringTable.GetString2(-1717060537), customField3);
            updateQuery.AddValue(StringTable.GetString2(-1717060557), customField4);
            updateQuery.AddValue(StringTable.GetString2(-1717060573), filterText);
            updateQuery.AddValue(StringTable.GetString2(-1716985832), currencyCode);
            updateQuery.AddValue(StringTable.GetString2(-1717567485), noteText);
            updateQuery.AddValue(StringTable.GetString2(-1717566477), termsText);
            updateQuery.AddValue(StringTable.GetString2(-1717060591), filterLabel);
            updateQuery.AddValue(StringTable.GetString2(-1717566481), costCenter);
            updateQuery.AddValue(StringTable.GetString2(-1717566497), projectCode);
            updateQuery.AddValue(StringTable.GetString2(-1717566526), departmentCode.Trim().Equals(string.Empty) ? null : departmentCode);
            updateQuery.AddValue(StringTable.GetString2(-1717566543), nameText.Trim().Equals(string.Empty) ? null : nameText);
            updateQuery.AddValue(StringTable.GetString2(-1717090903), cashReceived.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717060595), cardReceived.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716985780), balanceEdit2.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717059588), contactEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717059605), dueDateEdit.EditValue == null ? DateTime.Today : dueDateEdit.DateTime.Date);
            updateQuery.AddValue(StringTable.GetString2(-1717566569), extraAmountOne);
            updateQuery.AddValue(StringTable.GetString2(-1717566568), discountAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717566580), adjustmentAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717566596), dueText.Trim().Equals(string.Empty) ? null : dueText);
            updateQuery.AddValue(StringTable.GetString2(-1717566633), historyText.Trim().Equals(string.Empty) ? null : historyText);
            updateQuery.AddValue(StringTable.GetString2(-1717566651), attachmentText.Trim().Equals(string.Empty) ? null : attachmentText);
            updateQuery.AddValue(StringTable.GetString2(-1717566657), categoryCode);
            updateQuery.AddValue(StringTable.GetString2(-1717566676), categoryName);
            updateQuery.AddValue(StringTable.GetString2(-1717566692), categoryGroup);
            updateQuery.AddValue(StringTable.GetString2(-1717566712), chargeOneAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717566726), chargeTwoAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717566740), chargeThreeAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717566754), balanceAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717090896), filterExpression);
            // The fee is recalculated only when both isCancelled and isEditing are false;
            // otherwise the stored fee is left as it is.
            if (!isCancelled && !isEditing)
            {
                updateQuery.AddValue(StringTable.GetString2(-1716533569), accessControl.CalculateFee(entryTime, accountLookUp.EditValue.ToString(), Convert.ToDecimal(grandTotal.EditValue), rateEntries));
            }
            updateQuery.AddValue(StringTable.GetString2(-1716816828), paidAmountEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716816801), noteEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716553848), actionCombo.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717077321), contactText);
            updateQuery.AddValue(StringTable.GetString2(-1717143864), creditEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716902398), savedSubcategory);
            updateQuery.AddValue(StringTable.GetString2(-1717566784), batchId);
            updateQuery.AddValue(StringTable.GetString2(-1716904786), computedPriceEdit.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716903977), description);
            updateQuery.AddValue(StringTable.GetString2(-1716903942), lastAmount);
            updateQuery.AddValue(StringTable.GetString2(-1717077493), fileName);
            updateQuery.AddValue(StringTable.GetString2(-1716606390), string.IsNullOrEmpty(calcBasis) ? null : calcBasis);
            updateQuery.AddValue(StringTable.GetString2(-1717554691), string.IsNullOrEmpty(noteTypeCombo.Text) ? null : noteTypeCombo.Text);
            updateQuery.AddValue(StringTable.GetString2(-1717554705), string.IsNullOrEmpty(filterCode) ? null : filterCode);
            updateQuery.AddValue(StringTable.GetString2(-1717554735), string.IsNullOrEmpty(exportFormat) ? null : exportFormat);
            updateQuery.AddValue(StringTable.GetString2(-1717554751), string.IsNullOrEmpty(filterGroup) ? null : filterGroup);
            updateQuery.AddValue(StringTable.GetString2(-1717554765), string.IsNullOrEmpty(copiesText) ? null : copiesText);
            updateQuery.AddValue(StringTable.GetString2(-1717554769), string.IsNullOrEmpty(filterStatus) ? null : filterStatus);
            if (!string.IsNullOrEmpty(PublicNote))
                updateQuery.AddValue(StringTable.GetString2(-1716760453), PublicNote);
            // The update targets the header whose code column equals defaultName.
            updateQuery.AddCondition(codeColumn, equalsOperator, defaultName, string.Empty);
            updateQuery.AddToBatch();

            if (!isEditing)
                BeepPlayer.SetProgress(20);

            if (isLoaded)
                WriteHeader(accountLookUp.EditValue.ToString(), voucherCode, ref updateQuery);

            #endregion

            // The saved detail rows are read through the same builder with a select; a positive
            // result from Fill stops the save with -1 before the batch runs.
            DataTable savedDetails = null;
            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Select);
            updateQuery.SetSql(StringTable.GetString2(-1717566863));
            updateQuery.AddValue(codeColumn, voucherCode);
            if (updateQuery.Fill(ref savedDetails) > 0)
                return rs;

            #region Deleted Rows

            processed = 0;
            // With no saved table, both loops are skipped and needsPosting stays true.
            if (savedDetails != null)
            {
                foreach (DataRow savedRow in savedDetails.Rows)
                {
                    string savedKey = BeepPlayer.ToText(savedRow[detailColumn]);
                    string savedBranch = BeepPlayer.ToText(savedRow[branchColumn]);

                    // Saved rows still found in the grid are skipped. Every other saved row has
                    // been removed from the grid and gets reversing entries and a delete.
                    if (BeepPlayer.FindRowIndex(details, detailColumn, savedKey) != -1)
                        continue;

                    DataRow oldRow = BeepPlayer.FindRow(savedDetails, detailColumn, savedKey);
                    decimal oldQuantity = BeepPlayer.ToDecimal(oldRow[quantityColumn]);

                    // The removed row's saved quantity is passed as the old quantity and zero as
                    // the new one, the reverse of a new row.
                    rateCalculator.UpdateStock(BeepPlayer.ToText(oldRow[StringTable.GetString2(-1717063451)]), batchEdit.Text, BeepPlayer.ToText(savedRow[itemColumn]),
                        BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717063421)]), oldQuantity, decimal.Zero, ref updateQuery);

                    if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                    {
                        // Inventory is restored with the saved quantity kept positive, the saved
                        // cost and lastKey, the currency at the last save, and the serial entry is
                        // removed. In Transfer mode, the transfer is reversed instead, using the
                        // saved rate column.
                        rateCalculator.AdjustInventory(BeepPlayer.ToText(savedRow[itemColumn]), lastKey, BeepPlayer.ToText(savedRow[storeColumn]),
                            BeepPlayer.ToDecimal(savedRow[quantityColumn]), BeepPlayer.ToDecimal(savedRow[valueColumn]), savedBranch, false, ref updateQuery);
                        rateCalculator.RemoveSerialEntry(savedKey, BeepPlayer.ToText(savedRow[codeColumn]), BeepPlayer.ToText(savedRow[itemColumn]), ref updateQuery);
                    }
                    else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Transfer)
                    {
                        rateCalculator.ReverseTransfer(savedKey, voucherCode, lastKey, BeepPlayer.ToText(oldRow[itemColumn]), oldQuantity,
                            BeepPlayer.ToText(oldRow[storeColumn]), BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717219901)]), ref updateQuery);
                    }

                    updateQuery.BeginStatement(QueryBuilder2.QueryMode.Delete, defaultTitle);
                    updateQuery.AddCondition(detailColumn, equalsOperator, savedKey, string.Empty);
                    updateQuery.AddToBatch();

                    rowsDeleted = true;
                    // processed counts removals; it is reset before the next loop.
                    processed++;
                    if (!isEditing)
                        BeepPlayer.ReportProgress(details.Rows.Count, processed, 20, 20);
                    needsPosting = true;
                }
            }

            #endregion

            #region Current Rows

            // Every grid row is handled according to its state column, which is compared with
            // three marker values; any other value is treated as an unchanged row.
            if (savedDetails != null)
            {
                processed = 0;
                foreach (DataRow row in details.Rows)
                {
                    string detailKey = BeepPlayer.ToText(row[detailColumn]);
                    string rowState = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);

                    // First state: the whole detail row is rewritten from the grid and matched by
                    // its key.
                    if (rowState.Equals(StringTable.GetString2(-1716734730)))
                    {
                        DataRow oldRow = BeepPlayer.FindRow(savedDetails, detailColumn, detailKey);
                        string oldItem = BeepPlayer.ToText(oldRow[itemColumn]);
                        string newItem = BeepPlayer.ToText(row[itemColumn]);
                        string oldStore = BeepPlayer.ToText(oldRow[storeColumn]);
                        string newStore = BeepPlayer.ToText(row[storeColumn]);
                        decimal oldQuantity = BeepPlayer.ToDecimal(oldRow[quantityColumn]);
                        decimal newQuantity = BeepPlayer.ToDecimal(row[quantityColumn]);
                        decimal oldCost = BeepPlayer.ToDecimal(oldRow[valueColumn]);
                        string branch = BeepPlayer.ToText(row[branchColumn]);
                        string tracking = BeepPlayer.ToText(row[trackingColumn]);
                        decimal newCost = BeepPlayer.ToDecimal(row[valueColumn]);
                        string basis = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, defaultTitle);
                        updateQuery.AddValue(detailColumn, detailKey);
                        updateQuery.AddValue(codeColumn, voucherCode);
                        updateQuery.AddValue(rowNoColumn, BeepPlayer.ToDouble(row[rowNoColumn]));
                        updateQuery.AddValue(itemColumn, newItem);
                        updateQuery.AddValue(quantityColumn, newQuantity);
                        updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717565867), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717565867)]));
                        updateQuery.AddValue(storeColumn, newStore);
                        updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697675)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697740)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697805)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716606088), BeepPlayer.ToText(row[StringTable.GetString2(-1716606088)]));
                        updateQuery.AddValue(valueColumn, newCost);
                        updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(row[StringTable.GetString2(-1716553971)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716606390), string.IsNullOrEmpty(basis) ? null : basis);
                        updateQuery.AddValue(StringTable.GetString2(-1717565903), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717565903)]));
                        updateQuery.AddCondition(detailColumn, equalsOperator, detailKey, string.Empty);
                        updateQuery.AddToBatch();

                        // Stock for the saved item is adjusted from the saved quantity to the new
                        // one.
                        rateCalculator.UpdateStock(BeepPlayer.ToText(oldRow[StringTable.GetString2(-1717063451)]), batchEdit.Text, oldItem,
                            BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]), oldQuantity, newQuantity, ref updateQuery);

                        // Inventory is moved only on an alias branch, and only when quantity,
                        // store or cost changed. Example: quantity 5 changed to 7 in the same
                        // store calls MoveInventory with old 5 and new -7.
                        if (aliasBranch)
                        {
                            if (oldQuantity != newQuantity || oldStore != newStore || oldCost != newCost)
                            {
                                if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                                {
                                    // MoveInventory takes the old item, the currency lastKey, and
                                    // the old store, quantity and cost, then the current currency,
                                    // the new store, the negated new quantity and the new cost.
                                    rateCalculator.MoveInventory(oldItem, lastKey, oldStore, oldQuantity, oldCost, currencyCombo.Text, newStore,
                                        -newQuantity, newCost, branch, true, ref updateQuery);
                                    // The serial entry is added only in Standard mode, for tracked
                                    // rows, and only when isEditing is false.
                                    if (tracking.Equals(serialTracking) && !isEditing)
                                    {
                                        rateCalculator.AddSerialEntry(detailKey, voucherCode, entryTime, branchCode2, branch, currencyCombo.EditValue.ToString(),
                                            newItem, newQuantity, newStore, newCost, ref updateQuery);
                                    }
                                }
                                else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Transfer)
                                {
                                    decimal transferRate = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1717219901)]);
                                    rateCalculator.RetransferStock(detailKey, voucherCode, newItem, branch, lastKey, oldQuantity, oldStore, transferRate,
                                        currencyCombo.EditValue.ToString(), newQuantity, newStore, ref updateQuery);
                                }
                                needsPosting = true;
                            }
                        }
                        // rowsModified is set for every row in this state, whether or not anything
                        // moved, so later unchanged rows cannot clear needsPosting.
                        rowsModified = true;
                    }
                    else if (rowState.Equals(StringTable.GetString2(-1716734726)))
                    {
                        needsPosting = true;
                        rowsModified = true;
                        string itemCode = BeepPlayer.ToText(row[itemColumn]);
                        string storeCode = BeepPlayer.ToText(row[storeColumn]);
                        decimal quantity = BeepPlayer.ToDecimal(row[quantityColumn]);
                        string branch = BeepPlayer.ToText(row[branchColumn]);
                        string tracking = BeepPlayer.ToText(row[trackingColumn]);
                        string detailId = voucherCode + BeepPlayer.ToText(row[detailColumn]);
                        decimal cost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);
                        string basis = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, defaultTitle);
                        updateQuery.AddValue(detailColumn, detailId);
                        updateQuery.AddValue(rowNoColumn, BeepPlayer.ToDouble(row[rowNoColumn]));
                        updateQuery.AddValue(codeColumn, voucherCode);
                        updateQuery.AddValue(itemColumn, itemCode);
                        updateQuery.AddValue(quantityColumn, quantity);
                        updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717565867), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717565867)]));
                        updateQuery.AddValue(storeColumn, storeCode);
                        updateQuery.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697675), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697675)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697740), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697740)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697805), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697805)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716606088), BeepPlayer.ToText(row[StringTable.GetString2(-1716606088)]));
                        updateQuery.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]));
                        updateQuery.AddValue(valueColumn, cost);
                        updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(row[StringTable.GetString2(-1716553971)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716606390), string.IsNullOrEmpty(basis) ? null : basis);
                        updateQuery.AddValue(StringTable.GetString2(-1717565903), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717565903)]));
                        updateQuery.AddToBatch();

                        // For an inserted row, stock side entries are queued only on an alias
                        // branch.
                        if (aliasBranch)
                        {
                            if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                            {
                                rateCalculator.AdjustInventory(itemCode, currencyCombo.Text, storeCode, -quantity, cost, branch, true, ref updateQuery);
                                if (tracking.Equals(serialTracking))
                                {
                                    rateCalculator.AddSerialEntry(detailId, voucherCode, entryTime, branchCode2, branch, currencyCombo.EditValue.ToString(),
                                        itemCode, quantity, storeCode, cost, ref updateQuery);
                                }
                            }
                            else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Transfer)
                            {
                                rateCalculator.TransferStock(detailId, voucherCode, currencyCombo.Text, branch, itemCode, quantity, storeCode, ref updateQuery);
                            }
                        }
                    }
                    else if (rowState.Equals(StringTable.GetString2(-1717126356)))
                    {
                        needsPosting = true;
                        string tracking = BeepPlayer.ToText(row[trackingColumn]);
                        if (aliasBranch && tracking.Equals(serialTracking))
                        {
                            rateCalculator.AddSerialEntry(detailKey, voucherCode, entryTime, branchCode2, BeepPlayer.ToText(row[branchColumn]),
                                currencyCombo.EditValue.ToString(), BeepPlayer.ToText(row[itemColumn]), BeepPlayer.ToDecimal(row[quantityColumn]),
                                BeepPlayer.ToText(row[storeColumn]), BeepPlayer.ToDecimal(row[valueColumn]), ref updateQuery);
                        }
                    }
                    else
                    {
                        // Any other state: only the row number is updated, keyed by the detail
                        // value, and old values are read from the saved copy for the checks below.
                        DataRow oldRow = BeepPlayer.FindRow(savedDetails, detailColumn, detailKey);
                        string oldItem = BeepPlayer.ToText(oldRow[itemColumn]);
                        string oldStore = BeepPlayer.ToText(oldRow[storeColumn]);
                        string newStore = BeepPlayer.ToText(row[storeColumn]);
                        decimal oldQuantity = BeepPlayer.ToDecimal(oldRow[quantityColumn]);
                        decimal newQuantity = BeepPlayer.ToDecimal(row[quantityColumn]);
                        string branch = BeepPlayer.ToText(row[branchColumn]);
                        string tracking = BeepPlayer.ToText(row[trackingColumn]);
                        decimal oldCost = BeepPlayer.ToDecimal(oldRow[valueColumn]);
                        decimal newCost = BeepPlayer.ToDecimal(row[valueColumn]);

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, defaultTitle);
                        updateQuery.AddValue(detailColumn, detailKey);
                        updateQuery.AddValue(rowNoColumn, BeepPlayer.ToDouble(row[rowNoColumn]));
                        updateQuery.AddCondition(detailColumn, equalsOperator, detailKey, string.Empty);
                        updateQuery.AddToBatch();

                        // A kept row clears needsPosting only when no removal happened, no earlier
                        // row in this loop was changed or inserted, and hasChanges2 is false. A
                        // later inserted or third-state row, or a changed row that moves
                        // inventory, can set it again.
                        if (!rowsDeleted && !rowsModified && !hasChanges2)
                            needsPosting = false;

                        if (aliasBranch)
                        {
                            // In Standard mode, a currency change since the last save moves
                            // inventory for kept rows too.
                            if (!lastKey.Equals(currencyCombo.Text) && Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                            {
                                rateCalculator.MoveInventory(oldItem, lastKey, oldStore, oldQuantity, oldCost, currencyCombo.Text, newStore,
                                    -newQuantity, newCost, branch, true, ref updateQuery);
                            }

                            // A date changed since the last save, or a code that differs from
                            // defaultName, adds the serial entry again for tracked rows and forces
                            // posting.
                            if (!openedAt.Equals(documentDate.DateTime) || !defaultName.Equals(codeEdit.Text))
                            {
                                if (tracking.Equals(serialTracking) && Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard && !isEditing)
                                {
                                    rateCalculator.AddSerialEntry(detailKey, voucherCode, entryTime, branchCode2, branch, currencyCombo.EditValue.ToString(),
                                        BeepPlayer.ToText(row[itemColumn]), newQuantity, newStore, newCost, ref updateQuery);
                                }
                                needsPosting = true;
                            }
                        }
                    }

                    processed++;
                    if (!isEditing)
                        BeepPlayer.ReportProgress(details.Rows.Count, processed, 20, 80);
                }
            }

            #endregion

            // Progress is set to 100 before posting starts.
            if (!isEditing)
                BeepPlayer.SetProgress(100);

            if (!defaultName.Equals(voucherCode))
                codeStore.AppendRecordParams(defaultName, voucherCode, ref updateQuery);

            // PostEntries runs only when needsPosting is still true; -1 from it stops the save
            // before execution.
            if (needsPosting && PostEntries(ref updateQuery) == -1)
                return rs;

            // hasChanges2 is cleared before the batch runs.
            hasChanges2 = false;

            // The previous credit is reversed before the new one is applied. With creditThreshold
            // 40 and a new credit of 25, UpdateCreditBalance receives -40 and then 25, and
            // creditThreshold becomes 25. The block is skipped only when both values are zero.
            if (Convert.ToDecimal(creditEdit.EditValue) != decimal.Zero || creditThreshold != decimal.Zero)
            {
                rateCalculator.UpdateCreditBalance(batchEdit.Text, creditThreshold * decimal.MinusOne, ref updateQuery);
                rateCalculator.UpdateCreditBalance(batchEdit.Text, Convert.ToDecimal(creditEdit.EditValue), ref updateQuery);
                creditThreshold = Convert.ToDecimal(creditEdit.EditValue);
            }

            // The old card payment entry, keyed by defaultName, is removed; a new one is added
            // under voucherCode when the card amount is non-zero.
            if (hasChanges)
            {
                rateCalculator.RemovePaymentEntry(defaultName, branchCode2, StringTable.GetString2(-1717566785), ref updateQuery);
                if (Convert.ToDecimal(cardReceived.EditValue) != decimal.Zero)
                {
                    rateCalculator.AddPaymentEntry(voucherCode, filterText, entryTime, branchCode2, Convert.ToDecimal(cardReceived.EditValue),
                        accountLookUp.EditValue.ToString(), referenceEdit.EditValue.ToString(), StringTable.GetString2(-1717566785), ref updateQuery);
                }
                hasChanges = false;
            }

            // The suffixed payment entry for the old code is always removed. It is added again
            // under the current code only when lastAmount is positive and the description matches.
            rateCalculator.RemovePaymentEntry(defaultName + StringTable.GetString2(-1717566812), branchCode2, StringTable.GetString2(-1717566806), ref updateQuery);
            if (lastAmount > decimal.Zero && description.Equals(StringTable.GetString2(-1716777903)))
            {
                rateCalculator.AddPaymentEntry(voucherCode + StringTable.GetString2(-1717566812), filterText, entryTime, branchCode2, lastAmount,
                    accountLookUp.EditValue.ToString(), referenceEdit.EditValue.ToString(), StringTable.GetString2(-1717566806), ref updateQuery);
            }

            // The close, archive and simple audit statements keyed by the old code come before the
            // journal rows below in the batch order.
            transactionRepository.BuildCloseCommand(defaultName, ref updateQuery);
            transactionRepository.BuildArchiveCommand(defaultName, ref updateQuery);
            journal.WriteSimpleAuditRecord(defaultName, ref updateQuery);

            // As in the New path, this action marker zeroes boxAmount for the journal.
            if (actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                boxAmount = decimal.Zero;

            #region Journal

            // The journal rows are queued with the same accounts, amounts and sides as in the New
            // path, on the update batch.
            string memoText = commentMemo2.Text;
            PostSettlement(ref updateQuery, memoText, StringTable.GetString2(-1716777189), sideB, entryTime);
            PostSettlement(ref updateQuery, memoText, StringTable.GetString2(-1716753187), sideA, entryTime);
            PostSettlement(ref updateQuery, memoText, StringTable.GetString2(-1716988399), sideB, entryTime);
            PostSettlement(ref updateQuery, memoText, StringTable.GetString2(-1716988324), sideB, entryTime);

            if (!isEditing)
                SaveTotals(ref updateQuery);

            string reference = Convert.ToString(referenceEdit.EditValue);
            string paymentType = Convert.ToString(paymentTypeEdit.EditValue);
            decimal journalQuantity = Convert.ToDecimal(quantityEdit.EditValue);
            decimal chargesTotal = chargeOneAmount + chargeTwoAmount + chargeThreeAmount + balanceAmount;

            journal.PostTransactionEntries(contactText, creditAmount, sideA, ref itemRowCount,
                customField2, balanceValue, sideB, 0,
                customField3, feeAmount, sideA, 0,
                filterExpression, filterLabel, sideB, 0,
                customField1, boxAmount, sideA, 0,
                customField4, cashAmount - overpaidAmount, sideA, 0,
                currencyCode, dueAmount, sideA, 0,
                costCenter, extraAmountOne, sideA, 0,
                projectCode, discountAmount, sideA, 0,
                filterText, cardAmount, sideA, 0,
                lookupText, feeAmount, sideB, 0,
                footerText, feeAmount, string.Empty, 0,
                voucherCode, voucherType, entryTime, journalSource, memoText, reference, paymentType, journalQuantity,
                LookupBinder.DefaultReportOptions, branchCode2, ref updateQuery);

            string reviewNote = string.Empty;
            itemRowCount++;
            journal.DistributeAmount(departmentCode, adjustmentAmount, sideA, itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText,
                reference, paymentType, journalQuantity, LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
            itemRowCount++;
            journal.DistributeAmount(nameText, computedPrice, sideB, itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText,
                reference, paymentType, journalQuantity, LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
            itemRowCount++;
            journal.DistributeAmount(noteText, chargesTotal, sideA, itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText,
                reference, paymentType, journalQuantity, LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
            itemRowCount++;
            journal.DistributeAmount(termsText, chargesTotal, sideB, itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText,
                reference, paymentType, journalQuantity, LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);

            if (lastAmount > decimal.Zero)
            {
                if (description.Equals(StringTable.GetString2(-1716777903)))
                {
                    itemRowCount++;
                    reviewNote = journal.QueryFlagByCode(customField4) ? reviewText : string.Empty;
                    journal.WriteAuditRecord(itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText, customField4, sideA, lastAmount, decimal.Zero,
                        reference, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, reviewNote, ref updateQuery);

                    itemRowCount++;
                    // The sideB record's note is approvalText when filterText is flagged, and
                    // empty otherwise.
                    reviewNote = journal.QueryFlagByCode(filterText) ? approvalText : string.Empty;
                    journal.WriteAuditRecord(itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText, filterText, sideB, decimal.Zero, lastAmount,
                        reference, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, reviewNote, ref updateQuery);
                }
                else if (description.Equals(StringTable.GetString2(-1716766739)))
                {
                    itemRowCount++;
                    reviewNote = journal.QueryFlagByCode(customField4) ? approvalText : string.Empty;
                    journal.WriteAuditRecord(itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText, customField4, sideA, lastAmount, decimal.Zero,
                        reference, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, reviewNote, ref updateQuery);

                    itemRowCount++;
                    journal.WriteAuditRecord(itemRowCount, voucherCode, voucherType, entryTime, journalSource, memoText, fileName, sideB, decimal.Zero, lastAmount,
                        reference, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, reviewNote, ref updateQuery);
                }
            }

            #endregion

            // itemRowCount is reset before the batch runs, so it is zero whatever the outcome.
            itemRowCount = 0;
            // ExecuteBatch runs every queued statement; 0 means success, and otherwise errorText
            // receives the failure text.
            xResult = updateQuery.ExecuteBatch(out errorText);

            if (xResult == 0)
            {
                if (!isEditing)
                {
                    // The edit audit uses Medium severity and is skipped when isEditing is set.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, branchCode2, StringTable.GetString2(-1717564072), string.Empty, voucherCode,
                        EmptyMarker.AuditSeverity.Medium, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope,
                        DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, PublicNote);
                }

                // UpdateLock receives the new code and defaultName, which still holds the old code
                // at this point.
                if (Settings2.CurrentAppMode == Settings2.AppMode.Networked)
                    session.UpdateLock(branchCode2, editMode, voucherCode, defaultName);

                // The new baseline is stored only after success, so a failed edit keeps the old
                // code, currency and date for the next attempt.
                defaultName = voucherCode;
                lastKey = currencyCombo.Text;
                openedAt = documentDate.DateTime;

                if (!isEditing)
                    LoadOrder(voucherCode);

                myStr = string.Format(StringTable.GetString2(-1716760528), voucherCode);
                aMessage = myStr;
                if (xMessage)
                {
                    if (!isEditing)
                    {
                        string warning = lookupService.GetYearWarning(entryTime);
                        if (warning != string.Empty)
                            myStr += warning;
                    }
                    MessageBox.Show(myStr, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                editMode = BeepPlayer.EditMode.View;
                ApplyEditMode();

                // Refreshing other forms, the status text and progress are skipped when isEditing
                // is set.
                if (!isEditing)
                {
                    RefreshOpenForms();
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                    BeepPlayer.SetProgress(100);
                }

                rs = 0;

                if (!isEditing)
                    RefreshNamedForm();
            }
            else
            {
                myStr = string.Format(StringTable.GetString2(-1717059689), voucherCode);
                // On failure, aMessage holds the raw error text and the error is shown only when
                // xMessage is true. editMode is left at Edit, and the method returns 1.
                aMessage = errorText;
                if (xMessage)
                    ErrorReporter2.ShowError(myStr, errorText);
                rs = 1;
            }

            #endregion
        }

        // rs is still -1 here when editMode is neither New nor Edit, since only the two save paths
        // set it.
        return rs;
    }

    #endregion
}
