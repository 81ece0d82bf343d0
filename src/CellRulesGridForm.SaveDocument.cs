/*
 * Validates the header fields and grid lines of a document on this form, then writes the document
 * to the database in one QueryBuilder2 batch, either as a new document or as an update of the one
 * loaded under refNo. A new save queues a header insert, then the line inserts and their postings.
 * An edit save queues a header update keyed on the old code, reversals and deletes for lines no
 * longer in the grid, and an update, insert or repost for each remaining grid row. Both paths end
 * with reference renames, ledger lines and a balance entry, all queued on the same builder, which
 * runs them only at ExecuteBatch. The fields refNo, initialTypeText, initialCategoryText and
 * initialDate must still hold the values from the last load or save while the batch is built, and
 * they are replaced only after a successful commit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class CellRulesGridForm : DevExpress.XtraEditors.XtraForm
{

    /// <summary>
    /// Returns -1 when any check stops the save before a batch is executed: permission, field,
    /// grid-line, balance, duplicate-code, deadline, earlier-entry, or a positive result from
    /// reading the saved lines. Returns 0 after ExecuteBatch returns 0, and 1 when ExecuteBatch
    /// returns any other value. resultMeg starts empty and receives the success text, the batch
    /// error text or the text of a few checks: the month check, the deadline and earlier-entry
    /// checks, the Edit code check and, in batch mode, the balance check. The other validation
    /// stops only show a message box, whatever showMessages says.
    /// </summary>
    private int SaveDocument(bool showMessages, out string resultMeg)
    {
        // TEME carries the trimmed document code through the whole save and is the code that gets
        // written. YesNo is reused as the message text for every dialog and for resultMeg. RUME
        // receives the error text that ExecuteBatch reports.
        string TEME, YesNo, RUME;
        QueryBuilder2 updateQuery, insertQuery;
        // Result stays -1 on every early return; only the two outcomes of ExecuteBatch set it to 0
        // or 1.
        int Result = -1;
        resultMeg = string.Empty;
        DateTime docDate;
        int checkResult;
        DataTable dataTable2;
        DataTable savedLines;
        DateTime a;
        int i;

        // Edit-mode permission check. In batch mode, or when isForced is set, HasAccess is not
        // called, so ExternalKey keeps whatever value it already held. Otherwise HasAccess fills
        // ExternalKey, which is later written to the header when not empty and passed to every
        // audit entry.
        if (formMode == BeepPlayer.EditMode.Edit)
        {
            string approvalKey = string.Empty;
            // The section key for the Modify check depends on formId: one StringTable key for
            // AliasGroup01Primary, and another shared by AliasGroup01Tertiary and
            // AliasGroup01Secondary.
            if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
            {
                approvalKey = StringTable.GetString2(-1717521996);
            }
            else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary))
            {
                approvalKey = StringTable.GetString2(-1717522016);
            }
            // For a section key that matches neither branch, approvalKey stays empty and is still
            // passed to HasAccess.
            if (!isBatchMode && !isForced && !accessControl.HasAccess(approvalKey, Bootstrapper.AccessLevel.Modify, true, out ExternalKey))
            {
                return Result;
            }
        }
        // A second access check runs in every mode, including batch and forced saves, against
        // auditModule and formId. isFirstLoad is handed to the checker's constructor together with
        // the current session.
        AccessChecker accessChecker = new AccessChecker(SharedState.CurrentSession, isFirstLoad);
        if (!accessChecker.IsAllowedWithContext(auditModule, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), formId))
        {
            return Result;
        }
        // Reset before validation. checkResult starts at -1 and is later reused, in turn, for the
        // results of CheckExists, ValidateLineBalances and ExecuteBatch.
        YesNo = string.Empty;
        RUME = string.Empty;
        checkResult = -1;
        // TEME is captured before the checks and is re-read only after ReadCodeFromGenerator in
        // the New branch.
        TEME = codeEdit.Text.Trim();
        // The month check runs before the required-field checks, receives showMessages, and
        // returns its message through resultMeg.
        if (!DataValidationHelpers.ValidateDateNotBeforeMonth(dateEdit.DateTime, showMessages, out resultMeg))
        {
            return Result;
        }
        // A code that is empty after trimming stops the save.
        if (codeEdit.Text.Trim().Equals(string.Empty))
        {
            YesNo = StringTable.GetString2(-1716758850);
            System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            codeEdit.Focus();
            // TEME is the trimmed, empty text here, so this clears any spaces left in the editor.
            codeEdit.EditValue = TEME;
            return Result;
        }
        // A date editor with no value stops the save and moves the focus to the editor.
        if (dateEdit.EditValue == null)
        {
            YesNo = StringTable.GetString2(-1716758887);
            System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            dateEdit.Focus();
            return Result;
        }
        // The lookup value is required only for AliasGroup01Tertiary and ExtraAliasFallback; both
        // later write it to the header. A null value and a value whose text is empty are treated
        // alike.
        if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.ExtraAliasFallback))
        {
            if (typeLookUp.EditValue == null || typeLookUp.EditValue.ToString().Equals(string.Empty))
            {
                YesNo = StringTable.GetString2(-1717522102);
                System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                typeLookUp.Focus();
                return Result;
            }
        }
        // The category is required for every form id, and a null value and empty text are treated
        // alike.
        if (categoryCombo.EditValue == null || categoryCombo.EditValue.ToString().Equals(string.Empty))
        {
            YesNo = StringTable.GetString2(-1717522136);
            System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            categoryCombo.Focus();
            return Result;
        }
        // Type and category must differ, compared by the text of their EditValue with an ordinal,
        // case-sensitive Equals. For example, a type of 4000 and a category of 4000 are rejected,
        // while 4000 and 4001 pass.
        if (typeComboBox.EditValue.ToString().Equals(categoryCombo.EditValue.ToString()))
        {
            YesNo = StringTable.GetString2(-1717522185);
            System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            categoryCombo.Focus();
            return Result;
        }
        // With LinkAccounts on, both codes must resolve through QueryDescriptionByCode to
        // non-empty text. The results go into the fields fallbackName and mappedAccount.
        // mappedAccount is later written to the header and used as the balance account for
        // AliasGroup01Primary. This method does not refresh either field when LinkAccounts is off.
        if (Settings2.LinkAccounts)
        {
            fallbackName = lookupBinder.QueryDescriptionByCode(typeComboBox.EditValue.ToString());
            mappedAccount = lookupBinder.QueryDescriptionByCode(categoryCombo.EditValue.ToString());
            if (fallbackName.Equals(string.Empty) || mappedAccount.Equals(string.Empty))
            {
                YesNo = StringTable.GetString2(-1717522220);
                System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return Result;
            }
        }
        // ExtraAliasFallback also requires text in the status combo. The check reads Text, while
        // the header later stores the combo's EditValue.
        if (formId.Equals(LocaleAliasTable.ExtraAliasFallback) && statusComboBox.Text.Equals(string.Empty))
        {
            YesNo = StringTable.GetString2(-1717522283);
            System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return Result;
        }

        // The grid's data source is read as a DataTable, and a missing table and a table with no
        // rows give the same message. This table is the source of every line written below.
        dataTable2 = (DataTable)gridControl.DataSource;
        if (dataTable2 == null)
        {
            YesNo = StringTable.GetString2(-1716746277);
            System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return Result;
        }
        if (dataTable2.Rows.Count == 0)
        {
            YesNo = StringTable.GetString2(-1716746277);
            System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return Result;
        }

        // Account activity checks run only in interactive saves; batch saves skip them entirely.
        if (!isBatchMode)
        {
            if (formMode == BeepPlayer.EditMode.Edit)
            {
                // When editing, an account is checked only if it changed from the value last
                // loaded or saved. This lets an unchanged, now inactive account be re-saved. An
                // empty initialTypeText skips the check.
                if (initialTypeText != string.Empty && typeComboBox.EditValue.ToString() != initialTypeText)
                {
                    // A false result from HasMatchingRowAlt stops the save. The message places the
                    // code between two StringTable texts, and the second text is shared with the
                    // category message.
                    bool typeActive = auditLogger.HasMatchingRowAlt(typeComboBox.EditValue.ToString());
                    YesNo = string.Empty;
                    if (!typeActive)
                    {
                        YesNo = StringTable.GetString2(-1717522319) + typeComboBox.EditValue.ToString() + StringTable.GetString2(-1717062794);
                        System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return Result;
                    }
                }
                // The category gets the same test under the same rule: it is checked only when
                // initialCategoryText is not empty and differs from the current category text.
                if (initialCategoryText != string.Empty && categoryCombo.EditValue.ToString() != initialCategoryText)
                {
                    bool categoryActive = auditLogger.HasMatchingRowAlt(categoryCombo.EditValue.ToString());
                    YesNo = string.Empty;
                    if (!categoryActive)
                    {
                        YesNo = StringTable.GetString2(-1717522370) + categoryCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
                        System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return Result;
                    }
                }
            }
            else
            {
                // A new document has no baseline, so this branch checks both codes
                // unconditionally, type first and then category.
                bool typeActive = auditLogger.HasMatchingRowAlt(typeComboBox.EditValue.ToString());
                YesNo = string.Empty;
                if (!typeActive)
                {
                    YesNo = StringTable.GetString2(-1717522319) + typeComboBox.EditValue.ToString() + StringTable.GetString2(-1717062794);
                    System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return Result;
                }
                bool categoryActive = auditLogger.HasMatchingRowAlt(categoryCombo.EditValue.ToString());
                YesNo = string.Empty;
                if (!categoryActive)
                {
                    YesNo = StringTable.GetString2(-1717522370) + categoryCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
                    System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return Result;
                }
            }
        }
        // Progress starts at 10 here. The line loops later report between the bounds 20 and 80,
        // and the edit path ends at 100.
        if (!isBatchMode) BeepPlayer.SetProgress(10);

        //check data in grid
        foreach (DataRow checkRow in dataTable2.Rows)
        {
            // For each grid row the key and the state are read. Only rows whose state equals the
            // StringTable marker are checked, and only in General posting mode. CheckLine receives
            // the row key, the code, the form id and YesNo, which is empty at this point. Any
            // non-zero result stops the whole save with -1 and no dialog from this method. In
            // SumTable mode the loop checks nothing.
            string rowKey = BeepPlayer.ToText(checkRow[StringTable.GetString2(-1716777419)]);
            string rowState = BeepPlayer.ToText(checkRow[StringTable.GetString2(-1716737392)]);
            if (rowState.Equals(StringTable.GetString2(-1716734730)))
            {
                if (Settings2.PostingMode == Settings2.ConfigMode.General)
                {
                    if (amountCalculator.CheckLine(rowKey, TEME, formId, YesNo) == 0)
                    {
                        continue;
                    }
                    return Result;
                }
            }
        }
        // ValidateLineBalances is called with false, and a result of 1 stops the save. Only batch
        // mode copies a message into resultMeg; an interactive caller gets -1 with no message from
        // this method.
        checkResult = ValidateLineBalances(false);
        if (checkResult == 1)
        {
            if (isBatchMode)
            {
                YesNo = StringTable.GetString2(-1717060336);
                resultMeg = YesNo;
            }
            return Result;
        }
        // docDate defaults to the current time, but both branches below overwrite it. i counts
        // processed lines for the progress calls.
        docDate = DateTime.Now;
        i = 0;

        // New-document path: duplicate checks, date assembly and the deadline check, then the
        // batch and its single commit.
        if (formMode == BeepPlayer.EditMode.New)
        {
            // When the upper-cased code equals the StringTable text, ReadCodeFromGenerator is
            // called. TEME is then re-read from the editor, so the duplicate checks and every
            // statement below use the code that method leaves in codeEdit.
            if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                ReadCodeFromGenerator();
                TEME = codeEdit.Text.Trim();
            }

            // The code must be free in both auditModule and archiveTable. A result of 1 from
            // CheckExists in either table stops the save with the same message, formatted with
            // TEME. The result of the second call stays in checkResult and decides further down
            // whether the lines are queued.
            checkResult = dataAccess.CheckExists(auditModule, StringTable.GetString2(-1716777434), TEME);
            if (checkResult == 1)
            {
                YesNo = string.Format(StringTable.GetString2(-1716760264), TEME);
                System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                codeEdit.Focus();
                return Result;
            }
            checkResult = dataAccess.CheckExists(archiveTable, StringTable.GetString2(-1716777434), TEME);
            if (checkResult == 1)
            {
                YesNo = string.Format(StringTable.GetString2(-1716760264), TEME);
                System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                codeEdit.Focus();
                return Result;
            }

            // When the date editor is editable, the date comes from the editor and the time of day
            // from the local clock. For example, a day picked in the editor with the clock at
            // 14:05:09 gives that day at 14:05:09. When the editor is read-only, the whole value
            // comes from GetServerTime instead.
            if (!dateEdit.Properties.ReadOnly)
            {
                a = dateEdit.DateTime;
                int year = a.Year;
                a = dateEdit.DateTime;
                int month = a.Month;
                a = dateEdit.DateTime;
                int day = a.Day;
                a = DateTime.Now;
                int hour = a.Hour;
                a = DateTime.Now;
                int minute = a.Minute;
                a = DateTime.Now;
                docDate = new DateTime(year, month, day, hour, minute, a.Second);
            }
            else
            {
                docDate = amountCalculator.GetServerTime();
            }

            // BuildDeadlineMessage checks pendingTable against docDate. Non-empty text stops the
            // save, is copied to resultMeg, and is shown only when showMessages is true. The check
            // runs before any statement is queued.
            if (BeepPlayer.HasRows(dataTable2))
            {
                YesNo = auditLogger.BuildDeadlineMessage(pendingTable, docDate);
                if (YesNo != string.Empty)
                {
                    resultMeg = YesNo;
                    if (showMessages)
                    {
                        System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return Result;
                }
            }

            // BeginBatch opens one batch. The header, lines, postings, reference renames, ledger lines
            // and balance entry are all queued on this builder, and nothing is reported as saved
            // until the single Commit below returns 0.
            insertQuery = new QueryBuilder2();
            insertQuery.BeginBatch();
            // The header row for auditModule takes TEME as its code, plus the reference, type and
            // category values, docDate, formId, the description, totalAmount and the status
            // editor's value.
            insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, auditModule);
            insertQuery.AddValue(StringTable.GetString2(-1716777434), TEME);
            insertQuery.AddValue(StringTable.GetString2(-1716760337), referenceEdit.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717064565), typeComboBox.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1717064595), categoryCombo.EditValue);
            insertQuery.AddValue(StringTable.GetString2(-1716756087), docDate);
            insertQuery.AddValue(StringTable.GetString2(-1716776633), formId);
            insertQuery.AddValue(StringTable.GetString2(-1716756119), descriptionEdit.EditValue.ToString());
            insertQuery.AddValue(StringTable.GetString2(-1717060414), totalAmount);
            insertQuery.AddValue(StringTable.GetString2(-1716760410), statusEdit.EditValue);
            // DateTime.Now goes into a separate column from docDate, so the row keeps both the
            // document date and the moment it was written.
            insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            insertQuery.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            insertQuery.AddValue(StringTable.GetString2(-1717521411), statusComboBox.EditValue);
            // A constant false is written for every new header.
            insertQuery.AddValue(StringTable.GetString2(-1716757742), false);
            // This column is false for ExtraAliasFallback and null for every other form id; the
            // update path writes the same pair of values.
            if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
            {
                insertQuery.AddValue(StringTable.GetString2(-1717521430), false);
            }
            else
            {
                insertQuery.AddValue(StringTable.GetString2(-1717521430), null);
            }
            // One column is filled from typeLookUp for AliasGroup01Tertiary and
            // ExtraAliasFallback, and from mappedAccount for AliasGroup01Primary with LinkAccounts
            // on. In every other case the column is left out of the insert.
            if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
            {
                insertQuery.AddValue(StringTable.GetString2(-1716741342), typeLookUp.EditValue);
            }
            else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
            {
                insertQuery.AddValue(StringTable.GetString2(-1716741342), typeLookUp.EditValue);
            }
            else if (formId.Equals(LocaleAliasTable.AliasGroup01Primary) && Settings2.LinkAccounts)
            {
                insertQuery.AddValue(StringTable.GetString2(-1716741342), mappedAccount);
            }
            // ExternalKey is written only when it is not null or empty.
            if (!string.IsNullOrEmpty(ExternalKey))
            {
                insertQuery.AddValue(StringTable.GetString2(-1716760453), ExternalKey);
            }
            // AddToBatch closes the header statement. Each later BeginStatement and AddToBatch
            // pair adds one more statement to the same batch.
            insertQuery.AddToBatch();
            if (!isBatchMode) BeepPlayer.SetProgress(20);

            // Lines are queued only when the last CheckExists returned 0. A result of 1 has
            // already returned, and any other value skips the line inserts and their postings
            // while the header is still queued.
            if (checkResult == 0)
            {
                foreach (DataRow row in dataTable2.Rows)
                {
                    // Each row's values are read once. lineKey prefixes the row key with TEME, so
                    // row key 3 under code D100 is stored as D1003.
                    string accountCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                    string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                    decimal amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                    string lineSection = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                    string postFlag = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                    string lineKey = TEME + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    decimal rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);

                    insertQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, detailTable);
                    insertQuery.AddValue(StringTable.GetString2(-1716777419), lineKey);
                    insertQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToDouble(row[StringTable.GetString2(-1716760493)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716777434), TEME);
                    insertQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                    insertQuery.AddValue(StringTable.GetString2(-1717022916), rate);
                    insertQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(row[StringTable.GetString2(-1716553971)]));
                    insertQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                    insertQuery.AddToBatch();

                    // Postings are queued only for AliasGroup01Primary and AliasGroup01Tertiary;
                    // other form ids get the detail rows without line postings here. In General
                    // mode, a line of 50 passes -50 with typeComboBox.Text and +50 with
                    // categoryCombo.Text to PostLine. PostEntry then adds an entry only when
                    // postFlag equals the StringTable marker. In SumTable mode a single PostEntry
                    // receives both codes and the unsigned amount.
                    if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
                    {
                        if (Settings2.PostingMode == Settings2.ConfigMode.General)
                        {
                            amountCalculator.PostLine(accountCode, typeComboBox.Text, itemCode, decimal.MinusOne * amount, rate, true, categoryCombo.Text, itemCode, amount, rate, lineSection, false, ref insertQuery);
                            if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                            {
                                amountCalculator.PostEntry(lineKey, TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), accountCode, amount, itemCode, rate, ref insertQuery);
                            }
                        }
                        else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                        {
                            amountCalculator.PostEntry(lineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), accountCode, amount, itemCode, ref insertQuery);
                        }
                    }
                    else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
                    {
                        // AliasGroup01Tertiary queues the same calls, with the same arguments, as
                        // AliasGroup01Primary.
                        if (Settings2.PostingMode == Settings2.ConfigMode.General)
                        {
                            amountCalculator.PostLine(accountCode, typeComboBox.Text, itemCode, decimal.MinusOne * amount, rate, true, categoryCombo.Text, itemCode, amount, rate, lineSection, false, ref insertQuery);
                            if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                            {
                                amountCalculator.PostEntry(lineKey, TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), accountCode, amount, itemCode, rate, ref insertQuery);
                            }
                        }
                        else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                        {
                            amountCalculator.PostEntry(lineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), accountCode, amount, itemCode, ref insertQuery);
                        }
                    }
                    // i counts rows for ReportProgress, which receives the row count, the current
                    // row number and the bounds 20 and 80.
                    i++;
                    if (!isBatchMode) BeepPlayer.ReportProgress(dataTable2.Rows.Count, i, 20, 80);
                }
            }

            // If the document was created from another code (refNo), references to the old
            // code are moved to the new one inside the same batch.
            if (!refNo.Equals(TEME))
            {
                profileStore.AppendRecordParams(refNo, TEME, ref insertQuery);
            }
            // WriteLedgerLines runs in both posting modes. WriteLineEntries runs only in General
            // mode and receives TEME as both of its first two arguments, where the edit path
            // passes TEME and refNo.
            WriteLedgerLines(ref insertQuery);
            if (Settings2.PostingMode == Settings2.ConfigMode.General)
            {
                WriteLineEntries(TEME, TEME, string.Empty, ref insertQuery);
            }

            // A balance entry is queued only when CalculateBalance, called on the same builder,
            // returns more than zero. AliasGroup01Primary does this only with LinkAccounts on and
            // uses mappedAccount as the account. AliasGroup01Tertiary and ExtraAliasFallback use
            // the typeLookUp value, and AliasGroup01Secondary gets no balance entry.
            // LoadReportData is always queued before PostTransactionEntries.
            if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
            {
                if (Settings2.LinkAccounts)
                {
                    decimal balance = amountCalculator.CalculateBalance(TEME, StringTable.GetString2(-1716778105), decimal.One, string.Empty, string.Empty, ref insertQuery);
                    if (balance > decimal.Zero)
                    {
                        string description = descriptionEdit.Text;
                        string account = mappedAccount;
                        LoadReportData(ref insertQuery, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), docDate);
                        // Apart from the header values at the end of the list, only one slot group
                        // of PostTransactionEntries carries data: the account, the balance and a
                        // StringTable text. Every other slot group is passed empty or zero.
                        // pageCounter is passed by ref, so the call can change it, and a
                        // successful New save resets it to 0.
                        lookupBinder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref pageCounter,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            false, string.Empty, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            account, balance, StringTable.GetString2(-1716767675), 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            TEME, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), description,
                            Convert.ToString(referenceEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, formId, ref insertQuery);
                    }
                }
            }
            else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
            {
                // The account here is the typeLookUp value read through Convert.ToString, so a
                // null value becomes an empty string instead of throwing.
                decimal balance = amountCalculator.CalculateBalance(TEME, StringTable.GetString2(-1716778105), decimal.One, string.Empty, string.Empty, ref insertQuery);
                if (balance > decimal.Zero)
                {
                    string description = descriptionEdit.Text;
                    LoadReportData(ref insertQuery, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), docDate);
                    lookupBinder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref pageCounter,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        false, string.Empty, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        Convert.ToString(typeLookUp.EditValue), balance, StringTable.GetString2(-1716767675), 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        TEME, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), description,
                        Convert.ToString(referenceEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, formId, ref insertQuery);
                }
            }
            else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
            {
                // ExtraAliasFallback repeats the AliasGroup01Tertiary balance entry, with the same
                // calls and arguments.
                decimal balance = amountCalculator.CalculateBalance(TEME, StringTable.GetString2(-1716778105), decimal.One, string.Empty, string.Empty, ref insertQuery);
                if (balance > decimal.Zero)
                {
                    string description = descriptionEdit.Text;
                    LoadReportData(ref insertQuery, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), docDate);
                    lookupBinder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref pageCounter,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        false, string.Empty, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        Convert.ToString(typeLookUp.EditValue), balance, StringTable.GetString2(-1716767675), 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        TEME, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), description,
                        Convert.ToString(referenceEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, formId, ref insertQuery);
                }
            }

            // ExecuteBatch runs every queued statement. A result of 0 is treated as success, and
            // any other value as failure, with the error text in RUME.
            checkResult = insertQuery.ExecuteBatch(out RUME);
            // The builder is dropped after ExecuteBatch and is not used again in this call.
            insertQuery = null;
            if (checkResult == 0)
            {
                if (!isBatchMode)
                {
                    // Interactive saves write one audit entry whose StringTable text differs per
                    // form id; AliasGroup01Secondary and batch saves get none. The entry carries
                    // TEME, the machine name, the active scope, the program name, the product
                    // version and ExternalKey.
                    if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, formId, StringTable.GetString2(-1717521448), string.Empty, TEME, EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, ExternalKey);
                    }
                    else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, formId, StringTable.GetString2(-1717521480), string.Empty, TEME, EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, ExternalKey);
                    }
                    else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, formId, StringTable.GetString2(-1717521535), string.Empty, TEME, EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, ExternalKey);
                    }
                }
                // These saved values become the baseline for the next Edit save. They drive the
                // changed-account checks, the reversal postings that use initialTypeText and
                // initialCategoryText, and the date and code change test on unchanged lines.
                refNo = TEME;
                initialTypeText = typeComboBox.Text;
                initialDate = dateEdit.DateTime;
                initialCategoryText = categoryCombo.Text;
                // LoadRecord reloads the document under TEME. In this path it also runs in batch
                // mode, while the edit path calls it only in interactive saves.
                LoadRecord(TEME);
                // The success text, formatted with TEME, goes to resultMeg without the year
                // warning. GetYearWarning text is appended only to the dialog, which appears when
                // showMessages is true, and only in interactive saves.
                YesNo = string.Format(StringTable.GetString2(-1716760528), TEME);
                resultMeg = YesNo;
                if (showMessages)
                {
                    if (!isBatchMode)
                    {
                        string periodWarning = auditLogger.GetYearWarning(docDate);
                        if (periodWarning != string.Empty)
                        {
                            YesNo += periodWarning;
                        }
                    }
                    System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The form switches to View, and ApplyModeButtons refreshes the buttons for that
                // mode. CloseChildForms runs here even in batch mode, unlike in the edit path.
                // pageCounter goes back to 0 for the next save.
                formMode = BeepPlayer.EditMode.View;
                ApplyModeButtons();
                CloseChildForms();
                if (!isBatchMode) BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                pageCounter = 0;
                Result = 0;
            }
            else
            {
                // An ExecuteBatch result of -2 switches formMode to Edit, so the next call takes
                // the edit branch; any other non-zero result leaves the mode at New. Either way
                // Result is 1 and resultMeg carries RUME. The dialog pairing the formatted failure
                // text with RUME appears only when showMessages is true.
                if (checkResult == -2)
                {
                    formMode = BeepPlayer.EditMode.Edit;
                }
                Result = 1;
                YesNo = string.Format(StringTable.GetString2(-1717059689), TEME);
                if (showMessages)
                {
                    ErrorReporter2.ShowError(YesNo, RUME);
                }
                resultMeg = RUME;
            }
        }
        else if (formMode == BeepPlayer.EditMode.Edit)
        {
            // In Edit mode, a code equal to the StringTable text is refused rather than generated.
            // The message goes to resultMeg, and a dialog appears only in interactive saves.
            if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                YesNo = string.Format(StringTable.GetString2(-1716759609), TEME);
                resultMeg = YesNo;
                if (!isBatchMode)
                {
                    System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    codeEdit.Focus();
                }
                return Result;
            }
            //Check exist Code
            checkResult = dataAccess.CheckExists(auditModule, StringTable.GetString2(-1716777434), refNo);
            // A result of 0 from CheckExists for refNo moves the form to Deleted mode, refreshes
            // its buttons and stops the save.
            if (checkResult == 0)
            {
                YesNo = string.Format(StringTable.GetString2(-1716759656), refNo);
                System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                formMode = BeepPlayer.EditMode.Deleted;
                ApplyModeButtons();
                return Result;
            }
            // When the code in the editor differs from refNo, the new code must be free in both
            // auditModule and archiveTable, with the same message as in the New path.
            if (!TEME.Equals(refNo))
            {
                checkResult = dataAccess.CheckExists(auditModule, StringTable.GetString2(-1716777434), TEME);
                if (checkResult == 1)
                {
                    YesNo = string.Format(StringTable.GetString2(-1716760264), TEME);
                    System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    codeEdit.Focus();
                    return Result;
                }
                checkResult = dataAccess.CheckExists(archiveTable, StringTable.GetString2(-1716777434), TEME);
                if (checkResult == 1)
                {
                    YesNo = string.Format(StringTable.GetString2(-1716760264), TEME);
                    System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    codeEdit.Focus();
                    return Result;
                }
                // When the grid has rows, the rename is refused and the code editor is reset to
                // refNo.
                if (BeepPlayer.HasRows(dataTable2))
                {
                    YesNo = string.Format(StringTable.GetString2(-1717059717), TEME);
                    System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    codeEdit.Focus();
                    codeEdit.Text = refNo;
                    return Result;
                }
            }

            //Check Date
            a = dateEdit.DateTime;
            // Unlike the New path, every part of docDate comes from the date editor, time of day
            // included, so an edit save never takes the time from the clock or the server.
            int year = a.Year;
            a = dateEdit.DateTime;
            int month = a.Month;
            a = dateEdit.DateTime;
            int day = a.Day;
            a = dateEdit.DateTime;
            int hour = a.Hour;
            a = dateEdit.DateTime;
            int minute = a.Minute;
            a = dateEdit.DateTime;
            docDate = new DateTime(year, month, day, hour, minute, a.Second);

            if (BeepPlayer.HasRows(dataTable2))
            {
                // Same deadline test as in the New path, with the same handling of resultMeg and
                // showMessages.
                YesNo = auditLogger.BuildDeadlineMessage(pendingTable, docDate);
                if (YesNo != string.Empty)
                {
                    resultMeg = YesNo;
                    if (showMessages)
                    {
                        System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return Result;
                }
                YesNo = auditLogger.BuildDeadlineMessage(pendingTable, docDate);
                if (YesNo != string.Empty)
                {
                    resultMeg = YesNo;
                    if (showMessages)
                    {
                        System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return Result;
                }
            }
            // FindEarlierEntry checks refNo, docDate and formId. Non-empty text stops the save, is
            // copied to resultMeg, and is shown only when showMessages is true.
            YesNo = auditLogger.FindEarlierEntry(refNo, docDate, formId);
            if (YesNo != string.Empty)
            {
                resultMeg = YesNo;
                if (showMessages)
                {
                    System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return Result;
            }
            // The year warning is only a notice here: it is shown in interactive saves and the
            // save continues. With showMessages on, it is also appended to the success dialog.
            if (!isBatchMode)
            {
                string periodWarning = auditLogger.GetYearWarning(docDate);
                if (periodWarning != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show(periodWarning, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            updateQuery = new QueryBuilder2();
            updateQuery.BeginBatch();
            // The update writes TEME as the code, plus docDate, formId, type, category,
            // description and totalAmount. statusEdit and the write time are added only in
            // interactive saves, and referenceEdit is not written at all.
            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, auditModule);
            updateQuery.AddValue(StringTable.GetString2(-1716777434), TEME);
            updateQuery.AddValue(StringTable.GetString2(-1716756087), docDate);
            updateQuery.AddValue(StringTable.GetString2(-1716776633), formId);
            updateQuery.AddValue(StringTable.GetString2(-1717064565), typeComboBox.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1717064595), categoryCombo.EditValue);
            updateQuery.AddValue(StringTable.GetString2(-1716756119), descriptionEdit.EditValue.ToString());
            updateQuery.AddValue(StringTable.GetString2(-1717060414), totalAmount);
            if (!isBatchMode)
            {
                updateQuery.AddValue(StringTable.GetString2(-1716759777), statusEdit.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
            }
            updateQuery.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            // Unlike the insert, the status combo value is written only for ExtraAliasFallback.
            // For every other form id, both columns are set to null on each edit save.
            if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
            {
                updateQuery.AddValue(StringTable.GetString2(-1717521411), statusComboBox.EditValue);
                updateQuery.AddValue(StringTable.GetString2(-1717521430), false);
            }
            else
            {
                updateQuery.AddValue(StringTable.GetString2(-1717521411), null);
                updateQuery.AddValue(StringTable.GetString2(-1717521430), null);
            }
            // The lookup column follows the same rule as the insert: typeLookUp for two form ids,
            // mappedAccount for AliasGroup01Primary with LinkAccounts, otherwise left out.
            if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
            {
                updateQuery.AddValue(StringTable.GetString2(-1716741342), typeLookUp.EditValue);
            }
            else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
            {
                updateQuery.AddValue(StringTable.GetString2(-1716741342), typeLookUp.EditValue);
            }
            else if (formId.Equals(LocaleAliasTable.AliasGroup01Primary) && Settings2.LinkAccounts)
            {
                updateQuery.AddValue(StringTable.GetString2(-1716741342), mappedAccount);
            }
            if (!string.IsNullOrEmpty(ExternalKey))
            {
                updateQuery.AddValue(StringTable.GetString2(-1716760453), ExternalKey);
            }
            // The row is matched on the old code in refNo while the code column is set to TEME, so
            // a rename and the other header changes happen in one statement.
            updateQuery.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), refNo, string.Empty);
            updateQuery.AddToBatch();
            if (!isBatchMode) BeepPlayer.SetProgress(20);

            // The saved lines are read back on the same builder under the saved code, before the
            // header update queued above runs.
            string selectSql = StringTable.GetString2(-1717521558);
            // selectSql is a StringTable text run through the builder's Fill with refNo as its one
            // value. A result greater than zero returns -1 before ExecuteBatch, so the header
            // update queued above never runs.
            savedLines = null;
            updateQuery.BeginStatement(QueryBuilder2.QueryMode.Select);
            updateQuery.SetSql(selectSql);
            updateQuery.AddValue(StringTable.GetString2(-1716777434), refNo);
            if (updateQuery.Fill(ref savedLines) > 0)
            {
                return Result;
            }

            // i is reset so that progress counts only the removed lines.
            i = 0;
            if (savedLines != null)
            {
                // A saved line whose key is not found in the grid, so FindRowIndex returns -1,
                // gets reversing postings chosen by form id and posting mode, then a delete of its
                // detail row. Saved lines still present in the grid are left to the next loop.
                foreach (DataRow savedRow in savedLines.Rows)
                {
                    string removedKey = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777419)]);
                    if (BeepPlayer.FindRowIndex(dataTable2, StringTable.GetString2(-1716777419), removedKey) == -1)
                    {
                        string oldAccount = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
                        string oldItem = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
                        decimal oldAmount = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
                        string oldSection = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716776633)]);
                        decimal oldRate = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]);

                        // In General mode the reversal mirrors the insert with the baseline texts:
                        // a saved line of 50 passes +50 with initialTypeText and -50 with
                        // initialCategoryText, the opposite of the -50 and +50 that the insert
                        // path passes. PostEntry with three arguments and PostLine with
                        // PostingKind.Delete then target the entries under the line key and its
                        // saved code.
                        if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
                        {
                            if (Settings2.PostingMode == Settings2.ConfigMode.General)
                            {
                                amountCalculator.PostLine(oldAccount, initialTypeText, oldItem, oldAmount, oldRate, false, initialCategoryText, oldItem, decimal.MinusOne * oldAmount, oldRate, oldSection, false, ref updateQuery);
                                amountCalculator.PostEntry(removedKey, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777434)]), oldAccount, ref updateQuery);
                                amountCalculator.PostLine(removedKey, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777434)]), formId, PriceCalculator2.PostingKind.Delete, ref updateQuery);
                            }
                            else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                            {
                                // In SumTable mode the removal is one PostEntry with the negated
                                // saved amount, under the current type and category codes rather
                                // than the baseline texts.
                                amountCalculator.PostEntry(removedKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), oldAccount, oldAmount * decimal.MinusOne, oldItem, ref updateQuery);
                            }
                        }
                        else if (formId.Equals(LocaleAliasTable.AliasGroup01Secondary))
                        {
                            // AliasGroup01Secondary gets reversals here, although the insert path
                            // queues no line postings for it. Its second General-mode PostLine
                            // passes only initialCategoryText and the negated amount.
                            if (Settings2.PostingMode == Settings2.ConfigMode.General)
                            {
                                amountCalculator.PostLine(removedKey, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777434)]), formId, PriceCalculator2.PostingKind.Delete, ref updateQuery);
                                amountCalculator.PostLine(oldAccount, initialCategoryText, oldItem, decimal.MinusOne * oldAmount, oldRate, oldSection, false, ref updateQuery);
                            }
                            else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                            {
                                amountCalculator.PostEntry(removedKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), oldAccount, oldAmount * decimal.MinusOne, oldItem, ref updateQuery);
                            }
                        }
                        else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
                        {
                            // For AliasGroup01Tertiary the entry is removed first, then comes the
                            // delete posting, then a single-sided PostLine with initialTypeText
                            // and the positive saved amount.
                            if (Settings2.PostingMode == Settings2.ConfigMode.General)
                            {
                                amountCalculator.PostEntry(removedKey, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777434)]), oldAccount, ref updateQuery);
                                amountCalculator.PostLine(removedKey, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777434)]), formId, PriceCalculator2.PostingKind.Delete, ref updateQuery);
                                amountCalculator.PostLine(oldAccount, initialTypeText, oldItem, oldAmount, oldRate, oldSection, false, ref updateQuery);
                            }
                            else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                            {
                                amountCalculator.PostEntry(removedKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), oldAccount, oldAmount * decimal.MinusOne, oldItem, ref updateQuery);
                            }
                        }
                        else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
                        {
                            // For ExtraAliasFallback, General mode uses a three-argument PostLine
                            // with the old account, then a PostLine with the negated amount and
                            // initialTypeText.
                            if (Settings2.PostingMode == Settings2.ConfigMode.General)
                            {
                                amountCalculator.PostLine(removedKey, BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777434)]), oldAccount, ref updateQuery);
                                amountCalculator.PostLine(oldAccount, initialTypeText, oldItem, decimal.MinusOne * oldAmount, oldRate, oldSection, false, ref updateQuery);
                            }
                            else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                            {
                                amountCalculator.PostEntry(removedKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), oldAccount, oldAmount * decimal.MinusOne, oldItem, ref updateQuery);
                            }
                        }
                        // The detail row is deleted by its line key only after its postings have
                        // been queued.
                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTable);
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), removedKey, string.Empty);
                        updateQuery.AddToBatch();
                        i++;
                        // ReportProgress receives 20 as both bounds here, as opposed to 20 and 80
                        // in the main loop.
                        if (!isBatchMode) BeepPlayer.ReportProgress(dataTable2.Rows.Count, i, 20, 20);
                    }
                }
            }

            // Grid rows are processed only when the saved lines were read. The state column
            // chooses one of four treatments by comparison with three StringTable markers; any
            // other state falls to the last branch.
            if (savedLines != null)
            {
                i = 0;
                foreach (DataRow row in dataTable2.Rows)
                {
                    string lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    // Rows in the same state that CheckLine validated earlier are matched to their
                    // saved row by key and rewritten in place. Their postings reverse the saved
                    // values and post the new ones.
                    if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
                    {
                        // FindRow looks up the saved row with the same line key. The old account,
                        // item, amount and rate come from that row, and the new values from the
                        // grid.
                        DataRow savedRow = BeepPlayer.FindRow(savedLines, StringTable.GetString2(-1716777419), lineKey);
                        string oldAccount = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729436)]);
                        string newAccount = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                        string oldItem = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716729448)]);
                        string newItem = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                        decimal oldAmount = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1716760397)]);
                        decimal newAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                        string lineSection = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        string postFlag = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                        decimal oldRate = BeepPlayer.ToDecimal(savedRow[StringTable.GetString2(-1717022916)]);
                        decimal newRate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);

                        // The update writes lineKey unchanged, without the TEME prefix used for
                        // inserted rows, and matches on that same key.
                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, detailTable);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), lineKey);
                        updateQuery.AddValue(StringTable.GetString2(-1716777434), TEME);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToDouble(row[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        updateQuery.AddValue(StringTable.GetString2(-1717022916), newRate);
                        updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(row[StringTable.GetString2(-1716553971)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineKey, string.Empty);
                        updateQuery.AddToBatch();

                        // Postings for these rows exist only for AliasGroup01Primary,
                        // AliasGroup01Tertiary and ExtraAliasFallback; an AliasGroup01Secondary
                        // row gets the update statement alone.
                        if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
                        {
                            if (Settings2.PostingMode == Settings2.ConfigMode.General)
                            {
                                // In General mode the old pair is reversed with initialTypeText and
                                // initialCategoryText, and the new pair is posted with the current
                                // type and category. For an old amount of 100 and a new amount of
                                // 120, the type side moves +100 then -120 and the category side
                                // moves -100 then +120.
                                amountCalculator.PostLine(newAccount, initialTypeText, oldItem, oldAmount, oldRate, false, typeComboBox.Text, newItem, decimal.MinusOne * newAmount, newRate, lineSection, true, ref updateQuery);
                                amountCalculator.PostLine(newAccount, initialCategoryText, oldItem, decimal.MinusOne * oldAmount, oldRate, false, categoryCombo.Text, newItem, newAmount, newRate, lineSection, false, ref updateQuery);
                                // When postFlag equals the marker, PostEntry queues the entry with
                                // the new values and docDate.
                                if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    amountCalculator.PostEntry(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), newAmount, BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), newRate, ref updateQuery);
                                }
                            }
                            else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                            {
                                // In SumTable mode the old values are posted negated and the new
                                // ones positive, both under the current codes. An old amount of
                                // 100 and a new one of 120 give -100 then +120, a net change of
                                // +20.
                                amountCalculator.PostEntry(lineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), oldAccount, oldAmount * decimal.MinusOne, oldItem, ref updateQuery);
                                amountCalculator.PostEntry(lineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), newAccount, newAmount, newItem, ref updateQuery);
                            }
                        }
                        else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
                        {
                            // AliasGroup01Tertiary uses the same pair of PostLine calls. Its
                            // flagged entry passes newAccount instead of reading the grid column
                            // again.
                            if (Settings2.PostingMode == Settings2.ConfigMode.General)
                            {
                                amountCalculator.PostLine(newAccount, initialTypeText, oldItem, oldAmount, oldRate, false, typeComboBox.Text, newItem, decimal.MinusOne * newAmount, newRate, lineSection, true, ref updateQuery);
                                amountCalculator.PostLine(newAccount, initialCategoryText, oldItem, decimal.MinusOne * oldAmount, oldRate, false, categoryCombo.Text, newItem, newAmount, newRate, lineSection, false, ref updateQuery);
                                if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    amountCalculator.PostEntry(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), newAccount, newAmount, BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), newRate, ref updateQuery);
                                }
                            }
                            else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                            {
                                amountCalculator.PostEntry(lineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), oldAccount, oldAmount * decimal.MinusOne, oldItem, ref updateQuery);
                                amountCalculator.PostEntry(lineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), newAccount, newAmount, newItem, ref updateQuery);
                            }
                        }
                        else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
                        {
                            // ExtraAliasFallback uses the same reversal pair, but its flagged
                            // entry goes through a PostLine overload that takes the PostEntry
                            // argument list.
                            if (Settings2.PostingMode == Settings2.ConfigMode.General)
                            {
                                amountCalculator.PostLine(newAccount, initialTypeText, oldItem, oldAmount, oldRate, false, typeComboBox.Text, newItem, decimal.MinusOne * newAmount, newRate, lineSection, true, ref updateQuery);
                                amountCalculator.PostLine(newAccount, initialCategoryText, oldItem, decimal.MinusOne * oldAmount, oldRate, false, categoryCombo.Text, newItem, newAmount, newRate, lineSection, false, ref updateQuery);
                                if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    amountCalculator.PostLine(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), newAccount, newAmount, BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), newRate, ref updateQuery);
                                }
                            }
                            else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                            {
                                amountCalculator.PostEntry(lineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), oldAccount, oldAmount * decimal.MinusOne, oldItem, ref updateQuery);
                                amountCalculator.PostEntry(lineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), newAccount, newAmount, newItem, ref updateQuery);
                            }
                        }
                    }
                    else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        // Rows in the second marker state are inserted as in the New path, with
                        // the TEME-prefixed key. AliasGroup01Primary and AliasGroup01Tertiary get
                        // the same postings as in that path. ExtraAliasFallback also gets the
                        // PostLine pair and, for flagged rows, a PostLine entry.
                        string accountCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                        string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                        decimal amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                        string lineSection = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        string postFlag = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                        decimal rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
                        string newLineKey = TEME + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Insert, detailTable);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), newLineKey);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToDouble(row[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716777434), TEME);
                        updateQuery.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        updateQuery.AddValue(StringTable.GetString2(-1717022916), rate);
                        updateQuery.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(row[StringTable.GetString2(-1717079434)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(row[StringTable.GetString2(-1716553971)]));
                        updateQuery.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]));
                        updateQuery.AddToBatch();

                        if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
                        {
                            if (Settings2.PostingMode == Settings2.ConfigMode.General)
                            {
                                amountCalculator.PostLine(accountCode, typeComboBox.Text, itemCode, decimal.MinusOne * amount, rate, true, categoryCombo.Text, itemCode, amount, rate, lineSection, false, ref updateQuery);
                                if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    amountCalculator.PostEntry(newLineKey, TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), amount, BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), rate, ref updateQuery);
                                }
                            }
                            else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                            {
                                amountCalculator.PostEntry(newLineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), accountCode, amount, itemCode, ref updateQuery);
                            }
                        }
                        else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
                        {
                            if (Settings2.PostingMode == Settings2.ConfigMode.General)
                            {
                                amountCalculator.PostLine(accountCode, typeComboBox.Text, itemCode, decimal.MinusOne * amount, rate, true, categoryCombo.Text, itemCode, amount, rate, lineSection, false, ref updateQuery);
                                if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    amountCalculator.PostEntry(newLineKey, TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), accountCode, amount, itemCode, rate, ref updateQuery);
                                }
                            }
                            else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                            {
                                amountCalculator.PostEntry(newLineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), accountCode, amount, itemCode, ref updateQuery);
                            }
                        }
                        else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
                        {
                            if (Settings2.PostingMode == Settings2.ConfigMode.General)
                            {
                                amountCalculator.PostLine(accountCode, typeComboBox.Text, itemCode, decimal.MinusOne * amount, rate, true, categoryCombo.Text, itemCode, amount, rate, lineSection, false, ref updateQuery);
                                if (postFlag.Equals(StringTable.GetString2(-1716767579)))
                                {
                                    amountCalculator.PostLine(newLineKey, TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), accountCode, amount, itemCode, rate, ref updateQuery);
                                }
                            }
                            else if (Settings2.PostingMode == Settings2.ConfigMode.SumTable)
                            {
                                amountCalculator.PostEntry(newLineKey, TEME, typeComboBox.EditValue.ToString(), categoryCombo.EditValue.ToString(), accountCode, amount, itemCode, ref updateQuery);
                            }
                        }
                    }
                    else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1717126356)))
                    {
                        // Rows in the third marker state get no detail statement; only the flagged
                        // entry is queued, and only in General mode. Here AliasGroup01Secondary is
                        // grouped with AliasGroup01Tertiary. The rate in this branch is read from
                        // its own column key.
                        string accountCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                        string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                        decimal amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                        string lineSection = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        string postFlag = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                        decimal rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);
                        string rowKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

                        if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
                        {
                            if (Settings2.PostingMode == Settings2.ConfigMode.General && postFlag.Equals(StringTable.GetString2(-1716767579)))
                            {
                                amountCalculator.PostEntry(rowKey, TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), amount, BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), rate, ref updateQuery);
                            }
                        }
                        else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary))
                        {
                            if (Settings2.PostingMode == Settings2.ConfigMode.General && postFlag.Equals(StringTable.GetString2(-1716767579)))
                            {
                                amountCalculator.PostEntry(rowKey, TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), accountCode, amount, itemCode, rate, ref updateQuery);
                            }
                        }
                        else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback) && Settings2.PostingMode == Settings2.ConfigMode.General && postFlag.Equals(StringTable.GetString2(-1716767579)))
                        {
                            amountCalculator.PostLine(rowKey, TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), accountCode, amount, itemCode, rate, ref updateQuery);
                        }
                    }
                    else
                    {
                        string lineSection = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                        string postFlag = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
                        decimal rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);

                        updateQuery.BeginStatement(QueryBuilder2.QueryMode.Update, detailTable);
                        updateQuery.AddValue(StringTable.GetString2(-1716777419), lineKey);
                        updateQuery.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToDouble(row[StringTable.GetString2(-1716760493)]));
                        updateQuery.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineKey, string.Empty);
                        updateQuery.AddToBatch();
                        // initialDate and refNo still hold the values from before this save
                        // here. The entry is reposted only when the date or the code changed, so
                        // an untouched line is not posted again.
                        if (!initialDate.Equals(dateEdit.DateTime) || !refNo.Equals(codeEdit.Text))
                        {
                            // Even then, the entry is queued only for flagged rows, only in
                            // General mode and only in interactive saves.
                            if (postFlag.Equals(StringTable.GetString2(-1716767579)) && Settings2.PostingMode == Settings2.ConfigMode.General && !isBatchMode)
                            {
                                amountCalculator.PostEntry(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), TEME, docDate, formId, lineSection, typeComboBox.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), rate, ref updateQuery);
                            }
                        }
                    }
                    // i counts every grid row here, whichever branch ran, for progress between the
                    // bounds 20 and 80.
                    i++;
                    if (!isBatchMode) BeepPlayer.ReportProgress(dataTable2.Rows.Count, i, 20, 80);
                }
            }
            // savedLines is released once both loops are done, and progress is set to 100 before
            // the batch runs.
            savedLines = null;
            if (!isBatchMode) BeepPlayer.SetProgress(100);
            // As in the New path, references move from refNo to TEME only when the code changed.
            if (!refNo.Equals(TEME))
            {
                profileStore.AppendRecordParams(refNo, TEME, ref updateQuery);
            }
            WriteLedgerLines(ref updateQuery);
            if (Settings2.PostingMode == Settings2.ConfigMode.General)
            {
                // WriteLineEntries receives refNo, which still holds the old code at this point,
                // as its second argument.
                WriteLineEntries(TEME, refNo, string.Empty, ref updateQuery);
            }

            // Each of the three form ids first queues WriteSimpleAuditRecord for refNo, then the
            // same balance entry as the New path. AliasGroup01Secondary gets neither.
            if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
            {
                lookupBinder.WriteSimpleAuditRecord(refNo, ref updateQuery);
                if (Settings2.LinkAccounts)
                {
                    decimal balance = amountCalculator.CalculateBalance(TEME, StringTable.GetString2(-1716778105), decimal.One, string.Empty, string.Empty, ref updateQuery);
                    if (balance > decimal.Zero)
                    {
                        string description = descriptionEdit.Text;
                        string account = mappedAccount;
                        LoadReportData(ref updateQuery, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), docDate);
                        // As in the New path, pageCounter is passed by ref. Unlike the New path,
                        // this path does not reset it to 0 after a successful save.
                        lookupBinder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref pageCounter,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            false, string.Empty, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            account, balance, StringTable.GetString2(-1716767675), 0,
                            string.Empty, decimal.Zero, string.Empty, 0,
                            TEME, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), description,
                            Convert.ToString(referenceEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, formId, ref updateQuery);
                    }
                }
            }
            else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
            {
                lookupBinder.WriteSimpleAuditRecord(refNo, ref updateQuery);
                decimal balance = amountCalculator.CalculateBalance(TEME, StringTable.GetString2(-1716778105), decimal.One, string.Empty, string.Empty, ref updateQuery);
                if (balance > decimal.Zero)
                {
                    string description = descriptionEdit.Text;
                    LoadReportData(ref updateQuery, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), docDate);
                    lookupBinder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref pageCounter,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        false, string.Empty, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        Convert.ToString(typeLookUp.EditValue), balance, StringTable.GetString2(-1716767675), 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        TEME, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), description,
                        Convert.ToString(referenceEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, formId, ref updateQuery);
                }
            }
            else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
            {
                lookupBinder.WriteSimpleAuditRecord(refNo, ref updateQuery);
                decimal balance = amountCalculator.CalculateBalance(TEME, StringTable.GetString2(-1716778105), decimal.One, string.Empty, string.Empty, ref updateQuery);
                if (balance > decimal.Zero)
                {
                    string description = descriptionEdit.Text;
                    LoadReportData(ref updateQuery, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), docDate);
                    lookupBinder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref pageCounter,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        false, string.Empty, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        Convert.ToString(typeLookUp.EditValue), balance, StringTable.GetString2(-1716767675), 0,
                        string.Empty, decimal.Zero, string.Empty, 0,
                        TEME, StringTable.GetString2(-1716767587), docDate, StringTable.GetString2(-1716778092), description,
                        Convert.ToString(referenceEdit.EditValue), StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, formId, ref updateQuery);
                }
            }

            // All update statements are committed here. Unlike the insert path, a failed commit
            // here does not change formMode.
            checkResult = updateQuery.ExecuteBatch(out RUME);
            // The builder is dropped right after ExecuteBatch, as in the New path.
            updateQuery = null;
            // Success path. It writes the same kind of audit entry as the New path, with its own
            // StringTable text for each form id.
            if (checkResult == 0)
            {
                if (!isBatchMode)
                {
                    if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, formId, StringTable.GetString2(-1717521788), string.Empty, TEME, EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, ExternalKey);
                    }
                    else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary))
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, formId, StringTable.GetString2(-1717521818), string.Empty, TEME, EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, ExternalKey);
                    }
                    else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, formId, StringTable.GetString2(-1717521855), string.Empty, TEME, EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, ExternalKey);
                    }
                }
                // The baseline fields are replaced only now, after every statement that needed the
                // old code, texts and date has been queued and executed.
                refNo = TEME;
                initialTypeText = typeComboBox.Text;
                initialCategoryText = categoryCombo.Text;
                initialDate = dateEdit.DateTime;
                // LoadRecord and CloseChildForms run only in interactive saves here, while
                // ApplyModeButtons runs in both modes.
                if (!isBatchMode)
                {
                    LoadRecord(TEME);
                }
                YesNo = string.Format(StringTable.GetString2(-1716760528), TEME);
                resultMeg = YesNo;
                if (showMessages)
                {
                    if (!isBatchMode)
                    {
                        string periodWarning = auditLogger.GetYearWarning(docDate);
                        if (periodWarning != string.Empty)
                        {
                            YesNo += periodWarning;
                        }
                    }
                    System.Windows.Forms.MessageBox.Show(YesNo, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                formMode = BeepPlayer.EditMode.View;
                ApplyModeButtons();
                if (!isBatchMode)
                {
                    CloseChildForms();
                }
                if (!isBatchMode) BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                if (!isBatchMode) BeepPlayer.SetProgress(100);
                Result = 0;
            }
            else
            {
                // On failure Result is 1 and resultMeg carries RUME. formMode stays Edit, so a
                // retry takes the edit branch again with the same baseline fields.
                Result = 1;
                YesNo = string.Format(StringTable.GetString2(-1717059689), TEME);
                resultMeg = RUME;
                if (showMessages)
                {
                    ErrorReporter2.ShowError(YesNo, RUME);
                }
            }
        }
        // When formMode is neither New nor Edit, validation still runs and the method reaches this
        // line with -1. Otherwise only the two ExecuteBatch outcomes get here with a changed
        // Result.
        return Result;
    }

}
