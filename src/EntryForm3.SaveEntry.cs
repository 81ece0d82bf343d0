/*
 * Saves the entry form's document by running checks on permissions, header fields, account codes,
 * the line grid and the component amounts. It then collects the header, line, stock, payment and
 * ledger statements in one QueryBuilder2 and runs them with a single ExecuteBatch call. In New
 * mode it inserts a header and one line per grid row. In Edit mode it reads the stored lines for
 * currentFile, deletes those no longer in the grid, and updates, inserts or re-sequences the rest
 * according to each row's state column. Helpers such as SaveContactInfo, PostLines,
 * AddLedgerEntry, SaveDiscounts and the documentLoader and priceCalculator methods take the
 * builder by ref and append to it, so they must run before ExecuteBatch. The method returns -1
 * when a check stops the save, 0 when the batch succeeds and 1 when it fails, and updates the form
 * fields currentFile, lineReference, createdAt, dataLoaded, selectedIndex and hasChanges2 that
 * carry state between saves.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

    public sealed partial class EntryForm3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// showErrors gates only some boxes: the deadline check, the year warning, the batch error
        /// box and whatever ValidateDateNotBeforeMonth does with it. Most validation boxes below
        /// are shown whatever its value. showSuccess gates only the final confirmation box. The
        /// isCopy field changes the flow in many places: progress, status text, audit records and
        /// several checks are skipped when it is set. Callers should treat -1 as "stopped before
        /// any statement ran", 0 as committed and 1 as a failed batch.
        /// </summary>
        private int SaveEntry(bool showErrors, bool showSuccess, out string message)
        {
            // The out parameter has to be assigned before the first return. Most early exits below
            // leave it empty, so a caller cannot rely on message to explain a -1. Only the date
            // check, the deadline checks, the copy-mode component check and the reserved-reference
            // check in Edit mode fill it.
            message = string.Empty;
            QueryBuilder2 updateQuery, insertQuery;
            string notice, lineTag, termsText, infoText;
            // result stays -1 through every validation exit and through the PostLines and lock
            // exits. It becomes 0 or 1 only after ExecuteBatch has returned, or stays -1 when
            // formMode is neither New nor Edit.
            int result = -1;
            string errorText = string.Empty;
            // The averageCost field is cleared at the start of every attempt, before any check, so
            // even a refused save leaves it at zero.
            averageCost = default(decimal);

            // The Edit-mode access check runs only when userRole differs from one fixed string and
            // neither isCopy nor isCopyMode is set. Because of the short-circuit, HasAccess writes
            // its out value into the caption field only when it is actually called. caption is
            // later written to the header when it is non-empty.
            if (formMode == BeepPlayer.EditMode.Edit && !userRole.Equals(StringTable.GetString2(-1717541662)) && !isCopy && !isCopyMode && !accessChecker.HasAccess(StringTable.GetString2(-1717558524), Bootstrapper.AccessLevel.Edit, true, out caption))
            {
                return result;
            }
            // This second permission check runs in every mode, copies included, against the
            // confirmText table and defaultOwner. A refusal returns -1 without setting message or
            // showing a box from this method.
            if (!new AccessChecker(SharedState.CurrentSession, suppressEvents).IsAllowedWithContext(confirmText, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), defaultOwner))
            {
                return result;
            }
            // ResetLayout runs only after both permission checks pass and before any field is
            // validated, so a save refused by a field check still leaves the layout reset.
            ResetLayout();
            notice = string.Empty;
            // documentNo is the trimmed reference text captured once here. It becomes the key for
            // the header, the prefix of new line ids and the subject of every message. In New mode
            // it can be replaced after AssignNewNumber runs.
            string documentNo = referenceEdit.Text.Trim();
            // The date check comes first, so a date outside the allowed month stops the save
            // before the empty-reference and null-date checks below.
            if (!DataValidationHelpers.ValidateDateNotBeforeMonth(dateEdit.DateTime, showErrors, out message))
            {
                return result;
            }
            // A whitespace-only reference counts as empty because the comparison is made on the
            // trimmed text.
            if (referenceEdit.Text.Trim().Equals(string.Empty))
            {
                notice = StringTable.GetString2(-1716758850);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                referenceEdit.Focus();
                // documentNo is the trimmed text, which is empty on this path. For example, a
                // reference of three spaces is replaced by an empty value, so the box shows no
                // stray whitespace when the user starts typing.
                referenceEdit.EditValue = documentNo;
                return result;
            }
            // This check looks at EditValue rather than DateTime, so an editor that has been
            // cleared stops here with its own message.
            if (dateEdit.EditValue == null)
            {
                notice = StringTable.GetString2(-1716758887);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dateEdit.Focus();
                return result;
            }
            // Copies test the lookup's bound value converted to a string, while normal saves test
            // its displayed text. The same message and focus move are used either way.
            if (isCopy)
            {
                if (Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty))
                {
                    notice = StringTable.GetString2(-1717535378);
                    MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    customerLookUp.Focus();
                    return result;
                }
            }
            else if (customerLookUp.Text.Trim().Equals(string.Empty))
            {
                notice = StringTable.GetString2(-1717535378);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                customerLookUp.Focus();
                return result;
            }
            // categoryCombo must have a value. Its EditValue is written to the header and passed
            // as a string to every ledger posting further down.
            if (categoryCombo.EditValue == null)
            {
                notice = StringTable.GetString2(-1716760159);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                categoryCombo.Focus();
                return result;
            }
            // The grid's DataSource is cast explicitly. A null source falls into the message
            // below, and a source of any other type throws InvalidCastException rather than
            // returning -1.
            DataTable lineTable = (DataTable)gridControl.DataSource;
            if (lineTable == null)
            {
                notice = StringTable.GetString2(-1716746277);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
            // An empty table gets the same message as a missing one, so a document cannot be saved
            // without at least one line.
            if (lineTable.Rows.Count == 0)
            {
                notice = StringTable.GetString2(-1716746277);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
            // Copies skip all account-code checks. In Edit mode each code is checked only when it
            // is non-empty and differs from the value held since the last load or save, so
            // unchanged codes are not looked up again. In New mode the status code is always
            // checked and each detail code whenever it is non-empty.
            if (!isCopy)
            {
                if (formMode == BeepPlayer.EditMode.Edit)
                {
                    // lineReference holds the status text from the last load or save (it is set
                    // again after a successful batch). statusCombo.EditValue must be non-null
                    // here, since ToString is called on it directly.
                    if (lineReference != string.Empty && statusCombo.EditValue.ToString() != lineReference)
                    {
                        // The status code goes through HasMatchingRowAlt, while the detail codes
                        // below go through HasMatchingRow. The two lookups are not interchangeable
                        // when adding a new code field. A false result builds the message from two
                        // fixed strings around the code and stops with -1.
                        bool isActive = accountService.HasMatchingRowAlt(statusCombo.EditValue.ToString());
                        notice = string.Empty;
                        if (!isActive)
                        {
                            notice = StringTable.GetString2(-1717062732) + statusCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return result;
                        }
                    }
                    // The same pattern repeats for detailCode, detailGroup, detailRegion and
                    // detailZone against detailKeyOne to detailKeyFour. For example, if
                    // detailGroup is unchanged from detailKeyTwo, its lookup is skipped even when
                    // the account has since become invalid.
                    if (detailCode != string.Empty && detailKeyOne != detailCode)
                    {
                        bool isActive = accountService.HasMatchingRow(detailCode);
                        notice = string.Empty;
                        if (!isActive)
                        {
                            notice = StringTable.GetString2(-1717058765) + detailCode + StringTable.GetString2(-1717062794);
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return result;
                        }
                    }
                    if (detailGroup != string.Empty && detailKeyTwo != detailGroup)
                    {
                        bool isActive = accountService.HasMatchingRow(detailGroup);
                        notice = string.Empty;
                        if (!isActive)
                        {
                            notice = StringTable.GetString2(-1717058765) + detailGroup + StringTable.GetString2(-1717062794);
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return result;
                        }
                    }
                    if (detailRegion != string.Empty && detailKeyThree != detailRegion)
                    {
                        bool isActive = accountService.HasMatchingRow(detailRegion);
                        notice = string.Empty;
                        if (!isActive)
                        {
                            notice = StringTable.GetString2(-1717058765) + detailRegion + StringTable.GetString2(-1717062794);
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return result;
                        }
                    }
                    if (detailZone != string.Empty && detailKeyFour != detailZone)
                    {
                        bool isActive = accountService.HasMatchingRow(detailZone);
                        notice = string.Empty;
                        if (!isActive)
                        {
                            notice = StringTable.GetString2(-1717058765) + detailZone + StringTable.GetString2(-1717062794);
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return result;
                        }
                    }
                }
                else
                {
                    // A new document always has its status code looked up, with no comparison
                    // against lineReference, because nothing has been saved yet to compare with.
                    bool statusActive = accountService.HasMatchingRowAlt(statusCombo.EditValue.ToString());
                    notice = string.Empty;
                    if (!statusActive)
                    {
                        notice = StringTable.GetString2(-1717062732) + statusCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
                        MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return result;
                    }
                    // Empty detail codes are allowed for new documents and are simply left out of
                    // the header insert further down.
                    if (detailCode != string.Empty)
                    {
                        bool isActive = accountService.HasMatchingRow(detailCode);
                        notice = string.Empty;
                        if (!isActive)
                        {
                            notice = StringTable.GetString2(-1717058765) + detailCode + StringTable.GetString2(-1717062794);
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return result;
                        }
                    }
                    if (detailGroup != string.Empty)
                    {
                        bool isActive = accountService.HasMatchingRow(detailGroup);
                        notice = string.Empty;
                        if (!isActive)
                        {
                            notice = StringTable.GetString2(-1717058765) + detailGroup + StringTable.GetString2(-1717062794);
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return result;
                        }
                    }
                    if (detailRegion != string.Empty)
                    {
                        bool isActive = accountService.HasMatchingRow(detailRegion);
                        notice = string.Empty;
                        if (!isActive)
                        {
                            notice = StringTable.GetString2(-1717058765) + detailRegion + StringTable.GetString2(-1717062794);
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return result;
                        }
                    }
                    if (detailZone != string.Empty)
                    {
                        bool isActive = accountService.HasMatchingRow(detailZone);
                        notice = string.Empty;
                        if (!isActive)
                        {
                            notice = StringTable.GetString2(-1717058765) + detailZone + StringTable.GetString2(-1717062794);
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return result;
                        }
                    }
                }
            }
            // Progress is set to 10 after validation. Copies never touch the progress bar, which
            // keeps batch copy runs free of UI updates.
            if (!isCopy)
            {
                BeepPlayer.SetProgress(10);
            }
            decimal totalAmount = default(decimal);
            decimal discountAmount = default(decimal);
            decimal netAmount = default(decimal);
            decimal grossAmount = default(decimal);
            decimal reviewAmount = default(decimal);
            discountAmount = default(decimal);
            // Each amount is read with Convert.ToDecimal, which turns a null EditValue into 0 and
            // throws on text that is not a number. totalAmount is read twice, and both reads come
            // from amountEdit2. These locals feed the checks below and the ledger calls, while the
            // header stores the editors' raw EditValue.
            totalAmount = Convert.ToDecimal(amountEdit2.EditValue);
            discountAmount = Convert.ToDecimal(amountEdit3.EditValue);
            netAmount = Convert.ToDecimal(notesField.EditValue);
            grossAmount = Convert.ToDecimal(extraEdit.EditValue);
            reviewAmount = Convert.ToDecimal(memoField.EditValue);
            totalAmount = Convert.ToDecimal(amountEdit2.EditValue);
            // A negative total is refused here with its own message. A total of exactly zero
            // passes this check and is caught by the separate zero check further down.
            if (totalAmount < decimal.Zero)
            {
                notice = StringTable.GetString2(-1717062803);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
            // The five components 2 to 6 must not add up to more than the total. For example, a
            // total of 100 with components 30, 40, 0, 20 and 20 sums to 110 and is refused.
            if (componentAmount2 + componentAmount3 + componentAmount4 + componentAmount5 + componentAmount6 > totalAmount)
            {
                notice = StringTable.GetString2(-1717567227);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
            // When components 2 to 6 use up the whole total, componentAmount1 must be zero. For
            // example, a total of 100 with a component sum of 100 passes with componentAmount1 at
            // 0 but is refused with it at 5. This matches the prepaid calculation later, which
            // only takes what is left after componentAmount2.
            if (componentAmount2 + componentAmount3 + componentAmount4 + componentAmount5 + componentAmount6 == totalAmount && componentAmount1 > decimal.Zero)
            {
                notice = StringTable.GetString2(-1717567227);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
            if (!isCopy)
            {
                // The customer's limit comes from GetDecimalByCode. A limit of zero disables the
                // comparison, so componentAmount3 of 600 is refused against a limit of 500 but
                // allowed against a limit of 0.
                decimal creditLimit = accountService.GetDecimalByCode(customerLookUp.EditValue.ToString());
                if (componentAmount3 > creditLimit && creditLimit != decimal.Zero)
                {
                    notice = StringTable.GetString2(-1717567307);
                    MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return result;
                }
                // Only a positive componentAmount3 is checked, using componentAmount3 minus
                // costAmount. For example, 300 minus 100 passes 200. Any result of 0 or more from
                // ValidateLimits stops the save with -1 and no box from this method.
                if (componentAmount3 > decimal.Zero)
                {
                    decimal creditAmount = componentAmount3 - costAmount;
                    if (auditLog.ValidateLimits(customerLookUp.EditValue.ToString(), creditAmount) >= 0)
                    {
                        return result;
                    }
                }
            }
            // Negative totals were already refused above, so this only catches a total of exactly
            // zero. A zero total with positive components is refused earlier by the component-sum
            // check, which uses a different message.
            if (totalAmount <= decimal.Zero)
            {
                notice = StringTable.GetString2(-1717535433);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
            // The total must not exceed the roundingAmount field. Equal values pass.
            if (totalAmount > roundingAmount)
            {
                notice = StringTable.GetString2(-1717062868);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
            // Copies skip this comparison. For normal saves, a balance for documentNo above
            // componentAmount3 stops the save.
            if (!isCopy && auditLog.GetBalance(documentNo) > componentAmount3)
            {
                notice = StringTable.GetString2(-1717063041);
                MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
            // Only a result of 1 stops the save, and any other value continues. In copy mode no
            // box is shown here, so the fixed text is put in message to give the caller a reason.
            int checkResult = ValidateComponents(false);
            if (checkResult == 1)
            {
                if (isCopy)
                {
                    notice = StringTable.GetString2(-1717060336);
                    message = notice;
                }
                return result;
            }
            // This default time is kept only when neither branch below replaces it. Both the New
            // and the Edit branch assign their own value before anything is written.
            DateTime documentTime = DateTime.Now;
            int rowIndex = 0;
            // rateEntries is built from every grid row before the mode branch so both branches can
            // pass it to CalculateFee. In Edit mode it is only used when neither isCopy nor
            // isCopyMode is set.
            ArrayList rateEntries = new ArrayList();
            foreach (DataRow lineRow in lineTable.Rows)
            {
                var entry = new CommissionCalculator.RateEntry();
                entry.ItemCode = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729436)]);
                entry.GroupCode = BeepPlayer.ToText(lineRow[StringTable.GetString2(-1716729196)]);
                entry.Amount = BeepPlayer.ToDecimal(lineRow[StringTable.GetString2(-1716778572)]);
                rateEntries.Add(entry);
            }
            // New branch: it checks uniqueness, fixes the document time, then queues the header
            // insert, one insert per line with its stock, serial or cost statements, the payment
            // and ledger postings, and finally runs the batch.
            if (formMode == BeepPlayer.EditMode.New)
            {
                // When the upper-cased reference equals one fixed string, AssignNewNumber is
                // called and the reference is read again, so the stored key is whatever
                // AssignNewNumber put into referenceEdit. Edit mode refuses this same string.
                if (referenceEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
                {
                    AssignNewNumber();
                    documentNo = referenceEdit.Text.Trim();
                }
                // The number must be free in both the confirmText and the warningText tables,
                // checked on the same key column. A result of 1 from either stops the save with
                // the same formatted message.
                if (dataAccess.CheckExists(confirmText, StringTable.GetString2(-1716777434), documentNo) == 1)
                {
                    notice = string.Format(StringTable.GetString2(-1716760264), documentNo);
                    MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    referenceEdit.Focus();
                    return result;
                }
                if (dataAccess.CheckExists(warningText, StringTable.GetString2(-1716777434), documentNo) == 1)
                {
                    notice = string.Format(StringTable.GetString2(-1716760264), documentNo);
                    MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    referenceEdit.Focus();
                    return result;
                }
                // An editable date keeps the chosen day but takes the hour, minute and second from
                // the local clock. A read-only date takes the whole value from
                // priceCalculator.GetServerTime.
                if (!dateEdit.Properties.ReadOnly)
                {
                    documentTime = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                }
                else
                {
                    documentTime = priceCalculator.GetServerTime();
                }
                // BuildDeadlineMessage is given componentTable and documentTime, and any non-empty
                // text blocks the save. The text is always put into message but shown only when
                // showErrors is set, so silent callers must read message.
                if (BeepPlayer.HasRows(lineTable))
                {
                    string periodError = accountService.BuildDeadlineMessage(componentTable, documentTime);
                    if (periodError != string.Empty)
                    {
                        notice = periodError;
                        message = notice;
                        if (showErrors)
                        {
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        return result;
                    }
                }
                // From here to ExecuteBatch, every statement is collected in insertQuery. An early
                // return in between, such as a failed PostLines, leaves the builder without its
                // ExecuteBatch call.
                insertQuery = new QueryBuilder2();
                insertQuery.BeginBatch();
                // The header insert goes to the confirmText table, the same table the uniqueness
                // check used, keyed by documentNo.
                insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, confirmText);
                insertQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
                insertQuery.AddValue(StringTable.GetString2(-1716760337), codeEdit2.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1717064565), statusCombo.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1716756087), documentTime);
                insertQuery.AddValue(StringTable.GetString2(-1716776633), defaultOwner);
                // In the insert, an empty customer, location, group, region or zone is left out of
                // the statement altogether. The Edit branch instead writes null for each of these
                // explicitly.
                if (!Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
                }
                if (!Convert.ToString(locationLookup.EditValue).Trim().Equals(string.Empty))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717054115), locationLookup.EditValue);
                }
                if (!detailGroup.Trim().Equals(string.Empty))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717567434), detailGroup);
                }
                if (!detailRegion.Trim().Equals(string.Empty))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717567451), detailRegion);
                }
                if (!detailZone.Trim().Equals(string.Empty))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717567468), detailZone);
                }
                insertQuery.AddValue(StringTable.GetString2(-1716777607), categoryCombo.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
                // descriptionEdit2.EditValue must be non-null, since ToString is called on it
                // directly. Its Text is also reused later as the description for every ledger
                // posting.
                insertQuery.AddValue(StringTable.GetString2(-1716756119), descriptionEdit2.EditValue.ToString());
                insertQuery.AddValue(StringTable.GetString2(-1717060414), marginAmount);
                insertQuery.AddValue(StringTable.GetString2(-1717060430), profitAmount);
                insertQuery.AddValue(StringTable.GetString2(-1716746545), baseEdit.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1717077305), percentEdit.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1716904767), amountEdit3.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1716697616), notesField.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1717060453), extraEdit.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1717060469), amountEdit2.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1716760410), addressField.EditValue);
                // This timestamp uses the local clock at queue time and is separate from
                // documentTime, which may come from the server.
                insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                insertQuery.AddValue(StringTable.GetString2(-1717060486), groupFilter);
                insertQuery.AddValue(StringTable.GetString2(-1717060521), pendingReference);
                insertQuery.AddValue(StringTable.GetString2(-1717060537), pendingTaxNumber);
                insertQuery.AddValue(StringTable.GetString2(-1717060557), currencyRate);
                insertQuery.AddValue(StringTable.GetString2(-1717060573), invoiceGroup);
                insertQuery.AddValue(StringTable.GetString2(-1716985832), pendingStatus);
                insertQuery.AddValue(StringTable.GetString2(-1717567485), detailKind);
                insertQuery.AddValue(StringTable.GetString2(-1717566477), pendingLocation);
                insertQuery.AddValue(StringTable.GetString2(-1717566481), pendingOwner);
                insertQuery.AddValue(StringTable.GetString2(-1717566497), ledgerCode);
                insertQuery.AddValue(StringTable.GetString2(-1717566526), accountCode);
                insertQuery.AddValue(StringTable.GetString2(-1717060591), paymentTerms);
                insertQuery.AddValue(StringTable.GetString2(-1717566543), exportFolder);
                insertQuery.AddValue(StringTable.GetString2(-1717090903), componentAmount1);
                insertQuery.AddValue(StringTable.GetString2(-1717060595), componentAmount2);
                insertQuery.AddValue(StringTable.GetString2(-1716985780), componentAmount3);
                insertQuery.AddValue(StringTable.GetString2(-1717566569), componentAmount4);
                insertQuery.AddValue(StringTable.GetString2(-1717566568), componentAmount5);
                insertQuery.AddValue(StringTable.GetString2(-1717566580), componentAmount6);
                // documentDate is stored with its time part removed by .Date.
                insertQuery.AddValue(StringTable.GetString2(-1717059605), documentDate.Date);
                // partCode, partGroup and partUnit are trimmed before the test, so they must be
                // non-null. A blank value is written as an explicit null rather than an empty
                // string, while partName, partDescription and partSource are written as they are.
                if (!partCode.Trim().Equals(string.Empty))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717566596), partCode);
                }
                else
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717566596), null);
                }
                if (!partGroup.Trim().Equals(string.Empty))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717566633), partGroup);
                }
                else
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717566633), null);
                }
                if (!partUnit.Trim().Equals(string.Empty))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717566651), partUnit);
                }
                else
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717566651), null);
                }
                insertQuery.AddValue(StringTable.GetString2(-1717566657), partName);
                insertQuery.AddValue(StringTable.GetString2(-1717566676), partDescription);
                insertQuery.AddValue(StringTable.GetString2(-1717566692), partSource);
                insertQuery.AddValue(StringTable.GetString2(-1717566712), baseAmountOne);
                insertQuery.AddValue(StringTable.GetString2(-1717566726), baseAmountTwo);
                insertQuery.AddValue(StringTable.GetString2(-1717566740), baseAmountThree);
                insertQuery.AddValue(StringTable.GetString2(-1717566754), balanceDue);
                insertQuery.AddValue(StringTable.GetString2(-1717090896), cancelPrompt);
                // The Remarks setting and the machine name are stamped on the header for every new
                // document.
                insertQuery.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
                insertQuery.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
                // The fee is computed at save time from documentTime, the customer, the converted
                // total and the rateEntries built from the grid. The customer EditValue must be
                // non-null here.
                insertQuery.AddValue(StringTable.GetString2(-1716533569), permissions.CalculateFee(documentTime, customerLookUp.EditValue.ToString(), Convert.ToDecimal(amountEdit2.EditValue), rateEntries));
                insertQuery.AddValue(StringTable.GetString2(-1716816828), amountEdit.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1716553848), modeCombo.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1716902398), pendingFilter);
                insertQuery.AddValue(StringTable.GetString2(-1717566784), pendingReference2);
                insertQuery.AddValue(StringTable.GetString2(-1716904786), memoField.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1716524861), codeEdit5.EditValue);
                insertQuery.AddValue(StringTable.GetString2(-1716903977), memo);
                insertQuery.AddValue(StringTable.GetString2(-1716903942), standardCost);
                insertQuery.AddValue(StringTable.GetString2(-1717077493), remarkText);
                // fallbackText and noteCombo.Text are written as null when null or empty, so the
                // stored column never holds an empty string from these two fields.
                if (!string.IsNullOrEmpty(fallbackText))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1716606390), fallbackText);
                }
                else
                {
                    insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
                }
                if (!string.IsNullOrEmpty(noteCombo.Text))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717554691), noteCombo.Text);
                }
                else
                {
                    insertQuery.AddValue(StringTable.GetString2(-1717554691), null);
                }
                // caption is added only when non-empty. It may hold the text set by HasAccess at
                // the start of this method.
                if (!string.IsNullOrEmpty(caption))
                {
                    insertQuery.AddValue(StringTable.GetString2(-1716760453), caption);
                }
                // AddToBatch closes the header statement. It has to come before SaveContactInfo
                // and the line inserts, which begin statements of their own on the same builder.
                insertQuery.AddToBatch();
                // SaveContactInfo is called only when isSaved equals true, with the customer key
                // and documentNo, and appends its statements to the same batch.
                if (isSaved.Equals(true))
                {
                    SaveContactInfo(customerLookUp.EditValue.ToString(), documentNo, ref insertQuery);
                }
                if (!isCopy)
                {
                    BeepPlayer.SetProgress(20);
                }
                // One insert is queued per grid row into the cancelText table, each followed by
                // the stock, serial or cost statements chosen by Settings2.StockMode.
                foreach (DataRow row in lineTable.Rows)
                {
                    string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                    string unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                    decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                    string ownerCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                    string trackingType = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                    // New line ids are documentNo followed by the row's own id text. For example,
                    // document "A10" with row id "3" gives "A103", the same form the Edit branch
                    // uses for added rows.
                    string lineId = documentNo + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    decimal unitCost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                    insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, cancelText);
                    insertQuery.AddValue(StringTable.GetString2(-1716777419), lineId);
                    insertQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
                    insertQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                    insertQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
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
                    insertQuery.AddValue(StringTable.GetString2(-1717538288), BeepPlayer.ToText(row[StringTable.GetString2(-1717538288)]));
                    insertQuery.AddValue(StringTable.GetString2(-1717538304), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717538304)]));
                    insertQuery.AddValue(StringTable.GetString2(-1717535248), BeepPlayer.ToText(row[StringTable.GetString2(-1717535248)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716558952), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716558952)]));
                    insertQuery.AddValue(StringTable.GetString2(-1717535264), BeepPlayer.ToText(row[StringTable.GetString2(-1717535264)]));
                    insertQuery.AddValue(StringTable.GetString2(-1717022916), unitCost);
                    insertQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(row[StringTable.GetString2(-1716553971)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                    // The value for this line column is read from a different grid column than the
                    // key it is written under, and is stored as null when the grid value is null
                    // or empty.
                    if (!string.IsNullOrEmpty(BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)])))
                    {
                        insertQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
                    }
                    else
                    {
                        insertQuery.AddValue(StringTable.GetString2(-1716606390), null);
                    }
                    insertQuery.AddValue(StringTable.GetString2(-1717565903), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717565903)]));
                    insertQuery.AddToBatch();
                    // In Default mode, each line gets a stock movement plus, when its tracking
                    // type equals one fixed string, a serial entry. In Costing mode it gets a cost
                    // entry instead. Any other mode writes no stock statements for the line.
                    if (Settings2.StockMode == Settings2.ConfigMode.Default)
                    {
                        // The quantity is passed negated, so a line of 5 units is passed as -5
                        // together with the current status text and the line's unit cost.
                        priceCalculator.AppendStockMovement(itemCode, statusCombo.Text, unitCode, -quantity, unitCost, ownerCode, true, ref insertQuery);
                        if (trackingType.Equals(StringTable.GetString2(-1716767579)))
                        {
                            priceCalculator.AppendSerialEntry(lineId, documentNo, documentTime, defaultOwner, ownerCode, statusCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), unitCost, ref insertQuery);
                        }
                    }
                    else if (Settings2.StockMode == Settings2.ConfigMode.Costing)
                    {
                        priceCalculator.AppendCostEntry(lineId, documentNo, statusCombo.Text, ownerCode, itemCode, quantity, unitCode, ref insertQuery);
                    }
                    rowIndex++;
                    if (!isCopy)
                    {
                        // Per-row progress is reported after progress was set to 20 above, using
                        // the row count and the running rowIndex. Copies skip it.
                        BeepPlayer.ReportProgress(lineTable.Rows.Count, rowIndex, 20, 80);
                    }
                }
                // When the form's currentFile differs from the number being saved,
                // AppendRecordParams receives the old and the new key. In New mode currentFile
                // still holds whatever the form last loaded or saved.
                if (!currentFile.Equals(documentNo))
                {
                    recordLocker.AppendRecordParams(currentFile, documentNo, ref insertQuery);
                }
                // A -1 from PostLines stops the save before ExecuteBatch, so none of the collected
                // statements are run and result stays -1.
                if (PostLines(ref insertQuery) == -1)
                {
                    return result;
                }
                // The payment entry is only written once per loaded payment state. dataLoaded is
                // cleared once the batch commits, so a later save does not add it again.
                if (dataLoaded)
                {
                    // A componentAmount2 of zero writes no payment entry even when dataLoaded is
                    // set.
                    if (componentAmount2 != decimal.Zero)
                    {
                        priceCalculator.AppendPaymentEntry(documentNo, invoiceGroup, documentTime, defaultOwner, componentAmount2, customerLookUp.EditValue.ToString(), codeEdit2.EditValue.ToString(), StringTable.GetString2(-1717535494), ref insertQuery);
                    }
                }
                // A second payment entry, keyed by documentNo plus a fixed suffix, is written only
                // for a positive standardCost with memo equal to one fixed string. The Edit branch
                // removes the entry under currentFile plus the same suffix, so the suffix must
                // stay in step in both places.
                if (standardCost > decimal.Zero && memo.Equals(StringTable.GetString2(-1716777903)))
                {
                    lineTag = documentNo + StringTable.GetString2(-1717566812);
                    priceCalculator.AppendPaymentEntry(lineTag, invoiceGroup, documentTime, defaultOwner, standardCost, customerLookUp.EditValue.ToString(), codeEdit2.EditValue.ToString(), StringTable.GetString2(-1717541648), ref insertQuery);
                }
                // When the mode text equals one fixed string, the discount is zeroed only for the
                // ledger postings below. The header already stored amountEdit3's raw value.
                if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    discountAmount = decimal.Zero;
                }
                decimal prepaidAmount = default(decimal);
                // prepaidAmount is the smaller of componentAmount1 and what the total leaves after
                // componentAmount2. For example, a total of 100 with componentAmount2 of 30 gives
                // 70 remaining. A componentAmount1 of 50 posts 50, while one of 90 posts 70. With
                // componentAmount1 at zero or below, it stays 0.
                if (componentAmount1 > decimal.Zero)
                {
                    if (totalAmount - componentAmount2 >= componentAmount1)
                    {
                        prepaidAmount = componentAmount1;
                    }
                    if (totalAmount - componentAmount2 < componentAmount1)
                    {
                        prepaidAmount = totalAmount - componentAmount2;
                    }
                }
                // The description text is taken once and passed to every ledger and audit call
                // below, so all postings of the document share it.
                termsText = descriptionEdit2.Text;
                // Four ledger entries are queued with fixed codes and one of two fixed side
                // strings each, all at documentTime and all on the same builder.
                AddLedgerEntry(ref insertQuery, termsText, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), documentTime);
                AddLedgerEntry(ref insertQuery, termsText, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767675), documentTime);
                AddLedgerEntry(ref insertQuery, termsText, StringTable.GetString2(-1716988399), StringTable.GetString2(-1716767723), documentTime);
                AddLedgerEntry(ref insertQuery, termsText, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767723), documentTime);
                if (!isCopy)
                {
                    // Discounts are written only for non-copy saves, and always after the ledger
                    // entries and before the transaction postings.
                    SaveDiscounts(ref insertQuery);
                }
                // PostTransactionEntries receives a run of field and amount groups, each with one
                // of the two fixed side strings (the last with an empty one) and a 0, plus the
                // document's number, time, description, codes and rate. selectedIndex is passed by
                // ref, so the call advances the shared counter the following postings continue
                // from.
                documentLoader.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref selectedIndex, pendingReference, netAmount, StringTable.GetString2(-1716767723), 0, pendingTaxNumber, grossAmount, StringTable.GetString2(-1716767675), 0, cancelPrompt, paymentTerms, StringTable.GetString2(-1716767723), 0, groupFilter, discountAmount, StringTable.GetString2(-1716767675), 0, currencyRate, prepaidAmount, StringTable.GetString2(-1716767675), 0, pendingStatus, componentAmount3, StringTable.GetString2(-1716767675), 0, pendingOwner, componentAmount4, StringTable.GetString2(-1716767675), 0, ledgerCode, componentAmount5, StringTable.GetString2(-1716767675), 0, invoiceGroup, componentAmount2, StringTable.GetString2(-1716767675), 0, pendingKind, grossAmount, StringTable.GetString2(-1716767723), 0, selectedStatus, grossAmount, string.Empty, 0, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, defaultOwner, ref insertQuery);
                lineTag = string.Empty;
                // selectedIndex is incremented before each DistributeAmount and WriteAuditRecord
                // call, so every posting of this document gets its own index following those used
                // by PostTransactionEntries.
                selectedIndex++;
                documentLoader.DistributeAmount(accountCode, componentAmount6, StringTable.GetString2(-1716767675), selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
                selectedIndex++;
                documentLoader.DistributeAmount(exportFolder, reviewAmount, StringTable.GetString2(-1716767723), selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
                selectedIndex++;
                // The same sum of baseAmountOne, baseAmountTwo, baseAmountThree and balanceDue is
                // posted to detailKind and pendingLocation with opposite side strings. For
                // example, 10, 20, 0 and 5 post 35 to each.
                documentLoader.DistributeAmount(detailKind, baseAmountOne + baseAmountTwo + baseAmountThree + balanceDue, StringTable.GetString2(-1716767675), selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
                selectedIndex++;
                documentLoader.DistributeAmount(pendingLocation, baseAmountOne + baseAmountTwo + baseAmountThree + balanceDue, StringTable.GetString2(-1716767723), selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
                // For a positive standardCost, two audit records form a pair: standardCost as
                // debit against currencyRate, then the same amount as credit against invoiceGroup
                // or remarkText, depending on which fixed memo value is set. With any other memo
                // value, nothing is written here.
                if (standardCost > decimal.Zero)
                {
                    if (memo.Equals(StringTable.GetString2(-1716777903)))
                    {
                        decimal debitAmount = default(decimal);
                        decimal creditAmount = default(decimal);
                        debitAmount = standardCost;
                        creditAmount = default(decimal);
                        lineTag = string.Empty;
                        // The tag is attached only when QueryFlagByCode reports the code as
                        // flagged. Otherwise the record carries an empty tag.
                        if (documentLoader.QueryFlagByCode(currencyRate))
                        {
                            lineTag = pendingTag;
                        }
                        selectedIndex++;
                        documentLoader.WriteAuditRecord(selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, currencyRate, StringTable.GetString2(-1716767675), debitAmount, creditAmount, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, lineTag, ref insertQuery);
                        debitAmount = default(decimal);
                        creditAmount = standardCost;
                        selectedIndex++;
                        lineTag = string.Empty;
                        if (documentLoader.QueryFlagByCode(invoiceGroup))
                        {
                            lineTag = pendingTag;
                        }
                        documentLoader.WriteAuditRecord(selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, invoiceGroup, StringTable.GetString2(-1716767723), debitAmount, creditAmount, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, lineTag, ref insertQuery);
                    }
                    else if (memo.Equals(StringTable.GetString2(-1716766739)))
                    {
                        // This memo value uses pendingFlag instead of pendingTag for the debit
                        // record. The credit record against remarkText always gets an empty tag.
                        decimal debitAmount = default(decimal);
                        decimal creditAmount = default(decimal);
                        debitAmount = standardCost;
                        creditAmount = default(decimal);
                        lineTag = string.Empty;
                        if (documentLoader.QueryFlagByCode(currencyRate))
                        {
                            lineTag = pendingFlag;
                        }
                        selectedIndex++;
                        documentLoader.WriteAuditRecord(selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, currencyRate, StringTable.GetString2(-1716767675), debitAmount, creditAmount, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, lineTag, ref insertQuery);
                        debitAmount = default(decimal);
                        creditAmount = standardCost;
                        selectedIndex++;
                        // For example, a standardCost of 40 writes 40 debit and 0 credit, then 0
                        // debit and 40 credit, so the pair balances.
                        documentLoader.WriteAuditRecord(selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, remarkText, StringTable.GetString2(-1716767723), debitAmount, creditAmount, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref insertQuery);
                    }
                }
                // selectedIndex is a field shared between saves, so it is reset here, before the
                // batch runs, and the next save starts numbering from 0 whether this one succeeds
                // or fails.
                selectedIndex = 0;
                // ExecuteBatch runs everything collected above. 0 means success, -2 is treated
                // specially below, and any other value is a failure with its text in errorText.
                int executeResult = insertQuery.ExecuteBatch(out errorText);
                insertQuery = null;
                if (executeResult == 0)
                {
                    if (!isCopy)
                    {
                        // Copies write no audit record. New documents are logged with Normal
                        // severity, where the Edit branch uses Changed.
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, defaultOwner, StringTable.GetString2(-1717535506), string.Empty, documentNo, EmptyMarker.AuditSeverity.Normal, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, caption);
                    }
                    if (Settings2.CurrentAppMode == Settings2.AppMode.Network)
                    {
                        // In network mode the lock is updated with documentNo as both the old and
                        // the new key, since a new document has no earlier key.
                        new SessionState(SharedState.CurrentSession).UpdateLock(defaultOwner, formMode, documentNo, documentNo);
                    }
                    // After a successful save the form's tracking fields point at the saved
                    // document. Later Edit saves compare against these values: lineReference for
                    // status changes, createdAt for date changes and currentFile for renumbering.
                    currentFile = documentNo;
                    lineReference = statusCombo.Text;
                    createdAt = dateEdit.DateTime;
                    dataLoaded = false;
                    // OnEntrySaved is raised only from this New branch, and the Edit branch has no
                    // such call.
                    OnEntrySaved(documentNo);
                    if (showErrors && !isCopy)
                    {
                        // notice is empty at this point, since every non-empty value set earlier
                        // was followed by a return, so the box shows only the year warning text.
                        infoText = accountService.GetYearWarning(documentTime);
                        if (infoText != string.Empty)
                        {
                            notice += infoText;
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    // The success text replaces notice and is copied to message even when
                    // showSuccess is false, so silent callers still receive it.
                    notice = string.Format(StringTable.GetString2(-1716760528), documentNo);
                    message = notice;
                    if (showSuccess)
                    {
                        MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The form switches to View mode. RefreshOpenPriceForms runs here even for
                    // copies, while the Edit branch runs it only outside copies.
                    formMode = BeepPlayer.EditMode.View;
                    ApplyFormMode();
                    RefreshOpenPriceForms();
                    if (!isCopy)
                    {
                        BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                    }
                    result = 0;
                }
                else
                {
                    // On -2 the form's mode becomes Edit without calling ApplyFormMode here, so a
                    // further SaveEntry call takes the Edit branch for the same form.
                    if (executeResult == -2)
                    {
                        formMode = BeepPlayer.EditMode.Edit;
                    }
                    notice = string.Format(StringTable.GetString2(-1717059689), documentNo);
                    // message receives the raw batch error, while the box combines the formatted
                    // failure text with the same error.
                    message = errorText;
                    if (showErrors)
                    {
                        ErrorReporter2.ShowError(notice, errorText);
                    }
                    result = 1;
                }
            }
            else if (formMode == BeepPlayer.EditMode.Edit)
            {
                // needsStockCheck starts true and decides whether PostLines runs before the batch.
                // The three line flags record what the loops below did, so an unchanged row can
                // clear needsStockCheck only when nothing else happened before it.
                bool needsStockCheck = true;
                bool linesRemoved = false;
                bool linesModified = false;
                bool linesAdded = false;
                SessionState sessionState = new SessionState(SharedState.CurrentSession);
                // When the document is locked, the save stops with -1 and no message from this
                // method.
                if (sessionState.CheckLock(this, defaultOwner, formMode, currentFile) == SessionState.SessionMode.Locked)
                {
                    return result;
                }
                // The fixed string that requests a new number in New mode is refused as a
                // reference in Edit mode. Its message is always put into message but shown, with
                // focus, only for non-copy saves.
                if (referenceEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
                {
                    notice = string.Format(StringTable.GetString2(-1716759609), documentNo);
                    message = notice;
                    if (!isCopy)
                    {
                        MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        referenceEdit.Focus();
                    }
                    return result;
                }
                // The stored header must still exist under currentFile. If it is gone, the form
                // drops to None mode and the save stops.
                if (dataAccess.CheckExists(confirmText, StringTable.GetString2(-1716777434), currentFile).Equals(0))
                {
                    notice = string.Format(StringTable.GetString2(-1716759656), currentFile);
                    MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    formMode = BeepPlayer.EditMode.None;
                    ApplyFormMode();
                    return result;
                }
                // Renumbering, meaning documentNo differs from currentFile, needs the new number
                // to be free in both tables, just like a new document.
                if (!documentNo.Equals(currentFile))
                {
                    if (dataAccess.CheckExists(confirmText, StringTable.GetString2(-1716777434), documentNo) == 1)
                    {
                        notice = string.Format(StringTable.GetString2(-1716760264), documentNo);
                        MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        referenceEdit.Focus();
                        return result;
                    }
                    if (dataAccess.CheckExists(warningText, StringTable.GetString2(-1716777434), documentNo) == 1)
                    {
                        notice = string.Format(StringTable.GetString2(-1716760264), documentNo);
                        MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        referenceEdit.Focus();
                        return result;
                    }
                    // When HasRows reports rows for the grid, the rename is refused and the
                    // reference box is put back to currentFile.
                    if (BeepPlayer.HasRows(lineTable))
                    {
                        notice = string.Format(StringTable.GetString2(-1717059717), documentNo);
                        MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        referenceEdit.Focus();
                        referenceEdit.Text = currentFile;
                        return result;
                    }
                }
                // When userRole equals emptyMarker, the time is computed as in New mode: the
                // editor's day with the local clock time, or the server time when the date is
                // read-only.
                if (userRole.Equals(emptyMarker))
                {
                    if (!dateEdit.Properties.ReadOnly)
                    {
                        documentTime = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                    }
                    else
                    {
                        documentTime = priceCalculator.GetServerTime();
                    }
                }
                else
                {
                    // For any other role, the full date and time already in the editor is kept,
                    // seconds included.
                    documentTime = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day, dateEdit.DateTime.Hour, dateEdit.DateTime.Minute, dateEdit.DateTime.Second);
                }
                if (BeepPlayer.HasRows(lineTable))
                {
                    // The same deadline rule as for new documents applies, using the recomputed
                    // documentTime.
                    string periodError = accountService.BuildDeadlineMessage(componentTable, documentTime);
                    if (periodError != string.Empty)
                    {
                        notice = periodError;
                        message = notice;
                        if (showErrors)
                        {
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        return result;
                    }
                }
                // The header update is keyed by currentFile through the condition added below, so
                // a renumbered document has its key column rewritten from currentFile to
                // documentNo.
                updateQuery = new QueryBuilder2();
                updateQuery.BeginBatch();
                updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, confirmText);
                updateQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
                updateQuery.AddValue(StringTable.GetString2(-1716756087), documentTime);
                updateQuery.AddValue(StringTable.GetString2(-1716776633), defaultOwner);
                // Unlike the insert, each empty optional field here is written as an explicit
                // null, so clearing a lookup in the form also clears the stored column.
                if (!Convert.ToString(customerLookUp.EditValue).Trim().Equals(string.Empty))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1716760423), null);
                }
                if (!Convert.ToString(locationLookup.EditValue).Trim().Equals(string.Empty))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717054115), locationLookup.EditValue);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717054115), null);
                }
                if (!detailGroup.Trim().Equals(string.Empty))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717567434), detailGroup);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717567434), null);
                }
                if (!detailRegion.Trim().Equals(string.Empty))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717567451), detailRegion);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717567451), null);
                }
                if (!detailZone.Trim().Equals(string.Empty))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717567468), detailZone);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717567468), null);
                }
                updateQuery.AddValue(StringTable.GetString2(-1716777607), categoryCombo.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1717064565), statusCombo.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716756119), descriptionEdit2.EditValue.ToString());
                updateQuery.AddValue(StringTable.GetString2(-1717060414), marginAmount);
                updateQuery.AddValue(StringTable.GetString2(-1717060430), profitAmount);
                updateQuery.AddValue(StringTable.GetString2(-1716746545), baseEdit.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1717077305), percentEdit.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716904767), amountEdit3.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716697616), notesField.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1717060453), extraEdit.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1717060469), amountEdit2.EditValue);
                // Copies leave these two columns untouched. The address value goes under a
                // different key than the one the insert uses.
                if (!isCopy)
                {
                    updateQuery.AddValue(StringTable.GetString2(-1716759777), addressField.EditValue);
                    updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                }
                updateQuery.AddValue(StringTable.GetString2(-1717060486), groupFilter);
                updateQuery.AddValue(StringTable.GetString2(-1717060521), pendingReference);
                updateQuery.AddValue(StringTable.GetString2(-1717060537), pendingTaxNumber);
                updateQuery.AddValue(StringTable.GetString2(-1717060557), currencyRate);
                updateQuery.AddValue(StringTable.GetString2(-1717060573), invoiceGroup);
                updateQuery.AddValue(StringTable.GetString2(-1716985832), pendingStatus);
                updateQuery.AddValue(StringTable.GetString2(-1717567485), detailKind);
                updateQuery.AddValue(StringTable.GetString2(-1717566477), pendingLocation);
                updateQuery.AddValue(StringTable.GetString2(-1717566481), pendingOwner);
                updateQuery.AddValue(StringTable.GetString2(-1717566497), ledgerCode);
                // accountCode and exportFolder become null when blank here, while the insert
                // writes them unchanged.
                if (!accountCode.Trim().Equals(string.Empty))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717566526), accountCode);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717566526), null);
                }
                if (!exportFolder.Trim().Equals(string.Empty))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717566543), exportFolder);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717566543), null);
                }
                updateQuery.AddValue(StringTable.GetString2(-1717060591), paymentTerms);
                updateQuery.AddValue(StringTable.GetString2(-1717090903), componentAmount1);
                updateQuery.AddValue(StringTable.GetString2(-1717060595), componentAmount2);
                updateQuery.AddValue(StringTable.GetString2(-1716985780), componentAmount3);
                updateQuery.AddValue(StringTable.GetString2(-1717566569), componentAmount4);
                updateQuery.AddValue(StringTable.GetString2(-1717566568), componentAmount5);
                updateQuery.AddValue(StringTable.GetString2(-1717566580), componentAmount6);
                updateQuery.AddValue(StringTable.GetString2(-1717059605), documentDate.Date);
                if (!partCode.Trim().Equals(string.Empty))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717566596), partCode);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717566596), null);
                }
                if (!partGroup.Trim().Equals(string.Empty))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717566633), partGroup);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717566633), null);
                }
                if (!partUnit.Trim().Equals(string.Empty))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717566651), partUnit);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717566651), null);
                }
                updateQuery.AddValue(StringTable.GetString2(-1717566657), partName);
                updateQuery.AddValue(StringTable.GetString2(-1717566676), partDescription);
                updateQuery.AddValue(StringTable.GetString2(-1717566692), partSource);
                updateQuery.AddValue(StringTable.GetString2(-1717566712), baseAmountOne);
                updateQuery.AddValue(StringTable.GetString2(-1717566726), baseAmountTwo);
                updateQuery.AddValue(StringTable.GetString2(-1717566740), baseAmountThree);
                updateQuery.AddValue(StringTable.GetString2(-1717566754), balanceDue);
                updateQuery.AddValue(StringTable.GetString2(-1717090896), cancelPrompt);
                // The fee is recalculated only for ordinary edits. Copies and copy mode keep the
                // stored value.
                if (!isCopyMode && !isCopy)
                {
                    updateQuery.AddValue(StringTable.GetString2(-1716533569), permissions.CalculateFee(documentTime, customerLookUp.EditValue.ToString(), Convert.ToDecimal(amountEdit2.EditValue), rateEntries));
                }
                updateQuery.AddValue(StringTable.GetString2(-1716816828), amountEdit.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716553848), modeCombo.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716902398), pendingFilter);
                updateQuery.AddValue(StringTable.GetString2(-1717566784), pendingReference2);
                updateQuery.AddValue(StringTable.GetString2(-1716904786), memoField.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716524861), codeEdit5.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716903977), memo);
                updateQuery.AddValue(StringTable.GetString2(-1716903942), standardCost);
                updateQuery.AddValue(StringTable.GetString2(-1717077493), remarkText);
                if (!string.IsNullOrEmpty(fallbackText))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1716606390), fallbackText);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
                }
                if (!string.IsNullOrEmpty(noteCombo.Text))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717554691), noteCombo.Text);
                }
                else
                {
                    updateQuery.AddValue(StringTable.GetString2(-1717554691), null);
                }
                if (!string.IsNullOrEmpty(caption))
                {
                    updateQuery.AddValue(StringTable.GetString2(-1716760453), caption);
                }
                // The condition pins the update to the stored key currentFile with a fixed
                // operator string, and must be added before AddToBatch closes the statement.
                updateQuery.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), currentFile, string.Empty);
                updateQuery.AddToBatch();
                // SaveContactInfo receives the new documentNo, not currentFile, so renumbered
                // documents are saved under their new key.
                if (isSaved.Equals(true))
                {
                    SaveContactInfo(customerLookUp.EditValue.ToString(), documentNo, ref updateQuery);
                }
                if (!isCopy)
                {
                    BeepPlayer.SetProgress(20);
                }
                // The stored lines are read on the same builder with fixed SQL, filtered by
                // currentFile, after the header statements have already been queued.
                string selectSql = StringTable.GetString2(-1717535540);
                DataTable savedLines = null;
                updateQuery.BeginStatement(QueryBuilder2.QueryMode.Select);
                updateQuery.SetSql(selectSql);
                updateQuery.AddValue(StringTable.GetString2(-1716777434), currentFile);
                // Any positive return from Fill stops the save with -1 before the line statements
                // are queued.
                if (updateQuery.Fill(ref savedLines) > 0)
                {
                    return result;
                }
                rowIndex = 0;
                // First pass: each stored line whose id is missing from the grid is treated as
                // removed. For example, with stored ids X1, X2 and X3 and grid ids X1 and X3, only
                // X2 is reversed and deleted.
                if (savedLines != null)
                {
                    foreach (DataRow savedLine in savedLines.Rows)
                    {
                        string lineId = BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716777419)]);
                        string ownerCode = BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716776633)]);
                        // A stored id still present in the grid is skipped here and handled in the
                        // second pass.
                        if (BeepPlayer.FindRowIndex(lineTable, StringTable.GetString2(-1716777419), lineId) != -1)
                        {
                            continue;
                        }
                        // savedRow is looked up again by id in the same table, which gives the
                        // current savedLine when ids are unique. Costing mode reads its quantity,
                        // code, unit and cost from it.
                        DataRow savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineId);
                        decimal savedQuantity = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
                        if (Settings2.StockMode == Settings2.ConfigMode.Default)
                        {
                            // In Default mode the stored quantity is passed positive with the old
                            // status lineReference and a false flag, the opposite of the negative
                            // quantity a new line passes. The serial entry is then removed.
                            priceCalculator.AppendStockMovement(BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716729436)]), lineReference, BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716729448)]), BeepPlayer.ToDecimal(savedLine[StringTable.GetString2(-1716760397)]), BeepPlayer.ToDecimal(savedLine[StringTable.GetString2(-1717022916)]), ownerCode, false, ref updateQuery);
                            priceCalculator.RemoveSerialEntry(lineId, BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(savedLine[StringTable.GetString2(-1716729436)]), ref updateQuery);
                        }
                        else if (Settings2.StockMode == Settings2.ConfigMode.Costing)
                        {
                            string savedCode = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
                            string savedUnit = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
                            decimal savedCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717219901)]);
                            // In Costing mode the removal passes the stored code, quantity, unit
                            // and the cost from a separate cost column, not the line's unit cost.
                            priceCalculator.AppendCostEntry(lineId, documentNo, lineReference, savedCode, savedQuantity, savedUnit, savedCost, ref updateQuery);
                        }
                        // The line itself is deleted by its id from the cancelText table once its
                        // stock statements are queued.
                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Delete, cancelText);
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineId, string.Empty);
                        updateQuery.AddToBatch();
                        rowIndex++;
                        if (!isCopy)
                        {
                            BeepPlayer.ReportProgress(lineTable.Rows.Count, rowIndex, 20, 20);
                        }
                        linesRemoved = true;
                        needsStockCheck = true;
                    }
                }
                // Second pass: each grid row is classified by its state column against three fixed
                // strings, namely modified, added and serial-only. Any other value is treated as
                // unchanged and only re-sequenced.
                if (savedLines != null)
                {
                    rowIndex = 0;
                    foreach (DataRow row in lineTable.Rows)
                    {
                        string lineId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                        // For a modified row, the stored values are read back so quantity, unit,
                        // cost and status can be compared with the grid.
                        if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
                        {
                            // The modified row must already exist in savedLines under the same id,
                            // since savedRow is indexed without a null check.
                            DataRow savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineId);
                            string oldCode = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
                            string newCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                            string oldUnit = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
                            string newUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                            decimal oldQuantity = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
                            decimal newQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                            decimal oldCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]);
                            string ownerCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                            string trackingType = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                            decimal newCost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                            // A full update keyed by the row's id as it is. Stored rows already
                            // carry their complete id, while only added rows get the documentNo
                            // prefix.
                            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, cancelText);
                            updateQuery.AddValue(StringTable.GetString2(-1716777419), lineId);
                            updateQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
                            updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                            updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                            updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                            updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]));
                            updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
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
                            updateQuery.AddValue(StringTable.GetString2(-1717538288), BeepPlayer.ToText(row[StringTable.GetString2(-1717538288)]));
                            updateQuery.AddValue(StringTable.GetString2(-1717538304), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717538304)]));
                            updateQuery.AddValue(StringTable.GetString2(-1717535248), BeepPlayer.ToText(row[StringTable.GetString2(-1717535248)]));
                            updateQuery.AddValue(StringTable.GetString2(-1716558952), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716558952)]));
                            updateQuery.AddValue(StringTable.GetString2(-1717535264), BeepPlayer.ToText(row[StringTable.GetString2(-1717535264)]));
                            updateQuery.AddValue(StringTable.GetString2(-1717022916), newCost);
                            updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(row[StringTable.GetString2(-1716553971)]));
                            updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                            if (!string.IsNullOrEmpty(BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)])))
                            {
                                updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
                            }
                            else
                            {
                                updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
                            }
                            updateQuery.AddValue(StringTable.GetString2(-1717565903), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717565903)]));

                            // The condition uses the unprefixed grid id, which matches the stored
                            // id because the first pass compared these same ids.
                            updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineId, string.Empty);

                            updateQuery.AddToBatch();

                            // Stock is only touched when quantity, unit, cost or status changed.
                            // The update itself always runs.
                            if (newQuantity != oldQuantity || newUnit != oldUnit || newCost != oldCost || !lineReference.Equals(statusCombo.Text))
                            {
                                // A single call carries both the old line (stored code, old
                                // status, unit, quantity and cost) and the new one with its
                                // quantity negated. For example, 5 stored and 8 now are passed as
                                // 5 and -8 with the new status text.
                                if (Settings2.StockMode == Settings2.ConfigMode.Default)
                                {
                                    priceCalculator.AppendStockMovement(oldCode, lineReference, oldUnit, oldQuantity, oldCost, statusCombo.Text, newUnit, -newQuantity, newCost, ownerCode, true, ref updateQuery);
                                    if (trackingType.Equals(StringTable.GetString2(-1716767579)))
                                    {
                                        priceCalculator.AppendSerialEntry(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), documentNo, documentTime, defaultOwner, ownerCode, statusCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), newCost, ref updateQuery);
                                    }
                                }
                                else if (Settings2.StockMode == Settings2.ConfigMode.Costing)
                                {
                                    // Costing mode again takes the cost from the separate cost
                                    // column of the stored row. The new status is passed as
                                    // statusCombo's EditValue rather than its text.
                                    decimal savedCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717219901)]);
                                    priceCalculator.AppendCostEntry(lineId, documentNo, newCode, ownerCode, lineReference, oldQuantity, oldUnit, savedCost, statusCombo.EditValue.ToString(), newQuantity, newUnit, ref updateQuery);
                                }
                                needsStockCheck = true;
                            }
                            // linesModified is set even when no stock statement was needed, so
                            // later unchanged rows can no longer clear needsStockCheck.
                            linesModified = true;
                        }
                        else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                        {
                            // Added rows are handled like the New branch lines: an insert with a
                            // prefixed id, followed by a negative stock movement, a serial entry
                            // or a cost entry.
                            string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                            string unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                            decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                            string ownerCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                            string trackingType = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                            // For example, document "A10" with grid id "4" gives the stored id
                            // "A104". documentNo is the new number, so lines added during a rename
                            // get the new prefix.
                            string newLineId = documentNo + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                            decimal unitCost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, cancelText);
                            updateQuery.AddValue(StringTable.GetString2(-1716777419), newLineId);
                            updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                            updateQuery.AddValue(StringTable.GetString2(-1716777434), documentNo);
                            updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                            updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                            updateQuery.AddValue(StringTable.GetString2(-1717063421), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]));
                            updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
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
                            updateQuery.AddValue(StringTable.GetString2(-1717538288), BeepPlayer.ToText(row[StringTable.GetString2(-1717538288)]));
                            updateQuery.AddValue(StringTable.GetString2(-1717538304), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717538304)]));
                            updateQuery.AddValue(StringTable.GetString2(-1717535248), BeepPlayer.ToText(row[StringTable.GetString2(-1717535248)]));
                            updateQuery.AddValue(StringTable.GetString2(-1716558952), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716558952)]));
                            updateQuery.AddValue(StringTable.GetString2(-1717535264), BeepPlayer.ToText(row[StringTable.GetString2(-1717535264)]));
                            updateQuery.AddValue(StringTable.GetString2(-1717022916), unitCost);
                            updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(row[StringTable.GetString2(-1716553971)]));
                            updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));

                            if (!string.IsNullOrEmpty(BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)])))
                            {
                                updateQuery.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
                            }
                            else
                            {
                                updateQuery.AddValue(StringTable.GetString2(-1716606390), null);
                            }
                            updateQuery.AddValue(StringTable.GetString2(-1717565903), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717565903)]));

                            updateQuery.AddToBatch();
                            // The stock mode decides the statements, as for new documents. Modes
                            // other than Default and Costing add no stock statement.
                            if (Settings2.StockMode == Settings2.ConfigMode.Default)
                            {
                                priceCalculator.AppendStockMovement(itemCode, statusCombo.Text, unitCode, -quantity, unitCost, ownerCode, true, ref updateQuery);
                                if (trackingType.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    priceCalculator.AppendSerialEntry(newLineId, documentNo, documentTime, defaultOwner, ownerCode, statusCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), unitCost, ref updateQuery);
                                }
                            }
                            else if (Settings2.StockMode == Settings2.ConfigMode.Costing)
                            {
                                priceCalculator.AppendCostEntry(newLineId, documentNo, statusCombo.Text, ownerCode, itemCode, quantity, unitCode, ref updateQuery);
                            }
                            needsStockCheck = true;
                            linesAdded = true;
                        }
                        else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717126356)))
                        {
                            // Serial-only rows queue no line statement. They only get a serial
                            // entry, under their unprefixed id, when the tracking type matches the
                            // fixed string.
                            needsStockCheck = true;
                            string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                            string unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                            decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                            string ownerCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                            string trackingType = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                            string serialLineId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                            decimal unitCost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                            if (trackingType.Equals(StringTable.GetString2(-1716767579)))
                            {
                                priceCalculator.AppendSerialEntry(serialLineId, documentNo, documentTime, defaultOwner, ownerCode, statusCombo.EditValue.ToString(), itemCode, quantity, unitCode, unitCost, ref updateQuery);
                            }
                        }
                        else
                        {
                            DataRow savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineId);
                            string oldCode = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
                            string oldUnit = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
                            string newUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                            decimal oldQuantity = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
                            decimal newQuantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                            string ownerCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                            string trackingType = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                            decimal oldCost = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]);
                            decimal newCost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                            // Unchanged rows are re-written with just the id and one integer
                            // column, keyed by their id.
                            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, cancelText);
                            updateQuery.AddValue(StringTable.GetString2(-1716777419), lineId);
                            updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                            updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineId, string.Empty);
                            updateQuery.AddToBatch();
                            // needsStockCheck is cleared only when nothing was removed, modified
                            // or added earlier in this loop and hasChanges2 is false. Later rows
                            // in the loop can set it again.
                            if (!linesRemoved && !linesModified && !linesAdded && !hasChanges2)
                            {
                                needsStockCheck = false;
                            }
                            // A status change on an unchanged row in Default mode moves its stock
                            // from the old status to the new one. For example, a row of 5 is
                            // passed as 5 under lineReference and -5 under the new status.
                            if (!lineReference.Equals(statusCombo.Text) && Settings2.StockMode == Settings2.ConfigMode.Default)
                            {
                                priceCalculator.AppendStockMovement(oldCode, lineReference, oldUnit, oldQuantity, oldCost, statusCombo.Text, newUnit, -newQuantity, newCost, ownerCode, true, ref updateQuery);
                            }
                            // A changed date or reference text re-issues the serial entry for
                            // tracked rows in Default mode and forces PostLines, because createdAt
                            // and currentFile hold the values from the last save.
                            if (!createdAt.Equals(dateEdit.DateTime) || !currentFile.Equals(referenceEdit.Text))
                            {
                                if (trackingType.Equals(StringTable.GetString2(-1716767579)) && Settings2.StockMode == Settings2.ConfigMode.Default)
                                {
                                    priceCalculator.AppendSerialEntry(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), documentNo, documentTime, defaultOwner, ownerCode, statusCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), newCost, ref updateQuery);
                                }
                                needsStockCheck = true;
                            }
                        }
                        rowIndex++;
                        if (!isCopy)
                        {
                            BeepPlayer.ReportProgress(lineTable.Rows.Count, rowIndex, 20, 80);
                        }
                    }
                }
                // The stored lines are no longer needed once both passes have queued their
                // statements.
                savedLines = null;
                // A renumbered document passes its old and new key to AppendRecordParams, just as
                // in the New branch.
                if (!currentFile.Equals(documentNo))
                {
                    recordLocker.AppendRecordParams(currentFile, documentNo, ref updateQuery);
                }
                // PostLines runs only when needsStockCheck is still true after the loops. A -1
                // from it stops the save before ExecuteBatch.
                if (needsStockCheck && PostLines(ref updateQuery) == -1)
                {
                    return result;
                }
                // hasChanges2 is cleared here, before the batch runs, so it is false afterwards
                // whether or not the batch succeeds.
                hasChanges2 = false;
                // When dataLoaded is set, the payment entry stored under currentFile is removed
                // and, for a non-zero componentAmount2, written again under documentNo, which also
                // moves it when the document is renumbered.
                if (dataLoaded)
                {
                    priceCalculator.RemovePaymentEntry(currentFile, defaultOwner, StringTable.GetString2(-1717535494), ref updateQuery);
                    if (componentAmount2 != decimal.Zero)
                    {
                        priceCalculator.AppendPaymentEntry(documentNo, invoiceGroup, documentTime, defaultOwner, componentAmount2, customerLookUp.EditValue.ToString(), codeEdit2.EditValue.ToString(), StringTable.GetString2(-1717535494), ref updateQuery);
                    }
                }
                // The suffix-keyed entry under currentFile is always removed and is written again
                // only when the standardCost and memo condition still holds, so turning that
                // condition off drops the entry.
                string paymentKey = currentFile + StringTable.GetString2(-1717566812);
                priceCalculator.RemovePaymentEntry(paymentKey, defaultOwner, StringTable.GetString2(-1717541648), ref updateQuery);
                if (standardCost > decimal.Zero && memo.Equals(StringTable.GetString2(-1716777903)))
                {
                    lineTag = documentNo + StringTable.GetString2(-1717566812);
                    priceCalculator.AppendPaymentEntry(lineTag, invoiceGroup, documentTime, defaultOwner, standardCost, customerLookUp.EditValue.ToString(), codeEdit2.EditValue.ToString(), StringTable.GetString2(-1717541648), ref updateQuery);
                }
                // These two commands are queued for currentFile before any ledger posting is added
                // back for documentNo.
                auditLog.BuildArchiveCommand(currentFile, ref updateQuery);
                auditLog.BuildRestoreCommand(currentFile, ref updateQuery);
                if (!isCopy)
                {
                    // Progress reaches 100 before the batch runs, and is set to 100 again after a
                    // successful save.
                    BeepPlayer.SetProgress(100);
                }
                // This record is keyed by currentFile, the stored key, while the postings that
                // follow use documentNo.
                documentLoader.WriteSimpleAuditRecord(currentFile, ref updateQuery);
                // Same rule as in the New branch: the discount is zeroed only for the ledger
                // postings, not for the stored header.
                if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    discountAmount = decimal.Zero;
                }
                decimal prepaidAmount = default(decimal);
                // Same prepaid rule as in the New branch. For example, a total of 200 with
                // componentAmount2 of 150 leaves 50, so a componentAmount1 of 80 posts 50.
                if (componentAmount1 > decimal.Zero)
                {
                    if (totalAmount - componentAmount2 >= componentAmount1)
                    {
                        prepaidAmount = componentAmount1;
                    }
                    if (totalAmount - componentAmount2 < componentAmount1)
                    {
                        prepaidAmount = totalAmount - componentAmount2;
                    }
                }
                termsText = string.Empty;
                termsText = descriptionEdit2.Text;
                // The four ledger entries are queued again with the same fixed codes and sides as
                // a new document.
                AddLedgerEntry(ref updateQuery, termsText, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), documentTime);
                AddLedgerEntry(ref updateQuery, termsText, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767675), documentTime);
                AddLedgerEntry(ref updateQuery, termsText, StringTable.GetString2(-1716988399), StringTable.GetString2(-1716767723), documentTime);
                AddLedgerEntry(ref updateQuery, termsText, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767723), documentTime);
                if (!isCopy)
                {
                    SaveDiscounts(ref updateQuery);
                }
                // The postings are identical to the New branch, so a change to one argument list
                // has to be made in both.
                documentLoader.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref selectedIndex, pendingReference, netAmount, StringTable.GetString2(-1716767723), 0, pendingTaxNumber, grossAmount, StringTable.GetString2(-1716767675), 0, cancelPrompt, paymentTerms, StringTable.GetString2(-1716767723), 0, groupFilter, discountAmount, StringTable.GetString2(-1716767675), 0, currencyRate, prepaidAmount, StringTable.GetString2(-1716767675), 0, pendingStatus, componentAmount3, StringTable.GetString2(-1716767675), 0, pendingOwner, componentAmount4, StringTable.GetString2(-1716767675), 0, ledgerCode, componentAmount5, StringTable.GetString2(-1716767675), 0, invoiceGroup, componentAmount2, StringTable.GetString2(-1716767675), 0, pendingKind, grossAmount, StringTable.GetString2(-1716767723), 0, selectedStatus, grossAmount, string.Empty, 0, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, defaultOwner, ref updateQuery);
                lineTag = string.Empty;
                selectedIndex++;
                documentLoader.DistributeAmount(accountCode, componentAmount6, StringTable.GetString2(-1716767675), selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
                selectedIndex++;
                documentLoader.DistributeAmount(exportFolder, reviewAmount, StringTable.GetString2(-1716767723), selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
                selectedIndex++;
                documentLoader.DistributeAmount(detailKind, baseAmountOne + baseAmountTwo + baseAmountThree + balanceDue, StringTable.GetString2(-1716767675), selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
                selectedIndex++;
                documentLoader.DistributeAmount(pendingLocation, baseAmountOne + baseAmountTwo + baseAmountThree + balanceDue, StringTable.GetString2(-1716767723), selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
                // Same balanced pair as for new documents. For example, a standardCost of 25
                // writes 25 debit then 25 credit.
                if (standardCost > decimal.Zero)
                {
                    if (memo.Equals(StringTable.GetString2(-1716777903)))
                    {
                        decimal debitAmount = default(decimal);
                        decimal creditAmount = default(decimal);
                        debitAmount = standardCost;
                        creditAmount = default(decimal);
                        lineTag = string.Empty;
                        if (documentLoader.QueryFlagByCode(currencyRate))
                        {
                            lineTag = pendingTag;
                        }
                        selectedIndex++;
                        documentLoader.WriteAuditRecord(selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, currencyRate, StringTable.GetString2(-1716767675), debitAmount, creditAmount, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, lineTag, ref updateQuery);
                        debitAmount = default(decimal);
                        creditAmount = standardCost;
                        lineTag = string.Empty;
                        if (documentLoader.QueryFlagByCode(invoiceGroup))
                        {
                            lineTag = pendingTag;
                        }
                        selectedIndex++;
                        documentLoader.WriteAuditRecord(selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, invoiceGroup, StringTable.GetString2(-1716767723), debitAmount, creditAmount, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, lineTag, ref updateQuery);
                    }
                    else if (memo.Equals(StringTable.GetString2(-1716766739)))
                    {
                        decimal debitAmount = default(decimal);
                        decimal creditAmount = default(decimal);
                        debitAmount = standardCost;
                        creditAmount = default(decimal);
                        lineTag = string.Empty;
                        if (documentLoader.QueryFlagByCode(currencyRate))
                        {
                            lineTag = pendingFlag;
                        }
                        selectedIndex++;
                        documentLoader.WriteAuditRecord(selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, currencyRate, StringTable.GetString2(-1716767675), debitAmount, creditAmount, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, lineTag, ref updateQuery);
                        debitAmount = default(decimal);
                        creditAmount = standardCost;
                        selectedIndex++;
                        documentLoader.WriteAuditRecord(selectedIndex, documentNo, StringTable.GetString2(-1716767587), documentTime, StringTable.GetString2(-1716778092), termsText, remarkText, StringTable.GetString2(-1716767723), debitAmount, creditAmount, Convert.ToString(codeEdit2.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref updateQuery);
                    }
                }

                // Reset before the batch runs, as in the New branch, so the next save starts
                // numbering from 0.
                selectedIndex = 0;
                // checkResult is reused for the batch result. The Edit branch has no special case
                // for -2: any non-zero value is a failure returning 1.
                checkResult = updateQuery.ExecuteBatch(out errorText);
                updateQuery = null;
                if (checkResult == 0)
                {
                    // Edits are logged with Changed severity, and copies write no audit record.
                    if (!isCopy)
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, defaultOwner, StringTable.GetString2(-1717534780), string.Empty, documentNo, EmptyMarker.AuditSeverity.Changed, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, caption);
                    }
                    if (Settings2.CurrentAppMode == Settings2.AppMode.Network)
                    {
                        // The lock update receives currentFile as the old key, so it must run
                        // before currentFile is overwritten a few lines below.
                        sessionState.UpdateLock(defaultOwner, formMode, documentNo, currentFile);
                    }
                    // The tracking fields now point at the saved document, so the next Edit save
                    // compares against this state.
                    currentFile = documentNo;
                    lineReference = statusCombo.Text;
                    createdAt = dateEdit.DateTime;
                    dataLoaded = false;
                    // notice is empty here, as in the New branch, so only the year warning text is
                    // shown.
                    if (showErrors && !isCopy)
                    {
                        infoText = accountService.GetYearWarning(documentTime);
                        if (infoText != string.Empty)
                        {
                            notice += infoText;
                            MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    notice = string.Format(StringTable.GetString2(-1716760528), documentNo);
                    message = notice;
                    if (showSuccess)
                    {
                        MessageBox.Show(notice, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    formMode = BeepPlayer.EditMode.View;
                    ApplyFormMode();
                    // In this branch, refreshing the price forms, the status text and the final
                    // progress are all skipped for copies.
                    if (!isCopy)
                    {
                        RefreshOpenPriceForms();
                    }
                    if (!isCopy)
                    {
                        BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                    }
                    if (!isCopy)
                    {
                        BeepPlayer.SetProgress(100);
                    }
                    result = 0;
                }
                else
                {
                    // The raw error goes to message, and the box, when allowed, shows both the
                    // formatted failure text and the error.
                    message = errorText;
                    notice = string.Format(StringTable.GetString2(-1717059689), documentNo);
                    if (showErrors)
                    {
                        ErrorReporter2.ShowError(notice, errorText);
                    }
                    result = 1;
                }
            }
            // When formMode is neither New nor Edit, every check above still runs, nothing is
            // written and -1 is returned.
            return result;
        }
    }
