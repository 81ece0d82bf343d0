/*
 * Validates and saves the document being edited on this form, either inserting it as a new record
 * with its lines or updating an existing record and reconciling the lines already stored for it.
 * SaveEntry runs a fixed sequence: access checks, required-field and total checks, reference
 * checks, then one QueryBuilder2 batch. That batch holds the header statement, one statement per
 * grid line, and the postings that calculator, configReader, connectionHelper and the Post*
 * helpers append through the shared query passed by ref; a single ExecuteBatch call then runs it.
 * On success the method writes an audit entry, refreshes the multi-user lock, and copies the saved
 * number, type and date into searchText, currencyCode and documentDate, which the next Edit-mode
 * save compares against. It then reloads the document and switches to View mode. The isClosing and
 * interactive flags decide which message boxes, progress updates and reloads happen.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

public sealed partial class DocumentEditorForm : XtraForm
{
    /// <summary>
    /// Returns -1 when any check stops the save before the batch runs, 0 when ExecuteBatch reports
    /// status 0, and 1 when it reports anything else. resultMessage is filled on only some paths:
    /// the opening-balance mismatch, the closing-time line validation, the deadline and
    /// earlier-entry checks, success, and batch failure. Every other rejection leaves it empty, so
    /// a caller cannot rely on a reason being supplied. Many of the early checks show a message box
    /// even when interactive is false.
    /// </summary>
    private int SaveEntry(bool interactive, out string resultMessage)
    {
        resultMessage = string.Empty;
        // result is assigned only on the success and failure paths after ExecuteBatch, so every
        // early return below reports -1 without further assignment.
        int result = -1;
        // discountTotal is reset to zero at the start of every call, including calls that a later
        // check then rejects.
        this.discountTotal = 0.00m;
        // In Edit mode, unless the form is closing or printing, the user must pass HasAccess at
        // Modify level. The out argument stores the approving user in authorizedUser, which is
        // later written into the header row and the audit entry when it is non-empty. In any other
        // mode this check is skipped, and authorizedUser keeps whatever value it already held.
        if (this.formMode == BeepPlayer.EditMode.Edit && !this.isClosing && !this.isPrinting && !this.accessChecker.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Modify, true, out this.authorizedUser))
        {
            return result;
        }
        // A second permission check, built from the current session and firstLoad, asks
        // IsAllowedWithContext about the account code and fiscal year. Unlike the check above, it
        // runs in every mode and also while closing, and it returns without any message of its
        // own.
        AccessChecker checker = new AccessChecker(SharedState.CurrentSession, this.firstLoad);
        if (!checker.IsAllowedWithContext(this.accountCode, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), this.fiscalYear))
        {
            return result;
        }
        string message = string.Empty;
        int status = -1;
        // number holds the trimmed document number captured once here. Every statement built below
        // uses it, and in New mode it is refreshed only after LoadTextFromSource rewrites the
        // control.
        string number = this.documentNumber.Text.Trim();
        // errorText is reused later as the out argument of ExecuteBatch. Its value from the date
        // check is not copied into resultMessage.
        string errorText = string.Empty;
        // The date must not fall before the month that DataValidationHelpers allows. Because
        // interactive is passed through, that helper decides whether the user sees anything.
        if (!DataValidationHelpers.ValidateDateNotBeforeMonth(this.documentDate2.DateTime, interactive, out errorText))
        {
            return result;
        }
        // Blank or whitespace-only numbers are rejected. Writing the trimmed value back afterwards
        // means a number made only of spaces is left empty in the control.
        if (this.documentNumber.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716758850);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.documentNumber.Focus();
            this.documentNumber.EditValue = number;
            return result;
        }
        // The date, customer and currency checks follow the same pattern: show a table message,
        // focus the offending control, and return -1. The date check tests for a null EditValue
        // rather than for a particular date value.
        if (this.documentDate2.EditValue == null)
        {
            message = StringTable.GetString2(-1716758887);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.documentDate2.Focus();
            return result;
        }
        // Convert.ToString turns a null EditValue into an empty string, so an unset customer and a
        // blank one are rejected alike.
        if (Convert.ToString(this.customerLookup.EditValue).Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1717567155);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.customerLookup.Focus();
            return result;
        }
        if (this.currencyBox.EditValue == null)
        {
            message = StringTable.GetString2(-1716760159);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.currencyBox.Focus();
            return result;
        }
        // The grid's DataSource is cast directly to DataTable. A null source gives null and is
        // rejected below, while a source of any other type makes the cast throw. A null table and
        // a table with zero rows produce the same message.
        DataTable lines = (DataTable)this.dataGrid.DataSource;
        if (lines == null)
        {
            message = StringTable.GetString2(-1716746277);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return result;
        }
        if (lines.Rows.Count == 0)
        {
            message = StringTable.GetString2(-1716746277);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return result;
        }
        // Gross must equal paid plus credit plus balance after both sides are rounded to
        // Settings2.DecimalPlaces. For example, with two places, gross 100.004 rounds to 100.00,
        // and paid 60 plus credit 0 plus balance 40.001 also rounds to 100.00, so this check
        // passes.
        if (Math.Round(Convert.ToDecimal(this.grossEdit.EditValue), Settings2.DecimalPlaces) != Math.Round(Convert.ToDecimal(this.paidEdit.EditValue) + Convert.ToDecimal(this.creditEdit.EditValue) + Convert.ToDecimal(this.balanceEdit.EditValue), Settings2.DecimalPlaces))
        {
            message = StringTable.GetString2(-1717071732);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.importButton.Focus();
            return result;
        }
        if (Math.Round(Convert.ToDecimal(this.grossEdit.EditValue), Settings2.DecimalPlaces) < Math.Round(Convert.ToDecimal(this.balanceEdit.EditValue) + Convert.ToDecimal(this.paidEdit.EditValue) + Convert.ToDecimal(this.creditEdit.EditValue), Settings2.DecimalPlaces))
        {
            message = StringTable.GetString2(-1717539416);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.importButton.Focus();
            return result;
        }
        // The balance editor must match SumOpeningBalances after rounding. This is the first check
        // that puts its reason into resultMessage and hides the message box while closing, so a
        // save triggered during close can report why it failed to the caller.
        if (Math.Round(Convert.ToDecimal(this.balanceEdit.EditValue), Settings2.DecimalPlaces) != Math.Round(this.SumOpeningBalances(), Settings2.DecimalPlaces))
        {
            message = StringTable.GetString2(-1717539416);
            resultMessage = message;
            if (!this.isClosing)
            {
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.importButton.Focus();
            }
            return result;
        }
        // The type and formula reference checks below run only when the form is not closing. Edit
        // mode has its own rules, and the else branch covers New and any other mode.
        if (!this.isClosing)
        {
            if (this.formMode == BeepPlayer.EditMode.Edit)
            {
                // In Edit mode the type is verified only when currencyCode, the type as last
                // loaded or saved, is non-empty and the combo now holds a different value. When
                // HasMatchingRowAlt finds no match, the combo is put back to currencyCode before
                // returning, so the user sees the previous type again.
                if (this.currencyCode != string.Empty && this.typeComboBox.EditValue.ToString() != this.currencyCode)
                {
                    bool typeExists = this.auditLog.HasMatchingRowAlt(this.typeComboBox.EditValue.ToString());
                    message = string.Empty;
                    if (!typeExists)
                    {
                        message = StringTable.GetString2(-1717539366);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.typeComboBox.Focus();
                        this.typeComboBox.EditValue = this.currencyCode;
                        return result;
                    }
                }
                // Each of the four formula values is checked with HasMatchingRow only when it is
                // set and differs from its paired field: lineNote, vendorNote, memoText or
                // remarkText. The message wraps the offending value between two table strings, so
                // the user sees which value was not found.
                if (this.firstFormula != string.Empty && this.lineNote != this.firstFormula)
                {
                    bool firstExists = this.auditLog.HasMatchingRow(this.firstFormula);
                    message = string.Empty;
                    if (!firstExists)
                    {
                        message = StringTable.GetString2(-1717058765) + this.firstFormula + StringTable.GetString2(-1717062794);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return result;
                    }
                }
                if (this.secondFormula != string.Empty && this.vendorNote != this.secondFormula)
                {
                    bool secondExists = this.auditLog.HasMatchingRow(this.secondFormula);
                    message = string.Empty;
                    if (!secondExists)
                    {
                        message = StringTable.GetString2(-1717058765) + this.secondFormula + StringTable.GetString2(-1717062794);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return result;
                    }
                }
                if (this.selectedUnit != string.Empty && this.memoText != this.selectedUnit)
                {
                    bool unitExists = this.auditLog.HasMatchingRow(this.selectedUnit);
                    message = string.Empty;
                    if (!unitExists)
                    {
                        message = StringTable.GetString2(-1717058765) + this.selectedUnit + StringTable.GetString2(-1717062794);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return result;
                    }
                }
                if (this.fourthFormula != string.Empty && this.remarkText != this.fourthFormula)
                {
                    bool fourthExists = this.auditLog.HasMatchingRow(this.fourthFormula);
                    message = string.Empty;
                    if (!fourthExists)
                    {
                        message = StringTable.GetString2(-1717058765) + this.fourthFormula + StringTable.GetString2(-1717062794);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return result;
                    }
                }
            }
            else
            {
                // Outside Edit mode the type is always verified, whatever currencyCode holds. On
                // failure the combo is still reset to currencyCode, which may be empty for a new
                // document.
                bool typeExists = this.auditLog.HasMatchingRowAlt(this.typeComboBox.EditValue.ToString());
                message = string.Empty;
                if (!typeExists)
                {
                    message = StringTable.GetString2(-1717539366);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.typeComboBox.Focus();
                    this.typeComboBox.EditValue = this.currencyCode;
                    return result;
                }
                if (this.firstFormula != string.Empty && this.lineNote != this.firstFormula)
                {
                    bool firstExists = this.auditLog.HasMatchingRow(this.firstFormula);
                    message = string.Empty;
                    if (!firstExists)
                    {
                        message = StringTable.GetString2(-1717058765) + this.firstFormula + StringTable.GetString2(-1717062794);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return result;
                    }
                }
                if (this.secondFormula != string.Empty && this.vendorNote != this.secondFormula)
                {
                    bool secondExists = this.auditLog.HasMatchingRow(this.secondFormula);
                    message = string.Empty;
                    if (!secondExists)
                    {
                        message = StringTable.GetString2(-1717058765) + this.secondFormula + StringTable.GetString2(-1717062794);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return result;
                    }
                }
                // Unlike in Edit mode, the third and fourth values are verified whenever they are
                // non-empty, without comparing them to memoText or remarkText.
                if (this.selectedUnit != string.Empty)
                {
                    bool unitExists = this.auditLog.HasMatchingRow(this.selectedUnit);
                    message = string.Empty;
                    if (!unitExists)
                    {
                        message = StringTable.GetString2(-1717058765) + this.selectedUnit + StringTable.GetString2(-1717062794);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return result;
                    }
                }
                if (this.fourthFormula != string.Empty)
                {
                    bool fourthExists = this.auditLog.HasMatchingRow(this.fourthFormula);
                    message = string.Empty;
                    if (!fourthExists)
                    {
                        message = StringTable.GetString2(-1717058765) + this.fourthFormula + StringTable.GetString2(-1717062794);
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return result;
                    }
                }
            }
        }
        if (!this.isClosing)
        {
            // Progress goes to 10 here. It reaches 20 after the header statement and is then
            // spread from 20 to 80 across the lines. None of these progress calls are made while
            // closing.
            BeepPlayer.SetProgress(10);
        }
        decimal paidAmount = 0.00m;
        decimal creditAmount = 0.00m;
        decimal balanceValue = 0.00m;
        decimal grossAmount = 0.00m;
        decimal deductionAmount = 0.00m;
        decimal bonusAmount = 0.00m;
        decimal adjustmentAmount = 0.00m;
        // Convert.ToDecimal turns a null EditValue into 0, so an empty editor counts as zero.
        // These locals feed the negative-gross check, the coverage check and, later,
        // PostTransactionEntries.
        paidAmount = Convert.ToDecimal(this.paidEdit.EditValue);
        creditAmount = Convert.ToDecimal(this.creditEdit.EditValue);
        balanceValue = Convert.ToDecimal(this.balanceEdit.EditValue);
        grossAmount = Convert.ToDecimal(this.grossEdit.EditValue);
        deductionAmount = Convert.ToDecimal(this.deductionEdit.EditValue);
        bonusAmount = Convert.ToDecimal(this.bonusEdit.EditValue);
        adjustmentAmount = Convert.ToDecimal(this.adjustmentEdit.EditValue);
        grossAmount = Convert.ToDecimal(this.grossEdit.EditValue);
        // A negative gross is refused before any line checks.
        if (grossAmount < 0.00m)
        {
            message = StringTable.GetString2(-1717062803);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return result;
        }
        // This comparison uses the unrounded values, so it can reject totals that passed the
        // rounded equality above. For example, gross 100.004 against paid, credit and balance
        // adding up to 100.000 passes at two decimal places but fails here because 100.000 is less
        // than 100.004.
        if (paidAmount + creditAmount + balanceValue < grossAmount)
        {
            message = StringTable.GetString2(-1717062868);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return result;
        }
        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
        {
            // In Standard config mode, ValidateLines(false) returning 1 stops the save. A reason
            // is supplied in resultMessage only while closing, and any other status lets the save
            // continue.
            status = this.ValidateLines(false);
            if (status == 1)
            {
                if (this.isClosing)
                {
                    message = StringTable.GetString2(-1717060336);
                    resultMessage = message;
                }
                return result;
            }
        }
        string lockedItem;
        if (!this.isClosing)
        {
            // FindFirstFailure scans summaryTable and returns the first failing item. A non-empty
            // result blocks the save and is named in the message between two table strings. The
            // scan is skipped while closing.
            lockedItem = this.balanceUpdater.FindFirstFailure(this.summaryTable, StringTable.GetString2(-1717004089));
            if (!string.IsNullOrEmpty(lockedItem))
            {
                message = StringTable.GetString2(-1717070975) + lockedItem + StringTable.GetString2(-1717539561);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
        }
        // entryTime starts as the local clock. New mode replaces it with either the picked date
        // plus the clock time or the server time, and Edit mode replaces it with the control's
        // full date and time.
        DateTime entryTime = DateTime.Now;
        int processedCount = 0;
        // rateEntries is built from every grid row, each holding item code, group code and amount,
        // before the New and Edit branches split. Both branches pass it to CalculateFee for the
        // header's fee column.
        ArrayList rateEntries = new ArrayList();
        foreach (DataRow row in lines.Rows)
        {
            var entry = default(CommissionCalculator.RateEntry);
            entry.ItemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            entry.GroupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
            entry.Amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
            rateEntries.Add(entry);
        }
        // New mode: this branch inserts the header, inserts every grid line, posts all related
        // entries in one batch, and executes it.
        if (this.formMode == BeepPlayer.EditMode.New)
        {
            // When the number, compared in upper case, equals a particular table string,
            // LoadTextFromSource refills the number control and number is read again. Every
            // statement below then uses the refreshed value, not the text the user typed.
            if (this.documentNumber.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                this.LoadTextFromSource();
                number = this.documentNumber.Text.Trim();
            }
            // The number must not already exist in either the accountCode table or the statusKey
            // table. CheckExists returning 1 means found and stops the save, while any other
            // status lets it continue.
            status = this.dataAccess.CheckExists(this.accountCode, StringTable.GetString2(-1716777434), number);
            if (status == 1)
            {
                message = string.Format(StringTable.GetString2(-1716760264), number);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.documentNumber.Focus();
                return result;
            }
            status = this.dataAccess.CheckExists(this.statusKey, StringTable.GetString2(-1716777434), number);
            if (status == 1)
            {
                message = string.Format(StringTable.GetString2(-1716760264), number);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.documentNumber.Focus();
                return result;
            }
            // When the date control is editable, entryTime takes the chosen day and the current
            // clock time. For example, a picked day saved at 14:05:30 gives that day at 14:05:30.
            // When the control is read-only, the calculator supplies the server time instead.
            if (!this.documentDate2.Properties.ReadOnly)
            {
                entryTime = new DateTime(this.documentDate2.DateTime.Year, this.documentDate2.DateTime.Month, this.documentDate2.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            }
            else
            {
                entryTime = this.calculator.GetServerTime();
            }
            // BuildDeadlineMessage checks detailsTable against entryTime, and any non-empty text
            // aborts the save. The text always goes to resultMessage, but the message box appears
            // only when interactive.
            if (BeepPlayer.HasRows(lines))
            {
                string linesError = this.auditLog.BuildDeadlineMessage(this.detailsTable, entryTime);
                if (linesError != string.Empty)
                {
                    message = linesError;
                    resultMessage = message;
                    if (interactive)
                    {
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return result;
                }
            }
            // FindEarlierEntry is asked about searchText, entryTime and the fiscal year. Any
            // non-empty answer aborts the save in the same way as the deadline check, so entryTime
            // must already be final at this point.
            message = this.auditLog.FindEarlierEntry(this.searchText, entryTime, this.fiscalYear);
            if (message != string.Empty)
            {
                resultMessage = message;
                if (interactive)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return result;
            }

            // BeginBatch opens the batch that every statement and posting below joins. The header
            // insert is the first statement. Optional columns are added only when their source is
            // non-blank, so blank values leave those columns out of the insert entirely.
            var query = new QueryBuilder2();
            query.BeginBatch();
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, this.accountCode);
            query.AddValue(StringTable.GetString2(-1716777434), number);
            query.AddValue(StringTable.GetString2(-1716760337), this.referenceEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717064565), this.typeComboBox.EditValue);
            query.AddValue(StringTable.GetString2(-1716756087), entryTime);
            query.AddValue(StringTable.GetString2(-1716776633), this.fiscalYear);
            query.AddValue(StringTable.GetString2(-1716760423), this.customerLookup.EditValue);
            if (!Convert.ToString(this.currencyLookup.EditValue).Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1717054115), this.currencyLookup.EditValue);
            }
            if (!this.secondFormula.Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1717567434), this.secondFormula);
            }
            if (!this.selectedUnit.Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1717567451), this.selectedUnit);
            }
            if (!this.fourthFormula.Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1717567468), this.fourthFormula);
            }
            query.AddValue(StringTable.GetString2(-1716777607), this.currencyBox.EditValue);
            query.AddValue(StringTable.GetString2(-1716760370), this.openingEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716756119), this.noteEdit.EditValue.ToString());
            query.AddValue(StringTable.GetString2(-1717060414), this.openingBalance);
            query.AddValue(StringTable.GetString2(-1717060430), this.closingBalance);
            query.AddValue(StringTable.GetString2(-1716746545), this.grossAmountEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717077305), this.baseEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716904767), this.deductionEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716697616), this.bonusEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717060453), this.adjustmentEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717060469), this.grossEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716760410), this.currencyEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            query.AddValue(StringTable.GetString2(-1717060486), this.customerCode);
            query.AddValue(StringTable.GetString2(-1717060521), this.customerName);
            query.AddValue(StringTable.GetString2(-1717060537), this.addressLine);
            query.AddValue(StringTable.GetString2(-1717060557), this.cityName);
            query.AddValue(StringTable.GetString2(-1717060573), this.postCode);
            query.AddValue(StringTable.GetString2(-1716985832), this.countryName);
            query.AddValue(StringTable.GetString2(-1717567485), this.phoneNumber);
            query.AddValue(StringTable.GetString2(-1717566477), this.emailAddress);
            query.AddValue(StringTable.GetString2(-1717060591), this.taxNumber);
            query.AddValue(StringTable.GetString2(-1717090903), this.paidEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717060595), this.creditEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716985780), this.balanceEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717566712), this.chargeOne);
            query.AddValue(StringTable.GetString2(-1717566726), this.chargeTwo);
            query.AddValue(StringTable.GetString2(-1717566740), this.chargeThree);
            query.AddValue(StringTable.GetString2(-1717566754), this.balanceAmount);
            query.AddValue(StringTable.GetString2(-1717090896), this.calculationMethod);
            query.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            // Each header row records the machine name that saved it, taken from
            // BeepPlayer.GetMachineName.
            query.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
            // The fee from CalculateFee is stored negated; for example, a fee of 12.50 is written
            // as -12.50. It is computed from entryTime, the customer value, gross and rateEntries.
            query.AddValue(StringTable.GetString2(-1716533569), this.exportHelper.CalculateFee(entryTime, this.customerLookup.EditValue.ToString(), Convert.ToDecimal(this.grossEdit.EditValue), rateEntries) * -1m);
            query.AddValue(StringTable.GetString2(-1716816828), this.amountEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716553848), this.modeCombo.EditValue);
            if (!this.codeEdit.Text.Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1717071077), this.codeEdit.Text);
            }
            query.AddValue(StringTable.GetString2(-1717140042), this.vendorKey);
            // The fixed-price column is always written: the text when present, otherwise an
            // explicit null.
            if (!string.IsNullOrEmpty(this.fixedPriceText))
            {
                query.AddValue(StringTable.GetString2(-1716606390), this.fixedPriceText);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716606390), null);
            }
            // The authorizing user is written only when authorizedUser holds a value.
            if (!string.IsNullOrEmpty(this.authorizedUser))
            {
                query.AddValue(StringTable.GetString2(-1716760453), this.authorizedUser);
            }
            // AddToBatch closes the header statement. Each BeginStatement, AddValue and AddToBatch
            // sequence forms one queued statement, and the helpers that take query by ref append
            // their own statements in the same way.
            query.AddToBatch();
            if (!this.isClosing)
            {
                BeepPlayer.SetProgress(20);
            }
            // Each grid row becomes one insert into primaryLedgerCode. Its key is number followed
            // by the row's own key text; for example, number INV7 and row key 003 give INV7003.
            // Deriving the key this way ties every stored line to its header.
            foreach (DataRow lineRow in lines.Rows)
            {
                string itemName = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]);
                string category = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]);
                decimal quantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]);
                string lineYear = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716776633)]);
                decimal lineAmount = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717022916)]);
                string lineKey = number + BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716777419)]);
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, this.primaryLedgerCode);
                query.AddValue(StringTable.GetString2(-1716777419), lineKey);
                query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToDateValue(lineRow[StringTable.GetString2(-1716760493)]));
                query.AddValue(StringTable.GetString2(-1716777434), number);
                query.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]));
                query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]));
                query.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717063421)]));
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]));
                query.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716684197)]));
                query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716738430)]));
                query.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]));
                // Each line row is stamped with DateTime.Now as it is built, not with entryTime.
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                query.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717063451)]));
                query.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]));
                query.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717079434)]));
                query.AddValue(StringTable.GetString2(-1717022916), lineAmount);
                query.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]));
                query.AddValue(StringTable.GetString2(-1717126622), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717126622)]));
                query.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(lineRow[StringTable.GetString2(-1716553971)]));
                query.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716605652)]));
                // A blank unit or price text in the row is stored as an explicit null rather than
                // an empty string.
                if (!string.IsNullOrEmpty(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)])))
                {
                    query.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
                }
                else
                {
                    query.AddValue(StringTable.GetString2(-1716606390), null);
                }
                query.AddToBatch();
                // netQuantity is the row's value minus GetReservedQuantity, which is computed from
                // the same value, another numeric column and the row's text column. For example,
                // 10 with a reserved quantity of 2 gives 8.
                decimal netQuantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]) - this.calculator.GetReservedQuantity(BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
                decimal enteredAmount = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]);
                decimal baseAmount = Convert.ToDecimal(this.baseEdit.EditValue);
                string batchLineKey = lineKey;
                // Standard mode posts the line through PostLine and the stock movement through
                // PostStock. Batch mode posts through PostBatchLine with the row's batch number.
                // In any other config mode only the line row is inserted.
                if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                {
                    this.calculator.PostLine(lineKey, number, entryTime, this.fiscalYear, this.typeComboBox.EditValue.ToString(),
                        BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]),
                        BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), netQuantity, enteredAmount, baseAmount,
                        lineAmount, ref query);
                    this.calculator.PostStock(itemName, this.typeComboBox.Text, category, quantity, lineAmount, lineYear, false, ref query);
                }
                else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Batch)
                {
                    string batchNumber = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]);
                    this.calculator.PostBatchLine(batchLineKey, number, batchNumber, entryTime, this.fiscalYear, this.typeComboBox.Text, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729135)]),
                        BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), netQuantity, enteredAmount, baseAmount, ref query);
                }
                processedCount++;
                if (!this.isClosing)
                {
                    // After each row, ReportProgress receives the total row count, the rows done
                    // so far, and the bounds 20 and 80.
                    BeepPlayer.ReportProgress(lines.Rows.Count, processedCount, 20, 80);
                }
            }
            // When the number differs from searchText, AppendRecordParams receives both the old
            // and the new number so their related records can be linked.
            if (!this.searchText.Equals(number))
            {
                this.connectionHelper.AppendRecordParams(this.searchText, number, ref query);
            }
            // Pending lines are appended first, then the opening balances for this number, and
            // both are added before the credit and voucher postings.
            this.PostPendingLines(ref query);
            this.PostOpeningBalances(ref query, number);
            // When isBusy is set, a non-zero credit is posted against the new number. The flag is
            // cleared before ExecuteBatch runs, so it is also false after a failed batch.
            if (this.isBusy.Equals(true))
            {
                if (Convert.ToDecimal(this.creditEdit.EditValue) != 0.00m)
                {
                    this.calculator.PostCredit(number, this.postCode, entryTime, this.fiscalYear, Convert.ToDecimal(this.creditEdit.EditValue), this.customerLookup.EditValue.ToString(), this.referenceEdit.EditValue.ToString(), StringTable.GetString2(-1717539646), ref query);
                }
                this.isBusy = false;
            }
            string noteText = this.noteEdit.Text;
            // Three voucher postings are made in a fixed order, each with its own pair of table
            // strings, and all of them use the note text and entryTime.
            this.PostVoucherLines(ref query, noteText, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), entryTime);
            this.PostVoucherLines(ref query, noteText, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767723), entryTime);
            this.PostVoucherLines(ref query, noteText, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767675), entryTime);
            if (!this.isClosing)
            {
                // PostSummary is left out while closing.
                this.PostSummary(ref query);
            }
            // PostTransactionEntries takes many groups of value, amount, kind text and 0, plus
            // lineCounter2 by ref, so it can advance the counter for the entries it writes.
            this.configReader.PostTransactionEntries(string.Empty, 0, string.Empty, ref this.lineCounter2, this.customerName, bonusAmount, StringTable.GetString2(-1716767675), 0, this.addressLine, adjustmentAmount, StringTable.GetString2(-1716767675), 0, this.calculationMethod, this.taxNumber, StringTable.GetString2(-1716767723), 0, this.customerCode, deductionAmount, StringTable.GetString2(-1716767723), 0, this.cityName, paidAmount, StringTable.GetString2(-1716767723), 0, this.countryName, balanceValue, StringTable.GetString2(-1716767723), 0, this.postCode, creditAmount, StringTable.GetString2(-1716767723), 0, string.Empty, 0, string.Empty, 0, string.Empty, 0, string.Empty, 0, this.contactPhone, adjustmentAmount, StringTable.GetString2(-1716767675), 0, null, 0, null, 0, number, StringTable.GetString2(-1716767587), entryTime,
                StringTable.GetString2(-1716778092), noteText, Convert.ToString(this.referenceEdit.EditValue), Convert.ToString(this.currencyBox.EditValue), Convert.ToDecimal(this.openingEdit.EditValue), LookupBinder.DefaultReportOptions, this.fiscalYear, ref query);
            // Before each DistributeAmount call the counter is moved on, so each call gets its own
            // line number after the transaction entries. Both calls receive chargeOne + chargeTwo
            // + chargeThree + balanceAmount; for example, 5 + 3 + 2 + 10 gives 20. The phoneNumber
            // call uses one kind string and the emailAddress call uses the other.
            this.lineCounter2++;
            this.configReader.DistributeAmount(this.phoneNumber, this.chargeOne + this.chargeTwo + this.chargeThree + this.balanceAmount, StringTable.GetString2(-1716767723), this.lineCounter2, number, StringTable.GetString2(-1716767587), entryTime, StringTable.GetString2(-1716778092), noteText, Convert.ToString(this.referenceEdit.EditValue), Convert.ToString(this.currencyBox.EditValue), Convert.ToDecimal(this.openingEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
            this.lineCounter2++;
            this.configReader.DistributeAmount(this.emailAddress, this.chargeOne + this.chargeTwo + this.chargeThree + this.balanceAmount, StringTable.GetString2(-1716767675), this.lineCounter2, number, StringTable.GetString2(-1716767587), entryTime, StringTable.GetString2(-1716778092), noteText, Convert.ToString(this.referenceEdit.EditValue), Convert.ToString(this.currencyBox.EditValue), Convert.ToDecimal(this.openingEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
            // Resetting the counter to 0 makes the next save start numbering from the beginning.
            this.lineCounter2 = 0;
            // Every statement queued above runs in this single call. Status 0 means success, and
            // errorText carries the failure text.
            status = query.ExecuteBatch(out errorText);
            query = null;
            if (status == 0)
            {
                if (!this.isClosing)
                {
                    // An Added audit entry is written only when not closing. It records the
                    // number, machine, scope, application version and authorizedUser.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, this.fiscalYear, StringTable.GetString2(-1717539657), string.Empty, number, EmptyMarker.AuditSeverity.Added, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.authorizedUser);
                }
                // In multi-user mode the session lock is updated with the new number given as both
                // the new and the previous value.
                if (Settings2.CurrentAppMode == Settings2.AppMode.MultiUser)
                {
                    var sessionState = new SessionState(SharedState.CurrentSession);
                    sessionState.UpdateLock(this.fiscalYear, this.formMode, number, number);
                }
                // Copying the saved number, type and date here gives the next Edit-mode save its
                // baseline for renaming, type-change and date-change checks.
                this.searchText = number;
                this.currencyCode = this.typeComboBox.Text;
                this.documentDate = this.documentDate2.DateTime;
                if (!this.isClosing)
                {
                    // LoadVoucher reloads the saved document from the stored number, and it is
                    // skipped while closing.
                    this.LoadVoucher(number);
                }
                // resultMessage gets the success text before the year reminder is added, so only
                // the message box shows the reminder.
                message = string.Format(StringTable.GetString2(-1716760528), number);
                resultMessage = message;
                if (interactive)
                {
                    if (!this.isClosing)
                    {
                        string reminder = this.auditLog.GetYearWarning(entryTime);
                        if (reminder != string.Empty)
                        {
                            message += reminder;
                        }
                    }
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The form switches to View mode. In this path CloseDependentForms is called even
                // while closing, whereas the Edit path calls it only when not closing.
                this.formMode = BeepPlayer.EditMode.View;
                this.ApplyModeState();
                this.CloseDependentForms();
                if (!this.isClosing)
                {
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                }
                result = 0;
            }
            else
            {
                // A batch status of -2 switches the form to Edit mode. Any failure returns 1, and
                // the failure is reported through ErrorReporter2.ShowError with the formatted
                // number and errorText, whether or not interactive is set.
                if (status == -2)
                {
                    this.formMode = BeepPlayer.EditMode.Edit;
                }
                result = 1;
                resultMessage = message;
                message = string.Format(StringTable.GetString2(-1717059689), number);
                ErrorReporter2.ShowError(message, errorText);
            }
        }
        else if (this.formMode == BeepPlayer.EditMode.Edit)
        {
            // Edit mode starts with the session lock for searchText. When CheckLock reports
            // Locked, the save stops with -1 and this method shows nothing itself.
            var lockState = new SessionState(SharedState.CurrentSession);
            if (lockState.CheckLock(this, this.fiscalYear, this.formMode, this.searchText) == SessionState.SessionMode.Locked)
            {
                return result;
            }
            // In Edit mode, the number that New mode treats as a cue for LoadTextFromSource is
            // refused instead.
            if (this.documentNumber.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                message = string.Format(StringTable.GetString2(-1716759609), number);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.documentNumber.Focus();
                return result;
            }
            // The document stored under searchText must still exist. When CheckExists returns 0,
            // the user is told, the form goes to Blank mode, and the save stops.
            status = this.dataAccess.CheckExists(this.accountCode, StringTable.GetString2(-1716777434), this.searchText);
            if (status == 0)
            {
                message = string.Format(StringTable.GetString2(-1716759656), this.searchText);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.formMode = BeepPlayer.EditMode.Blank;
                this.ApplyModeState();
                return result;
            }
            // Renaming: the new number must be free in both tables. When HasRows reports rows, the
            // rename is refused and the control text is put back to searchText.
            if (!number.Equals(this.searchText))
            {
                status = this.dataAccess.CheckExists(this.accountCode, StringTable.GetString2(-1716777434), number);
                if (status == 1)
                {
                    message = string.Format(StringTable.GetString2(-1716760264), number);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.documentNumber.Focus();
                    return result;
                }
                status = this.dataAccess.CheckExists(this.statusKey, StringTable.GetString2(-1716777434), number);
                if (status == 1)
                {
                    message = string.Format(StringTable.GetString2(-1716760264), number);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.documentNumber.Focus();
                    return result;
                }
                if (BeepPlayer.HasRows(lines))
                {
                    message = string.Format(StringTable.GetString2(-1717059717), number);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.documentNumber.Focus();
                    this.documentNumber.Text = this.searchText;
                    return result;
                }
            }
            // In Edit mode entryTime comes entirely from the date control, including its time of
            // day, instead of the clock or the server.
            entryTime = new DateTime(this.documentDate2.DateTime.Year, this.documentDate2.DateTime.Month, this.documentDate2.DateTime.Day, this.documentDate2.DateTime.Hour, this.documentDate2.DateTime.Minute, this.documentDate2.DateTime.Second);
            if (BeepPlayer.HasRows(lines))
            {
                string linesError = this.auditLog.BuildDeadlineMessage(this.detailsTable, entryTime);
                if (linesError != string.Empty)
                {
                    message = linesError;
                    resultMessage = message;
                    if (interactive)
                    {
                        MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return result;
                }
            }
            message = this.auditLog.FindEarlierEntry(this.searchText, entryTime, this.fiscalYear);
            if (message != string.Empty)
            {
                resultMessage = message;
                if (interactive)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return result;
            }

            // The header update mirrors the New-mode insert. The currency lookup column is set to
            // null when it is blank, so clearing it in the form also clears the stored value.
            var query = new QueryBuilder2();
            query.BeginBatch();
            query.BeginStatement(QueryBuilder2.QueryMode.Update, this.accountCode);
            query.AddValue(StringTable.GetString2(-1716777434), number);
            query.AddValue(StringTable.GetString2(-1716756087), entryTime);
            query.AddValue(StringTable.GetString2(-1716776633), this.fiscalYear);
            query.AddValue(StringTable.GetString2(-1716760423), this.customerLookup.EditValue);
            if (!Convert.ToString(this.currencyLookup.EditValue).Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1717054115), this.currencyLookup.EditValue);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1717054115), null);
            }
            if (!this.secondFormula.Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1717567434), this.secondFormula);
            }
            if (!this.selectedUnit.Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1717567451), this.selectedUnit);
            }
            if (!this.fourthFormula.Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1717567468), this.fourthFormula);
            }
            query.AddValue(StringTable.GetString2(-1716777607), this.currencyBox.EditValue);
            query.AddValue(StringTable.GetString2(-1716760370), this.openingEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717064565), this.typeComboBox.EditValue);
            query.AddValue(StringTable.GetString2(-1716756119), this.noteEdit.EditValue.ToString());
            query.AddValue(StringTable.GetString2(-1717060414), this.openingBalance);
            query.AddValue(StringTable.GetString2(-1717060430), this.closingBalance);
            query.AddValue(StringTable.GetString2(-1716746545), this.grossAmountEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717077305), this.baseEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716904767), this.deductionEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716697616), this.bonusEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717060453), this.adjustmentEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717060469), this.grossEdit.EditValue);
            // These two columns are refreshed only when not closing, so a save during close keeps
            // their stored values.
            if (!this.isClosing)
            {
                query.AddValue(StringTable.GetString2(-1716759777), this.currencyEdit.EditValue);
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            }
            query.AddValue(StringTable.GetString2(-1717060486), this.customerCode);
            query.AddValue(StringTable.GetString2(-1717060521), this.customerName);
            query.AddValue(StringTable.GetString2(-1717060537), this.addressLine);
            query.AddValue(StringTable.GetString2(-1717060557), this.cityName);
            query.AddValue(StringTable.GetString2(-1717060573), this.postCode);
            query.AddValue(StringTable.GetString2(-1716985832), this.countryName);
            query.AddValue(StringTable.GetString2(-1717567485), this.phoneNumber);
            query.AddValue(StringTable.GetString2(-1717566477), this.emailAddress);
            query.AddValue(StringTable.GetString2(-1717060591), this.taxNumber);
            query.AddValue(StringTable.GetString2(-1717090903), this.paidEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717060595), this.creditEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716985780), this.balanceEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1717566712), this.chargeOne);
            query.AddValue(StringTable.GetString2(-1717566726), this.chargeTwo);
            query.AddValue(StringTable.GetString2(-1717566740), this.chargeThree);
            query.AddValue(StringTable.GetString2(-1717566754), this.balanceAmount);
            query.AddValue(StringTable.GetString2(-1717090896), this.calculationMethod);
            // The fee column is recalculated only when neither printing nor closing; otherwise the
            // stored fee stays as it is.
            if (!this.isPrinting && !this.isClosing)
            {
                query.AddValue(StringTable.GetString2(-1716533569), this.exportHelper.CalculateFee(entryTime, this.customerLookup.EditValue.ToString(), Convert.ToDecimal(this.grossEdit.EditValue), rateEntries) * -1m);
            }
            query.AddValue(StringTable.GetString2(-1716816828), this.amountEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716553848), this.modeCombo.EditValue);
            if (!this.codeEdit.Text.Trim().Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1717071077), this.codeEdit.Text);
            }
            query.AddValue(StringTable.GetString2(-1717140042), this.vendorKey);
            if (!string.IsNullOrEmpty(this.fixedPriceText))
            {
                query.AddValue(StringTable.GetString2(-1716606390), this.fixedPriceText);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716606390), null);
            }
            if (!string.IsNullOrEmpty(this.authorizedUser))
            {
                query.AddValue(StringTable.GetString2(-1716760453), this.authorizedUser);
            }
            // The condition matches the header by searchText, the number as loaded, so a renamed
            // document updates its existing row while the new number goes into the number column.
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), this.searchText, string.Empty);
            query.AddToBatch();
            if (!this.isClosing)
            {
                BeepPlayer.SetProgress(20);
            }
            // Loads the stored lines for the number. Any non-zero result from Fill aborts the
            // edit before ExecuteBatch runs, so the update queued above is never executed.
            string savedLinesSql = StringTable.GetString2(-1717538391);
            DataTable savedLines = null;
            query.BeginStatement(QueryBuilder2.QueryMode.Select);
            query.SetSql(savedLinesSql);
            query.AddValue(StringTable.GetString2(-1716777434), this.searchText);
            if (query.Fill(ref savedLines) > 0)
            {
                return result;
            }
            // processedCount is reset before the line passes that follow.
            processedCount = 0;
            if (savedLines != null)
            {
                // Deletion pass: every stored line whose key is missing from the grid is reversed
                // and deleted. This pass must run before the second pass, which reads savedRow
                // values only for keys still present in the grid.
                foreach (DataRow savedRow in savedLines.Rows)
                {
                    string savedKey = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777419)]);
                    string savedYear = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716776633)]);
                    if (BeepPlayer.FindRowIndex(lines, StringTable.GetString2(-1716777419), savedKey) == -1)
                    {
                        // Supplier balances for the removed line are appended before its stock and
                        // posting reversals.
                        this.PostSupplierBalances(BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777419)]), ref query);
                        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                        {
                            // In Standard mode the stock movement is reversed by negating the
                            // stored quantity, so 4 becomes -4 under the old type in currencyCode,
                            // and then the line posting is removed.
                            this.calculator.PostStock(BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]), this.currencyCode, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]), -1m * BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]), savedYear, false, ref query);
                            this.calculator.RemoveLine(savedKey, number, this.amountKey, PriceCalculator2.PostingKind.Remove, ref query);
                        }
                        else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Batch)
                        {
                            // In Batch mode the net quantity is computed from the stored row in
                            // the same way as netQuantity, and RemoveBatchLine receives the stored
                            // code, item, amount, unit and entered value.
                            decimal removedQuantity = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716729315)]) - this.calculator.GetReservedQuantity(BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716729315)]), BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716553826)]), BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716606390)]));
                            decimal removedEntered = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716553792)]);
                            string removedUnit = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729196)]);
                            string removedItem = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729135)]);
                            decimal removedAmount = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716778572)]);
                            string removedCode = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1717071077)]);
                            this.calculator.RemoveBatchLine(removedCode, savedKey, number, this.currencyCode, removedItem, removedAmount, removedUnit, removedQuantity, removedEntered, ref query);
                        }
                        // The stored line row is deleted by key after its reversals have been
                        // queued.
                        query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.primaryLedgerCode);
                        query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), savedKey, string.Empty);
                        query.AddToBatch();
                    }
                }
            }
            // Second pass: each grid row is handled according to a status column compared against
            // three table strings. Rows matching none of them take the final branch. Progress is
            // reported for every row.
            if (savedLines != null)
            {
                processedCount = 0;
                foreach (DataRow lineRow in lines.Rows)
                {
                    string lineKey = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716777419)]);
                    // For a row matching the first status, the old values are read from the stored
                    // row with the same key and the whole line row is rewritten from the grid.
                    if (BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
                    {
                        DataRow savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineKey);
                        string oldItemName = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
                        string newItemName = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]);
                        string oldCategory = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
                        string newCategory = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]);
                        decimal oldQuantity = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
                        decimal newQuantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]);
                        string lineYear = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716776633)]);
                        decimal newAmount = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717022916)]);
                        decimal oldAmount = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]);
                        query.BeginStatement(QueryBuilder2.QueryMode.Update, this.primaryLedgerCode);
                        query.AddValue(StringTable.GetString2(-1716777419), lineKey);
                        query.AddValue(StringTable.GetString2(-1716777434), number);
                        query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToDateValue(lineRow[StringTable.GetString2(-1716760493)]));
                        query.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]));
                        query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]));
                        query.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717063421)]));
                        query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]));
                        query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]));
                        query.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716684197)]));
                        query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716738430)]));
                        query.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]));
                        query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        query.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717063451)]));
                        query.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]));
                        query.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717079434)]));
                        query.AddValue(StringTable.GetString2(-1717022916), newAmount);
                        query.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]));
                        query.AddValue(StringTable.GetString2(-1717126622), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717126622)]));
                        query.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(lineRow[StringTable.GetString2(-1716553971)]));
                        query.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716605652)]));
                        if (!string.IsNullOrEmpty(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)])))
                        {
                            query.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
                        }
                        else
                        {
                            query.AddValue(StringTable.GetString2(-1716606390), null);
                        }
                        query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineKey, string.Empty);
                        query.AddToBatch();
                        decimal netQuantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]) - this.calculator.GetReservedQuantity(BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
                        decimal enteredAmount = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]);
                        decimal baseAmount = Convert.ToDecimal(this.baseEdit.EditValue);
                        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                        {
                            // In Standard mode the posting is updated from the new values, and
                            // MoveStock receives the old item, old type, old category, negated old
                            // quantity and old amount together with the new type, category,
                            // quantity and amount.
                            this.calculator.UpdateLine(lineKey, number, entryTime, this.fiscalYear, this.typeComboBox.EditValue.ToString(),
                                BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]),
                                BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), netQuantity, enteredAmount, baseAmount, newAmount, ref query);
                            this.calculator.MoveStock(oldItemName, this.currencyCode, oldCategory, -1m * oldQuantity, oldAmount, this.typeComboBox.Text, newCategory, newQuantity, newAmount, lineYear, false, ref query);
                        }
                        else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Batch)
                        {
                            // In Batch mode UpdateBatchLine receives the old and new quantity,
                            // category, net quantity and entered value, with the net quantities
                            // computed as in netQuantity.
                            decimal oldNetQuantity = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716729579)]) - this.calculator.GetReservedQuantity(BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
                            decimal oldEntered = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716553792)]);
                            decimal newNetQuantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]) - this.calculator.GetReservedQuantity(BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
                            decimal newEntered = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]);
                            string lineCode = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]);
                            this.calculator.UpdateBatchLine(lineKey, number, lineCode, newItemName, this.currencyCode, oldQuantity, oldCategory, oldNetQuantity, oldEntered, this.typeComboBox.Text, newQuantity, newCategory, newNetQuantity, newEntered, ref query);
                        }
                    }
                    else if (BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        // For a row matching the second status, the row is inserted as in New
                        // mode, with its key built as number followed by the row key, and then
                        // posted.
                        string itemName = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]);
                        string category = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]);
                        decimal quantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]);
                        string lineYear = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716776633)]);
                        decimal lineAmount = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717022916)]);
                        string newLineKey = number + BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716777419)]);
                        query.BeginStatement(QueryBuilder2.QueryMode.Insert, this.primaryLedgerCode);
                        query.AddValue(StringTable.GetString2(-1716777419), newLineKey);
                        query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToDateValue(lineRow[StringTable.GetString2(-1716760493)]));
                        query.AddValue(StringTable.GetString2(-1716777434), number);
                        query.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]));
                        query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]));
                        query.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717063421)]));
                        query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]));
                        query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]));
                        query.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716684197)]));
                        query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716738430)]));
                        query.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]));
                        query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        query.AddValue(StringTable.GetString2(-1717063451), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717063451)]));
                        query.AddValue(StringTable.GetString2(-1717148736), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]));
                        query.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717079434)]));
                        query.AddValue(StringTable.GetString2(-1717022916), lineAmount);
                        query.AddValue(StringTable.GetString2(-1717126374), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]));
                        query.AddValue(StringTable.GetString2(-1717126622), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717126622)]));
                        query.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToBool(lineRow[StringTable.GetString2(-1716553971)]));
                        query.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716605652)]));
                        if (!string.IsNullOrEmpty(BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)])))
                        {
                            query.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
                        }
                        else
                        {
                            query.AddValue(StringTable.GetString2(-1716606390), null);
                        }
                        query.AddToBatch();
                        decimal netQuantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]) - this.calculator.GetReservedQuantity(BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
                        decimal enteredAmount = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]);
                        decimal baseAmount = Convert.ToDecimal(this.baseEdit.EditValue);
                        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                        {
                            this.calculator.PostLine(newLineKey, number, entryTime, this.fiscalYear, this.typeComboBox.EditValue.ToString(),
                                BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]),
                                BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), netQuantity, enteredAmount, baseAmount, lineAmount, ref query);
                            this.calculator.PostStock(itemName, this.typeComboBox.Text, category, quantity, lineAmount, lineYear, false, ref query);
                        }
                        else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Batch)
                        {
                            string batchLineKey = newLineKey;
                            this.calculator.PostBatchLine(batchLineKey, number, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]), entryTime, this.fiscalYear, this.typeComboBox.Text, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729135)]),
                                BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), netQuantity, enteredAmount, baseAmount, ref query);
                        }
                    }
                    else if (BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717126356)))
                    {
                        // For a row matching the third status, no row statement is queued, only
                        // postings. In Standard mode PostLine receives the raw quantity column
                        // rather than a net value, while Batch mode computes the net quantity
                        // first.
                        decimal lineAmount = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717022916)]);
                        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                        {
                            this.calculator.PostLine(lineKey, number, entryTime, this.fiscalYear, this.typeComboBox.EditValue.ToString(),
                                BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]),
                                BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]),
                                BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]), Convert.ToDecimal(this.baseEdit.EditValue), lineAmount, ref query);
                        }
                        else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Batch)
                        {
                            decimal netQuantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]) - this.calculator.GetReservedQuantity(BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716554711)]));
                            decimal enteredAmount = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]);
                            decimal baseAmount = Convert.ToDecimal(this.baseEdit.EditValue);
                            string lineCode = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717148736)]);
                            this.calculator.PostBatchLine(lineKey, number, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1717126374)]), entryTime, this.fiscalYear, this.typeComboBox.Text, BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729135)]),
                                BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), netQuantity, enteredAmount, baseAmount, ref query);
                        }
                    }
                    else
                    {
                        // Rows matching none of the three statuses get only their key and date
                        // column rewritten, then conditional stock and posting updates.
                        DataRow savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineKey);
                        string lineKind = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716606064)]);
                        string oldItemName = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
                        string oldCategory = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
                        string newCategory = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]);
                        decimal oldQuantity = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
                        decimal newQuantity = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]);
                        string lineYear = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716776633)]);
                        decimal newAmount = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1717022916)]);
                        decimal oldAmount = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]);
                        query.BeginStatement(QueryBuilder2.QueryMode.Update, this.primaryLedgerCode);
                        query.AddValue(StringTable.GetString2(-1716777419), lineKey);
                        query.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToDateValue(lineRow[StringTable.GetString2(-1716760493)]));
                        query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineKey, string.Empty);
                        query.AddToBatch();
                        // The stock is moved only when the type has changed since the last load or
                        // save, which is currencyCode compared with the combo text.
                        if (!this.currencyCode.Equals(this.typeComboBox.Text))
                        {
                            this.calculator.MoveStock(oldItemName, this.currencyCode, oldCategory, -1m * oldQuantity, oldAmount, this.typeComboBox.Text, newCategory, newQuantity, newAmount, lineYear, false, ref query);
                        }
                        // The posting is refreshed only when the date or the number has changed
                        // since the last load or save. It also requires Standard mode and a row
                        // kind equal to a particular table string.
                        if (!this.documentDate.Equals(this.documentDate2.DateTime) || !this.searchText.Equals(this.documentNumber.Text))
                        {
                            if (lineKind.Equals(StringTable.GetString2(-1716767579)) && Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                            {
                                this.calculator.UpdateLine(lineKey, number, entryTime, this.fiscalYear, this.typeComboBox.EditValue.ToString(),
                                    BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716760397)]),
                                    BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729448)]), BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716729579)]),
                                    BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716553792)]), Convert.ToDecimal(this.baseEdit.EditValue), newAmount, ref query);
                            }
                        }
                    }
                    processedCount++;
                    if (!this.isClosing)
                    {
                        BeepPlayer.ReportProgress(lines.Rows.Count, processedCount, 20, 80);
                    }
                }
            }
            // After the line passes, the trailing steps match New mode. The differences are that
            // the old credit is removed first and an audit record is added for searchText.
            savedLines = null;
            if (!this.searchText.Equals(number))
            {
                this.connectionHelper.AppendRecordParams(this.searchText, number, ref query);
            }
            this.PostPendingLines(ref query);
            this.PostOpeningBalances(ref query, number);
            if (this.isBusy.Equals(true))
            {
                // When isBusy is set, the credit stored under the old number is removed before any
                // non-zero credit is posted under the new number, so a renamed document does not
                // keep both.
                this.calculator.RemoveCredit(this.searchText, this.fiscalYear, ref query);
                if (Convert.ToDecimal(this.creditEdit.EditValue) != 0.00m)
                {
                    this.calculator.PostCredit(number, this.postCode, entryTime, this.fiscalYear, Convert.ToDecimal(this.creditEdit.EditValue), this.customerLookup.EditValue.ToString(), this.referenceEdit.EditValue.ToString(), StringTable.GetString2(-1717539646), ref query);
                }
                this.isBusy = false;
            }
            if (!this.isClosing)
            {
                // Progress is set to 100 before the batch runs, and again after a successful save.
                BeepPlayer.SetProgress(100);
            }
            // WriteSimpleAuditRecord is queued for searchText, the number as loaded.
            this.configReader.WriteSimpleAuditRecord(this.searchText, ref query);
            string noteText = this.noteEdit.Text;
            this.PostVoucherLines(ref query, noteText, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), entryTime);
            this.PostVoucherLines(ref query, noteText, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767723), entryTime);
            this.PostVoucherLines(ref query, noteText, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767675), entryTime);
            if (!this.isClosing)
            {
                this.PostSummary(ref query);
            }
            // The transaction entries and the two amount distributions follow the same counter
            // sequence as in New mode: the counter is passed by ref, incremented before each
            // DistributeAmount, and reset to 0 afterwards.
            this.configReader.PostTransactionEntries(string.Empty, 0, string.Empty, ref this.lineCounter2, this.customerName, bonusAmount, StringTable.GetString2(-1716767675), 0, this.addressLine, adjustmentAmount, StringTable.GetString2(-1716767675), 0, this.calculationMethod, this.taxNumber, StringTable.GetString2(-1716767723), 0, this.customerCode, deductionAmount, StringTable.GetString2(-1716767723), 0, this.cityName, paidAmount, StringTable.GetString2(-1716767723), 0, this.countryName, balanceValue, StringTable.GetString2(-1716767723), 0, this.postCode, creditAmount, StringTable.GetString2(-1716767723), 0, string.Empty, 0, string.Empty, 0, string.Empty, 0, string.Empty, 0, this.contactPhone, adjustmentAmount, StringTable.GetString2(-1716767675), 0, null, 0, null, 0, number, StringTable.GetString2(-1716767587), entryTime,
                StringTable.GetString2(-1716778092), noteText, Convert.ToString(this.referenceEdit.EditValue), Convert.ToString(this.currencyBox.EditValue), Convert.ToDecimal(this.openingEdit.EditValue), LookupBinder.DefaultReportOptions, this.fiscalYear, ref query);
            this.lineCounter2++;
            this.configReader.DistributeAmount(this.phoneNumber, this.chargeOne + this.chargeTwo + this.chargeThree + this.balanceAmount, StringTable.GetString2(-1716767723), this.lineCounter2, number, StringTable.GetString2(-1716767587), entryTime, StringTable.GetString2(-1716778092), noteText, Convert.ToString(this.referenceEdit.EditValue), Convert.ToString(this.currencyBox.EditValue), Convert.ToDecimal(this.openingEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
            this.lineCounter2++;
            this.configReader.DistributeAmount(this.emailAddress, this.chargeOne + this.chargeTwo + this.chargeThree + this.balanceAmount, StringTable.GetString2(-1716767675), this.lineCounter2, number, StringTable.GetString2(-1716767587), entryTime, StringTable.GetString2(-1716778092), noteText, Convert.ToString(this.referenceEdit.EditValue), Convert.ToString(this.currencyBox.EditValue), Convert.ToDecimal(this.openingEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
            this.lineCounter2 = 0;
            // One ExecuteBatch call runs the header update, every line change and all postings
            // together.
            status = query.ExecuteBatch(out errorText);
            query = null;
            if (status == 0)
            {
                if (!this.isClosing)
                {
                    // A Modified audit entry is written only when not closing.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, this.fiscalYear, StringTable.GetString2(-1717538950), string.Empty, number, EmptyMarker.AuditSeverity.Modified, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.authorizedUser);
                }
                if (Settings2.CurrentAppMode == Settings2.AppMode.MultiUser)
                {
                    // The lock update must come before searchText is reassigned below, because it
                    // passes the old number alongside the new one.
                    lockState.UpdateLock(this.fiscalYear, this.formMode, number, this.searchText);
                }
                this.searchText = number;
                this.currencyCode = this.typeComboBox.Text;
                this.documentDate = this.documentDate2.DateTime;
                if (!this.isClosing)
                {
                    this.LoadVoucher(number);
                }
                message = string.Format(StringTable.GetString2(-1716760528), number);
                resultMessage = message;
                if (interactive)
                {
                    if (!this.isClosing)
                    {
                        string reminder = this.auditLog.GetYearWarning(entryTime);
                        if (reminder != string.Empty)
                        {
                            message += reminder;
                        }
                    }
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (!this.isClosing && Settings2.CurrentConfigMode == Settings2.ConfigMode.Standard)
                {
                    // After a successful Standard-mode save that is not during close, a StepRunner
                    // is started with amountKey, the number control text and this form.
                    var runner = new StepRunner(this.amountKey, this.documentNumber.Text, this);
                    runner.Start();
                }
                this.formMode = BeepPlayer.EditMode.View;
                this.ApplyModeState();
                if (!this.isClosing)
                {
                    this.CloseDependentForms();
                }
                if (!this.isClosing)
                {
                    BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                }
                result = 0;
                if (!this.isClosing)
                {
                    BeepPlayer.SetProgress(100);
                }
            }
            else
            {
                // On failure, resultMessage gets errorText rather than the formatted message,
                // ShowError appears only when interactive, and the form stays in Edit mode.
                result = 1;
                message = string.Format(StringTable.GetString2(-1717059689), number);
                resultMessage = errorText;
                if (interactive)
                {
                    ErrorReporter2.ShowError(message, errorText);
                }
            }
        }
        // Both branches reach this shared return. If formMode is neither New nor Edit, no
        // statement is built and -1 is returned.
        return result;
    }
}
