/*
 * Checks and saves the commission document shown on the form, with its header and its grid lines,
 * to the database as one queued batch. The record is either a new one or an edit of the loaded
 * one. Save runs access checks, field and amount checks and lookup checks. In add mode it then
 * queues one header insert and one insert per grid row. In edit mode it queues a header update
 * keyed on the stored number, plus deletes, updates and inserts that bring the stored lines into
 * step with the grid. SetLineValues fills the line columns used by both paths, PostOtherAmount
 * adds transaction entries to the same builder, and after a successful ExecuteBatch, CompleteSave
 * reloads the record and switches the form to view mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class CommissionForm : DevExpress.XtraEditors.XtraForm
{

    #region"Save Update"

    /// <summary>
    /// Every check below returns early with a warning, and usually a focused control, before
    /// anything is written, because statements are only queued until ExecuteBatch runs. If the form
    /// is in neither add nor edit mode, the checks still run but the method ends without writing
    /// anything.
    /// </summary>
    private void Save()
    {
        // In edit mode two document types first need supervisor access. HasAccess also fills
        // ReferenceCode, which the header gets only when that value is non-empty.
        if (currentMode == BeepPlayer.EditMode.FORM_STATE_EDIT)
        {
            if (documentType.Equals(LocaleAliasTable.AliasGroup29Primary) || documentType.Equals(LocaleAliasTable.AliasGroup29Secondary))
            {
                if (!accessChecker.HasAccess(StringTable.GetString2(-1717548294), Bootstrapper.AccessLevel.Supervisor, true, out ReferenceCode))
                {
                    return;
                }
            }
        }

        // This second access check applies in every mode and uses a new checker built on the
        // current session, together with the archive name and the document type.
        AccessChecker accessCheck = new AccessChecker(SharedState.CurrentSession, true);
        if (!accessCheck.IsAllowedWithContext(archiveName, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), documentType)) return;

        QueryBuilder2 objDataUpdate;
        QueryBuilder2 objDataInsert;
        string strErrorCode = string.Empty;
        string strMessage = string.Empty;
        int intUpdateResult = -1;
        bool isValid = false;
        DateTime docDate;
        int rowIndex;
        // The trimmed number is used for every lookup, key and message below. The untrimmed text
        // is used only in the pending-amount call and the marker comparisons.
        string inputCode = documentNoEdit.Text.Trim();
        // The four required-field checks form one else-if chain, so each attempt reports and
        // focuses only the first missing field.
        if (documentNoEdit.Text.Trim().Equals(string.Empty))
        {
            strMessage = StringTable.GetString2(-1716758850);
            System.Windows.Forms.MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            documentNoEdit.Focus();
            // Writes the trimmed value back, so an entry made only of spaces leaves the box empty.
            documentNoEdit.EditValue = inputCode;
            return;
        }
        else if (dateEditor.EditValue == null)
        {
            strMessage = StringTable.GetString2(-1716758887);
            System.Windows.Forms.MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            dateEditor.Focus();
            return;
        }
        else if (customerLookUp.Text.Trim().Equals(string.Empty))
        {
            strMessage = StringTable.GetString2(-1717567155);
            System.Windows.Forms.MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            customerLookUp.Focus();
            return;
        }
        else if (unitCombo.EditValue == null)
        {
            strMessage = StringTable.GetString2(-1716760159);
            System.Windows.Forms.MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            unitCombo.Focus();
            return;
        }

        // Convert.ToDecimal turns a null EditValue into zero, so an empty box counts as 0. Only a
        // strictly larger other amount is refused: with gross 100, other 120 stops here, while
        // other 100 passes.
        decimal grossAmount = Convert.ToDecimal(grossEdit.EditValue);
        decimal otherAmount = Convert.ToDecimal(otherEdit.EditValue);
        if (grossAmount < decimal.Zero)
        {
            strMessage = StringTable.GetString2(-1717062803);
            MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        if (otherAmount > grossAmount)
        {
            strMessage = StringTable.GetString2(-1717044819);
            MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            otherEdit.Focus();
            return;
        }

        // The cast needs the grid to be bound to a DataTable, and any other source type throws
        // InvalidCastException. A null source or zero rows stops the save, so a saved document
        // always has at least one line.
        DataTable dtDetail = (DataTable)itemsGrid.DataSource;
        if (dtDetail == null || dtDetail.Rows.Count == 0)
        {
            strMessage = StringTable.GetString2(-1716746277);
            MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // In edit mode each lookup is rechecked only when its value is non-empty and differs from
        // its paired field, so a value that was not changed skips the account lookup.
        if (currentMode == BeepPlayer.EditMode.FORM_STATE_EDIT)
        {
            if (selectedTypeText != string.Empty && customerTypeCombo.EditValue.ToString() != selectedTypeText)
            {
                isValid = accountManager.HasMatchingRowAlt(customerTypeCombo.EditValue.ToString());
                // ConfirmValid shows the warning with the offending code and returns false, which
                // ends the save.
                if (!ConfirmValid(isValid, -1717062732, customerTypeCombo.EditValue.ToString())) return;
            }
            if (customerId != string.Empty && customerText != customerId)
            {
                // The customer code and the three optional codes share one message prefix and are
                // all validated through HasMatchingRow, while the customer type uses
                // HasMatchingRowAlt.
                isValid = accountManager.HasMatchingRow(customerId);
                if (!ConfirmValid(isValid, -1717058765, customerId)) return;
            }
            if (docNote != string.Empty && itemName != docNote)
            {
                isValid = accountManager.HasMatchingRow(docNote);
                if (!ConfirmValid(isValid, -1717058765, docNote)) return;
            }
            if (docTerms != string.Empty && currencyText != docTerms)
            {
                isValid = accountManager.HasMatchingRow(docTerms);
                if (!ConfirmValid(isValid, -1717058765, docTerms)) return;
            }
            if (docContact != string.Empty && itemUnit != docContact)
            {
                isValid = accountManager.HasMatchingRow(docContact);
                if (!ConfirmValid(isValid, -1717058765, docContact)) return;
            }
            // Any pending amount above zero for this number, queried with flag 1, blocks the edit
            // completely.
            if (priceCalculator.GetPendingAmount(documentNoEdit.Text, 1) > decimal.Zero)
            {
                strMessage = StringTable.GetString2(-1717548391);
                MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        else
        {
            // In add mode the customer type is always checked, and the four other codes are
            // checked only when they are non-empty.
            isValid = accountManager.HasMatchingRowAlt(customerTypeCombo.EditValue.ToString());
            if (!ConfirmValid(isValid, -1717062732, customerTypeCombo.EditValue.ToString())) return;
            if (customerId != string.Empty)
            {
                isValid = accountManager.HasMatchingRow(customerId);
                if (!ConfirmValid(isValid, -1717058765, customerId)) return;
            }
            if (docNote != string.Empty)
            {
                isValid = accountManager.HasMatchingRow(docNote);
                if (!ConfirmValid(isValid, -1717058765, docNote)) return;
            }
            if (docTerms != string.Empty)
            {
                isValid = accountManager.HasMatchingRow(docTerms);
                if (!ConfirmValid(isValid, -1717058765, docTerms)) return;
            }
            if (docContact != string.Empty)
            {
                isValid = accountManager.HasMatchingRow(docContact);
                if (!ConfirmValid(isValid, -1717058765, docContact)) return;
            }
        }

        // docDate gets a default here and is replaced in both branches. rowIndex counts the grid
        // rows processed, for the progress reports.
        docDate = DateTime.Now;
        rowIndex = 0;
        BeepPlayer.SetProgress(10);

        // documentKey names the document-number column on both the header and the lines, lineKey
        // names the line code, and unitKey names the unit column that both the header and
        // SetLineValues write.
        string documentKey = StringTable.GetString2(-1716777434);
        string lineKey = StringTable.GetString2(-1716777419);
        string unitKey = StringTable.GetString2(-1716606390);

        if (currentMode == BeepPlayer.EditMode.FORM_STATE_ADD)
        {
            // When the typed number equals the fixed marker value, LoadItemName is called and the
            // number is read again. The duplicate checks and inserts therefore use whatever that
            // call leaves in the box.
            if (documentNoEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                LoadItemName();
                inputCode = documentNoEdit.Text.Trim();
            }
            // CheckExists returning 1 means the number is taken. A new number must be free in both
            // the archiveName and defaultSalesman tables.
            intUpdateResult = dataService.CheckExists(archiveName, documentKey, inputCode);
            if (intUpdateResult == 1)
            {
                strMessage = string.Format(StringTable.GetString2(-1716760264), inputCode);
                MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                documentNoEdit.Focus();
                return;
            }
            intUpdateResult = dataService.CheckExists(defaultSalesman, documentKey, inputCode);
            if (intUpdateResult == 1)
            {
                strMessage = string.Format(StringTable.GetString2(-1716760264), inputCode);
                MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                documentNoEdit.Focus();
                return;
            }

            // An editable date keeps the chosen calendar day but takes the current clock time. A
            // save at 14:05:09 stores the picked day at 14:05:09. A read-only date is replaced by
            // the server date.
            if (!dateEditor.Properties.ReadOnly)
            {
                DateTime entered = dateEditor.DateTime;
                DateTime now = DateTime.Now;
                docDate = new DateTime(entered.Year, entered.Month, entered.Day, now.Hour, now.Minute, now.Second);
            }
            else
            {
                docDate = priceCalculator.GetServerDate();
            }

            // One builder collects every statement: BeginBatch opens it, each BeginStatement and
            // AddToBatch pair queues one statement, and nothing reaches the database before
            // ExecuteBatch.
            objDataInsert = new QueryBuilder2();
            objDataInsert.BeginBatch();
            objDataInsert.BeginStatement(QueryBuilder2.QueryMode.Insert, archiveName);
            objDataInsert.AddValue(documentKey, inputCode);
            // The codeEdit value and lineName are written only on insert. The update path never
            // sets those columns.
            objDataInsert.AddValue(StringTable.GetString2(-1716760337), codeEdit.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1717064595), customerTypeCombo.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1716756087), docDate);
            objDataInsert.AddValue(StringTable.GetString2(-1716776633), documentType);
            objDataInsert.AddValue(StringTable.GetString2(-1717073225), dateBox.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1716757834), DataValidationHelpers.MapTypeToCode(periodEditor.Text));
            objDataInsert.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
            // Optional values are added only when non-empty, so the insert leaves those columns
            // out. The edit path writes null for them instead.
            if (!customerLookup.Text.Trim().Equals(string.Empty))
            {
                objDataInsert.AddValue(StringTable.GetString2(-1717054115), customerLookup.EditValue);
            }
            if (!docNote.Trim().Equals(string.Empty))
            {
                objDataInsert.AddValue(StringTable.GetString2(-1717567434), docNote);
            }
            if (!docTerms.Trim().Equals(string.Empty))
            {
                objDataInsert.AddValue(StringTable.GetString2(-1717567451), docTerms);
            }
            if (!docContact.Trim().Equals(string.Empty))
            {
                objDataInsert.AddValue(StringTable.GetString2(-1717567468), docContact);
            }
            objDataInsert.AddValue(StringTable.GetString2(-1716777607), unitCombo.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1716760370), quantityEdit.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1716756119), notesEditor.EditValue.ToString());
            objDataInsert.AddValue(StringTable.GetString2(-1717060414), headerTotal);
            objDataInsert.AddValue(StringTable.GetString2(-1717045020), footerTotal);
            objDataInsert.AddValue(StringTable.GetString2(-1716746545), discountEdit2.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1717077305), discountEditor.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1716904767), discountEdit.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1716697616), commissionEdit.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1717060453), commissionEditor.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1717143864), otherEdit.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1717060469), grossEdit.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1716760410), statusEdit.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1717090896), displayMode);
            objDataInsert.AddValue(StringTable.GetString2(-1717566712), firstTotal);
            objDataInsert.AddValue(StringTable.GetString2(-1717566726), discountAmount);
            objDataInsert.AddValue(StringTable.GetString2(-1717566740), minimumQuantity);
            objDataInsert.AddValue(StringTable.GetString2(-1717566754), fourthTotal);
            objDataInsert.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            objDataInsert.AddValue(StringTable.GetString2(-1716816828), amountBox.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1717077321), codePrefix);
            objDataInsert.AddValue(StringTable.GetString2(-1717091143), codeSuffix);
            objDataInsert.AddValue(StringTable.GetString2(-1716553848), methodCombo.EditValue);
            objDataInsert.AddValue(StringTable.GetString2(-1717060591), codeFormat);
            objDataInsert.AddValue(StringTable.GetString2(-1716902398), lineName);
            // An empty default unit is stored as null rather than as an empty string. The line
            // unit in SetLineValues follows the same rule.
            objDataInsert.AddValue(unitKey, string.IsNullOrEmpty(defaultUnit) ? null : defaultUnit);
            if (!string.IsNullOrEmpty(ReferenceCode))
            {
                objDataInsert.AddValue(StringTable.GetString2(-1716760453), ReferenceCode);
            }
            objDataInsert.AddToBatch();
            // For a posted document, FillRequestParameters adds its parameters to the same builder
            // after the header statement has been queued.
            if (isPosted)
            {
                FillRequestParameters(customerLookUp.EditValue.ToString(), inputCode, ref objDataInsert);
            }

            BeepPlayer.SetProgress(20);
            // Each grid row becomes an insert whose line code is the document number followed by
            // the row's own code. Number "C100" with row code "01" gives "C10001".
            foreach (DataRow row in dtDetail.Rows)
            {
                decimal lineValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);
                string newLineCode = inputCode + BeepPlayer.ToText(row[lineKey]);
                objDataInsert.BeginStatement(QueryBuilder2.QueryMode.Insert, auditMessageKey);
                objDataInsert.AddValue(lineKey, newLineCode);
                objDataInsert.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                objDataInsert.AddValue(documentKey, inputCode);
                SetLineValues(objDataInsert, row, lineValue);
                objDataInsert.AddToBatch();
                rowIndex++;
                BeepPlayer.ReportProgress(dtDetail.Rows.Count, rowIndex, 20, 80);
            }

            // customerName holds the number of the record loaded last. When it differs from the
            // new number, AppendRecordParams receives both numbers and queues into the same
            // builder.
            if (!customerName.Equals(inputCode))
            {
                accessPolicy.AppendRecordParams(customerName, inputCode, ref objDataInsert);
            }
            // Only a strictly positive other amount produces transaction entries. Zero adds none.
            if (otherAmount > decimal.Zero)
            {
                PostOtherAmount(otherAmount, inputCode, docDate, ref objDataInsert);
            }

            // A result of 0 means success, and any error text comes back in strErrorCode. The
            // builder reference is dropped right after execution.
            intUpdateResult = objDataInsert.ExecuteBatch(out strErrorCode);
            objDataInsert = null;
            if (intUpdateResult == 0)
            {
                // On success an Added audit record is written. In replication mode the session
                // lock is then updated with the new number passed twice, and CompleteSave reloads
                // the record and switches to view mode.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Commission, documentType, StringTable.GetString2(-1717548522), string.Empty, inputCode, EmptyMarker.AuditSeverity.Added,
                    Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, ReferenceCode);
                if (Settings2.ApplicationMode == Settings2.AppMode.Replication)
                {
                    SessionState objSession = new SessionState(SharedState.CurrentSession);
                    objSession.UpdateLock(documentType, currentMode, inputCode, inputCode);
                }
                CompleteSave(inputCode, docDate);
                return;
            }
            // A result of -2 puts the form into edit mode before the failure message, so the next
            // Save takes the edit path instead of inserting again.
            if (intUpdateResult == -2)
            {
                currentMode = BeepPlayer.EditMode.FORM_STATE_EDIT;
            }
            strMessage = string.Format(StringTable.GetString2(-1716760573), inputCode, strErrorCode);
            MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        else if (currentMode == BeepPlayer.EditMode.FORM_STATE_EDIT)
        {
            // The lock check comes first. A locked record ends the save here with no message from
            // this method.
            SessionState objSession = new SessionState(SharedState.CurrentSession);
            if (objSession.CheckLock(this, documentType, currentMode, customerName) == SessionState.SessionMode.Locked)
            {
                return;
            }
            // The marker number that add mode accepts is refused in edit mode.
            if (documentNoEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                strMessage = string.Format(StringTable.GetString2(-1716759609), inputCode);
                MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                documentNoEdit.Focus();
                return;
            }
            // A result of 0 for the stored number means the record no longer exists. The form is
            // reset to the none state instead of writing.
            intUpdateResult = dataService.CheckExists(archiveName, documentKey, customerName);
            if (intUpdateResult == 0)
            {
                strMessage = string.Format(StringTable.GetString2(-1716759656), customerName);
                MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                currentMode = BeepPlayer.EditMode.FORM_STATE_NONE;
                ApplyFormMode();
                return;
            }
            // The duplicate checks run only when the number was changed, because an unchanged
            // number would always find its own record.
            if (!inputCode.Equals(customerName))
            {
                intUpdateResult = dataService.CheckExists(archiveName, documentKey, inputCode);
                if (intUpdateResult == 1)
                {
                    strMessage = string.Format(StringTable.GetString2(-1716760264), inputCode);
                    MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    documentNoEdit.Focus();
                    return;
                }
                intUpdateResult = dataService.CheckExists(defaultSalesman, documentKey, inputCode);
                if (intUpdateResult == 1)
                {
                    strMessage = string.Format(StringTable.GetString2(-1716760264), inputCode);
                    MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    documentNoEdit.Focus();
                    return;
                }
            }

            // Edit mode keeps the entered date and time and never asks for the server date.
            // Rebuilding the value from its parts drops any fractional seconds.
            DateTime entered = dateEditor.DateTime;
            docDate = new DateTime(entered.Year, entered.Month, entered.Day, entered.Hour, entered.Minute, entered.Second);

            // This operator is used by every condition in the edit batch.
            string equalsOperator = StringTable.GetString2(-1716768230);
            objDataUpdate = new QueryBuilder2();
            objDataUpdate.BeginBatch();
            // The update sets documentKey to the typed number but matches on customerName, so a
            // changed number renames the record in place. With loaded "C100" and typed "C200", the
            // row keyed C100 becomes C200.
            objDataUpdate.BeginStatement(QueryBuilder2.QueryMode.Update, archiveName);
            objDataUpdate.AddValue(documentKey, inputCode);
            objDataUpdate.AddValue(StringTable.GetString2(-1716756087), docDate);
            objDataUpdate.AddValue(StringTable.GetString2(-1716776633), documentType);
            objDataUpdate.AddValue(StringTable.GetString2(-1717073225), dateBox.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1717064595), customerTypeCombo.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1716757834), DataValidationHelpers.MapTypeToCode(periodEditor.Text));
            objDataUpdate.AddValue(StringTable.GetString2(-1716760423), customerLookUp.EditValue);
            // Empty optional values are written as explicit nulls, so clearing a box clears the
            // stored value.
            objDataUpdate.AddValue(StringTable.GetString2(-1717054115), customerLookup.Text.Trim().Equals(string.Empty) ? null : customerLookup.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1717567434), docNote.Trim().Equals(string.Empty) ? null : docNote);
            objDataUpdate.AddValue(StringTable.GetString2(-1717567451), docTerms.Trim().Equals(string.Empty) ? null : docTerms);
            objDataUpdate.AddValue(StringTable.GetString2(-1717567468), docContact.Trim().Equals(string.Empty) ? null : docContact);
            objDataUpdate.AddValue(StringTable.GetString2(-1716777607), unitCombo.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1716760370), quantityEdit.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1716756119), notesEditor.EditValue.ToString());
            objDataUpdate.AddValue(StringTable.GetString2(-1717060414), headerTotal);
            objDataUpdate.AddValue(StringTable.GetString2(-1717045020), footerTotal);
            objDataUpdate.AddValue(StringTable.GetString2(-1716746545), discountEdit2.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1717077305), discountEditor.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1716904767), discountEdit.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1716697616), commissionEdit.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1717060453), commissionEditor.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1717143864), otherEdit.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1717060469), grossEdit.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1716759777), statusEdit.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            objDataUpdate.AddValue(StringTable.GetString2(-1717090896), displayMode);
            objDataUpdate.AddValue(StringTable.GetString2(-1717566712), firstTotal);
            objDataUpdate.AddValue(StringTable.GetString2(-1717566726), discountAmount);
            objDataUpdate.AddValue(StringTable.GetString2(-1717566740), minimumQuantity);
            objDataUpdate.AddValue(StringTable.GetString2(-1717566754), fourthTotal);
            objDataUpdate.AddValue(StringTable.GetString2(-1716816828), amountBox.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1717077321), codePrefix);
            objDataUpdate.AddValue(StringTable.GetString2(-1717091143), codeSuffix);
            objDataUpdate.AddValue(StringTable.GetString2(-1716553848), methodCombo.EditValue);
            objDataUpdate.AddValue(StringTable.GetString2(-1717060591), codeFormat);
            objDataUpdate.AddValue(unitKey, string.IsNullOrEmpty(defaultUnit) ? null : defaultUnit);
            if (!string.IsNullOrEmpty(ReferenceCode))
            {
                objDataUpdate.AddValue(StringTable.GetString2(-1716760453), ReferenceCode);
            }
            objDataUpdate.AddCondition(documentKey, equalsOperator, customerName, string.Empty);
            objDataUpdate.AddToBatch();
            if (isPosted)
            {
                FillRequestParameters(customerLookUp.EditValue.ToString(), inputCode, ref objDataUpdate);
            }

            BeepPlayer.SetProgress(20);
            rowIndex = 0;
            // The same builder is reused to read the lines already stored under the old number. A
            // result above zero ends the save, and the queued batch is dropped without being
            // executed.
            string existingLinesQuery = StringTable.GetString2(-1717545484);
            DataTable dtExisting = null;
            objDataUpdate.BeginStatement(QueryBuilder2.QueryMode.Select);
            objDataUpdate.SetSql(existingLinesQuery);
            objDataUpdate.AddValue(documentKey, customerName);
            if (objDataUpdate.Fill(ref dtExisting) > 0)
            {
                return;
            }

            // When no existing lines come back, the whole line synchronization is skipped and only
            // the header and the following extras are queued.
            if (dtExisting != null)
            {
                // A stored line whose code is missing from the grid is deleted. For two document
                // types and one line type, WriteItemRecords is queued first with that line's
                // stored number and code, so it runs before the delete in the same batch.
                foreach (DataRow existingRow in dtExisting.Rows)
                {
                    string existingLineCode = BeepPlayer.ToText(existingRow[lineKey]);
                    string existingType = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716776633)]);
                    if (BeepPlayer.FindRowIndex(dtDetail, lineKey, existingLineCode) == -1)
                    {
                        if (documentType.Equals(LocaleAliasTable.AliasGroup27Primary) || documentType.Equals(LocaleAliasTable.AliasGroup27Secondary))
                        {
                            if (existingType.Equals(StringTable.GetString2(-1716766763)))
                            {
                                WriteItemRecords(BeepPlayer.ToText(existingRow[documentKey]), BeepPlayer.ToText(existingRow[lineKey]), ref objDataUpdate);
                            }
                        }
                        objDataUpdate.BeginStatement(QueryBuilder2.QueryMode.Delete, auditMessageKey);
                        objDataUpdate.AddCondition(lineKey, equalsOperator, existingLineCode, string.Empty);
                        objDataUpdate.AddToBatch();
                        BeepPlayer.ReportProgress(dtDetail.Rows.Count, rowIndex, 20, 20);
                    }
                }

                // Each grid row is handled by its state column: one value updates the stored line
                // in full, another inserts it as new, and any other value rewrites only the
                // integer column, matched by line code.
                string rowStateKey = StringTable.GetString2(-1716737392);
                foreach (DataRow row in dtDetail.Rows)
                {
                    string lineCode = BeepPlayer.ToText(row[lineKey]);
                    string rowState = BeepPlayer.ToText(row[rowStateKey]);
                    if (rowState.Equals(StringTable.GetString2(-1716734730)))
                    {
                        decimal lineValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                        // The full update matches on the line code and also sets documentKey to
                        // the typed number, so the line follows a renamed header.
                        objDataUpdate.BeginStatement(QueryBuilder2.QueryMode.Update, auditMessageKey);
                        objDataUpdate.AddValue(lineKey, lineCode);
                        objDataUpdate.AddValue(documentKey, inputCode);
                        objDataUpdate.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        SetLineValues(objDataUpdate, row, lineValue);
                        objDataUpdate.AddCondition(lineKey, equalsOperator, lineCode, string.Empty);
                        objDataUpdate.AddToBatch();
                    }
                    else if (rowState.Equals(StringTable.GetString2(-1716734726)))
                    {
                        decimal lineValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                        // New lines get the same number-prefixed code as in add mode, so row code
                        // "01" under "C200" becomes "C20001".
                        string newLineCode = inputCode + BeepPlayer.ToText(row[lineKey]);
                        objDataUpdate.BeginStatement(QueryBuilder2.QueryMode.Insert, auditMessageKey);
                        objDataUpdate.AddValue(lineKey, newLineCode);
                        objDataUpdate.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        objDataUpdate.AddValue(documentKey, inputCode);
                        SetLineValues(objDataUpdate, row, lineValue);
                        objDataUpdate.AddToBatch();
                    }
                    else
                    {
                        objDataUpdate.BeginStatement(QueryBuilder2.QueryMode.Update, auditMessageKey);
                        objDataUpdate.AddValue(lineKey, lineCode);
                        objDataUpdate.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        objDataUpdate.AddCondition(lineKey, equalsOperator, lineCode, string.Empty);
                        objDataUpdate.AddToBatch();
                    }
                    rowIndex++;
                    BeepPlayer.ReportProgress(dtDetail.Rows.Count, rowIndex, 20, 80);
                }
            }
            // The fetched table is only needed to work out which lines to delete, so it is
            // released before execution.
            dtExisting = null;

            if (!customerName.Equals(inputCode))
            {
                accessPolicy.AppendRecordParams(customerName, inputCode, ref objDataUpdate);
            }
            // Every edit queues WriteSimpleAuditRecord with the old number, a step that the add
            // path does not have.
            codeGenerator.WriteSimpleAuditRecord(customerName, ref objDataUpdate);
            if (otherAmount > decimal.Zero)
            {
                PostOtherAmount(otherAmount, inputCode, docDate, ref objDataUpdate);
            }

            intUpdateResult = objDataUpdate.ExecuteBatch(out strErrorCode);
            objDataUpdate = null;
            if (intUpdateResult == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Commission, documentType, StringTable.GetString2(-1717545691), string.Empty, inputCode, EmptyMarker.AuditSeverity.Modified,
                    Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, ReferenceCode);
                if (Settings2.ApplicationMode == Settings2.AppMode.Replication)
                {
                    // The lock update gets the new number and the old one, whereas the add path
                    // passes the new number twice.
                    objSession.UpdateLock(documentType, currentMode, inputCode, customerName);
                }
                CompleteSave(inputCode, docDate);
                return;
            }
            // Any non-zero result lands here. Unlike the add path, -2 gets no special handling,
            // and the form stays in edit mode.
            strMessage = string.Format(StringTable.GetString2(-1716760573), inputCode, strErrorCode);
            MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Returns true at once for a valid lookup. Otherwise it builds the warning as the message
    /// prefix, then the code, then a shared suffix, shows it and returns false, which the callers
    /// use to end Save.
    /// </summary>
    private bool ConfirmValid(bool isValid, int prefixId, string code)
    {
        if (isValid)
        {
            return true;
        }
        string strMessage = StringTable.GetString2(prefixId) + code + StringTable.GetString2(-1717062794);
        MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
    }

    /// <summary>
    /// Copies each line column from the grid row into the statement under the same column name,
    /// except the last one. Text goes through ToText, amounts through ToDecimal and one column
    /// through ToDbValue, and the modified time is stamped with the current time. lineValue comes
    /// from the caller because add mode reads it from a different row column than edit mode.
    /// </summary>
    private void SetLineValues(QueryBuilder2 query, DataRow row, decimal lineValue)
    {
        query.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
        query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
        query.AddValue(StringTable.GetString2(-1717043663), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717043663)]));
        query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
        query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]));
        query.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]));
        query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]));
        query.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]));
        query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
        query.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
        query.AddValue(StringTable.GetString2(-1716606088), BeepPlayer.ToText(row[StringTable.GetString2(-1716606088)]));
        query.AddValue(StringTable.GetString2(-1717022916), lineValue);
        query.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(row[StringTable.GetString2(-1716553971)]));
        query.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
        // The line unit is read from one row column and stored under the unitKey column, and an
        // empty value becomes null.
        string lineUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);
        query.AddValue(StringTable.GetString2(-1716606390), string.IsNullOrEmpty(lineUnit) ? null : lineUnit);
    }

    /// <summary>
    /// Queues the transaction entries for the other amount into the caller's builder.
    /// PostTransactionEntries gets the builder by reference and is called before that builder's
    /// ExecuteBatch.
    /// </summary>
    private void PostOtherAmount(decimal otherAmount, string documentNo, DateTime docDate, ref QueryBuilder2 query)
    {
        // entryNo starts at zero on each call and is passed by reference for
        // PostTransactionEntries to advance.
        int entryNo = 0;
        string debitSide = StringTable.GetString2(-1716767723);
        string creditSide = StringTable.GetString2(-1716767675);
        // The amount appears twice, once beside debitSide after codePrefix and once beside
        // creditSide after codeSuffix, and the remaining slots are empty or zero. The trailing
        // arguments carry the document number, date, notes, code, unit, quantity and document
        // type.
        codeGenerator.PostTransactionEntries(codePrefix, otherAmount, debitSide, ref entryNo,
            string.Empty, decimal.Zero, string.Empty, 0,
            codeSeparator, decimal.Zero, debitSide, 0,
            displayMode, codeFormat, creditSide, 0,
            string.Empty, decimal.Zero, string.Empty, 0,
            codeSuffix, otherAmount, creditSide, 0,
            string.Empty, decimal.Zero, string.Empty, 0,
            string.Empty, decimal.Zero, string.Empty, 0,
            string.Empty, decimal.Zero, string.Empty, 0,
            string.Empty, decimal.Zero, string.Empty, 0,
            string.Empty, decimal.Zero, string.Empty, 0,
            documentNo, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), notesEditor.Text,
            Convert.ToString(codeEdit.EditValue), Convert.ToString(unitCombo.EditValue), Convert.ToDecimal(quantityEdit.EditValue),
            LookupBinder.DefaultReportOptions, documentType, ref query);
    }

    /// <summary>
    /// customerName is set first, so later saves treat the saved number as the stored one. The
    /// document is then reloaded and a success message is shown, with the year warning appended
    /// only when it is non-empty. Finally the form switches to view mode, other open forms are
    /// refreshed and the status text is set.
    /// </summary>
    private void CompleteSave(string documentNo, DateTime docDate)
    {
        customerName = documentNo;
        LoadDocument(documentNo);
        string strMessage = string.Format(StringTable.GetString2(-1716760528), documentNo);
        string periodWarning = accountManager.GetYearWarning(docDate);
        if (periodWarning != string.Empty)
        {
            strMessage += periodWarning;
        }
        MessageBox.Show(strMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        currentMode = BeepPlayer.EditMode.FORM_STATE_VIEW;
        ApplyFormMode();
        RefreshOpenForms();
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
    }
    #endregion
}
