/*
 * Saves the entry shown on the form, either as a new record or as changes to the record loaded
 * under currentCode2, after a chain of permission and input checks. Each failed check shows a
 * warning, where it shows one, and returns. All writes for one save go into a single QueryBuilder2
 * batch: the header statement, one statement per grid line, optional ledger postings from
 * entryRepository, an audit record on edits, and statements from profileStore when the code
 * changed. editMode picks the path. A successful ExecuteBatch writes an audit entry, sets
 * currentCode2 to the saved code, reloads the entry and switches the form to View mode.
 * authorizedBy, filled by the supervisor check on edits, goes into both the header and the audit
 * entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class EntryEditForm : XtraForm
{
    /// <summary>
    /// Inserts, updates and deletes built in this method are queued with AddToBatch and sent only
    /// by ExecuteBatch, so a return before that call sends none of them.
    /// </summary>
    private void SaveEntry()
    {
        QueryBuilder2 updateBuilder, insertBuilder;
        string msg = string.Empty;
        string document;
        int result, lineCounter;
        DataTable lines;
        DateTime moment;
        decimal qty;
        DataTable existingLines;
        string lineKey;
        string error = string.Empty;
        // result starts at -1 and later holds both CheckExists results and the ExecuteBatch code,
        // so its meaning depends on whichever call set it last.
        result = -1;

        // The permission check comes first and passes auditAction and currentCode as context. When
        // IsAllowedWithContext refuses, the method returns without showing a message of its own.
        AccessChecker permissionCheck = new AccessChecker(SharedState.CurrentSession, true);
        if (!permissionCheck.IsAllowedWithContext(auditAction, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), currentCode))
        {
            return;
        }

        // Editing also needs supervisor access. The two LocaleAliasTable alias codes use one
        // access key and every other code uses another. The name of whoever granted access comes
        // back in authorizedBy. In New mode this check is skipped and the field keeps whatever
        // value it already holds.
        if (editMode == BeepPlayer.EditMode.Edit)
        {
            if (currentCode.Equals(LocaleAliasTable.AliasGroup26Primary) || currentCode.Equals(LocaleAliasTable.AliasGroup26Secondary))
            {
                if (!accessChecker.HasAccess(StringTable.GetString2(-1716938238), Bootstrapper.AccessLevel.Supervisor, true, out authorizedBy))
                { return; }
            }
            else if (!accessChecker.HasAccess(StringTable.GetString2(-1717044767), Bootstrapper.AccessLevel.Supervisor, true, out authorizedBy))
            { return; }
        }

        string warning, existingKey;
        decimal insuranceAmount;
        string lineRef;
        decimal lineAmount;
        string sql;
        string errorinfo = string.Empty;
        // The entry date must pass ValidateDateNotBeforeMonth. On failure the method returns, and
        // errorinfo is not used here.
        if (!DataValidationHelpers.ValidateDateNotBeforeMonth(dateEdit.DateTime, true, out errorinfo))
        {
            return;
        }

        // document is the trimmed code and is the key used by every duplicate check, statement and
        // message below.
        document = codeEdit.Text.Trim();

        // A blank or whitespace-only code is refused. Writing document back puts the trimmed,
        // empty text into the editor.
        if (codeEdit.Text.Trim().Equals(string.Empty))
        {
            msg = StringTable.GetString2(-1716758850);
            System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            codeEdit.Focus();
            codeEdit.EditValue = document;
            return;
        }

        // The required-field checks run in this order and each one returns, so the user sees only
        // the first problem, with focus moved to that field.
        if (dateEdit.EditValue == null)
        {
            msg = StringTable.GetString2(-1716758887);
            System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            dateEdit.Focus();
            return;
        }

        if (categoryLookUp.Text.Trim().Equals(string.Empty))
        {
            msg = StringTable.GetString2(-1717062661);
            System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            categoryLookUp.Focus();
            return;
        }

        if (categoryBox.EditValue == null)
        {
            msg = StringTable.GetString2(-1716760159);
            System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            categoryBox.Focus();
            return;
        }

        // Convert.ToDecimal turns a null EditValue into 0. Math.Round with no mode rounds half to
        // even, so with DecimalPlaces of 2, 10.125 becomes 10.12 and 10.135 becomes 10.14.
        qty = System.Convert.ToDecimal(amountDue.EditValue);
        qty = Math.Round(qty, Settings2.DecimalPlaces);

        // Only the amount due is rounded; the insurance amount is compared exactly as entered.
        insuranceAmount = System.Convert.ToDecimal(insuranceEdit.EditValue);
        System.Convert.ToDecimal(amountBox.EditValue);

        // Zero passes; only a negative amount due is refused.
        if (qty < 0)
        {
            msg = StringTable.GetString2(-1717062803);
            System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // Insurance may not exceed the rounded amount due. With 100 due and 120 insurance the save
        // stops here, while 100 against 100 passes.
        if (insuranceAmount > qty)
        {
            msg = StringTable.GetString2(-1717044819);
            System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            insuranceEdit.Focus();
            return;
        }

        // The grid must be bound to a DataTable, because a source of any other type makes this
        // cast throw. A null table and a table with no rows get the same warning.
        lines = (DataTable)itemGrid.DataSource;

        if (lines == null)
        {
            msg = StringTable.GetString2(-1716746277);
            System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        if (lines.Rows.Count == 0)
        {
            msg = StringTable.GetString2(-1716746277);
            System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // When editing, HasMatchingRowAlt is called only if ownerName is set and categoryCombo now
        // holds a different value. A new entry is always checked.
        if (editMode == BeepPlayer.EditMode.Edit)
        {
            if (ownerName != string.Empty && categoryCombo.EditValue.ToString() != ownerName)
            {
                bool result4 = lookupService.HasMatchingRowAlt(categoryCombo.EditValue.ToString());
                msg = string.Empty;

                if (result4 == false)
                {
                    msg = StringTable.GetString2(-1717062732) + categoryCombo.EditValue.ToString() + StringTable.GetString2(-1717062794);
                    System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // An edit is refused while GetLinkedTotal reports a positive amount for the loaded
            // code.
            if (calculator.GetLinkedTotal(currentCode2, 1) > decimal.Zero)
            {
                msg = StringTable.GetString2(-1717044905);
                System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        else
        {
            // Convert.ToString turns a null EditValue into an empty string, so an empty combo is
            // looked up instead of throwing.
            bool result4 = lookupService.HasMatchingRowAlt(Convert.ToString(categoryCombo.EditValue));
            msg = string.Empty;

            if (result4 == false)
            {
                msg = StringTable.GetString2(-1717062732) + Convert.ToString(categoryCombo.EditValue) + StringTable.GetString2(-1717062794);
                System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        // Both save paths overwrite moment; this value is only a default.
        moment = DateTime.Now;

        lineCounter = 0;
        // lineCounter and the progress calls report progress. SetProgress(10) marks the end of
        // validation.
        BeepPlayer.SetProgress(10);
        if (editMode == BeepPlayer.EditMode.New)
        {
            // The trimmed, upper-cased code is compared with a table string. On a match,
            // LoadCodeFromSequence puts a new code into codeEdit, and document is read again so
            // the duplicate checks and statements use that code.
            if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                LoadCodeFromSequence();
                document = codeEdit.Text.Trim();
            }
            // The code is checked against two tables, auditAction and defaultType. A result of 1
            // from either one means the code is taken, and the save stops.
            result = postgresAccess.CheckExists(auditAction, StringTable.GetString2(-1716777434), document);
            if (result == 1)
            {
                msg = string.Format(StringTable.GetString2(-1716760264), document);
                System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                codeEdit.Focus();
                return;
            }

            result = postgresAccess.CheckExists(defaultType, StringTable.GetString2(-1716777434), document);
            if (result == 1)
            {
                msg = string.Format(StringTable.GetString2(-1716760264), document);
                System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                codeEdit.Focus();
                return;
            }

            // When the date is editable, moment takes the day from the editor and the time from
            // the local clock. For example, an editor day of the 5th with the clock at 14:30:07
            // gives the 5th at 14:30:07. A read-only date uses the server time instead.
            if (!dateEdit.Properties.ReadOnly)
            {
                moment = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            }
            else
            {
                moment = calculator.GetServerTime();
            }

            // Each save builds a fresh QueryBuilder2 and never reuses an earlier one.
            insertBuilder = new QueryBuilder2();
            // BeginBatch opens the unit of work. Every AddToBatch until ExecuteBatch belongs to it, including
            // the ledger posting and the renames passed in by ref.
            insertBuilder.BeginBatch();
            // The header insert is queued first, ahead of its lines.
            insertBuilder.BeginStatement(QueryBuilder2.QueryMode.Insert, auditAction);
            insertBuilder.AddValue(StringTable.GetString2(-1716777434), document);
            insertBuilder.AddValue(StringTable.GetString2(-1716760337), nameEdit.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1717064595), categoryCombo.EditValue);
            // moment goes into one column, and the local clock at build time goes into another
            // further down.
            insertBuilder.AddValue(StringTable.GetString2(-1716756087), moment);
            insertBuilder.AddValue(StringTable.GetString2(-1716776633), currentCode);
            insertBuilder.AddValue(StringTable.GetString2(-1717073225), dateBox.EditValue);
            // The state text is passed through MapTypeToCode and is not stored as displayed.
            insertBuilder.AddValue(StringTable.GetString2(-1716757834), DataValidationHelpers.MapTypeToCode(stateComboBox.Text));
            insertBuilder.AddValue(StringTable.GetString2(-1716760423), categoryLookUp.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716777607), categoryBox.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716756119), descriptionMemo.EditValue.ToString());
            insertBuilder.AddValue(StringTable.GetString2(-1717060414), subtotal);
            insertBuilder.AddValue(StringTable.GetString2(-1717045020), total);
            insertBuilder.AddValue(StringTable.GetString2(-1716746545), baseEdit.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1717077305), adjustmentEdit.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1717060435), baseAmountInput.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716904767), amountEdit.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1717143864), insuranceEdit.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716697616), discountAmount.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1717060469), amountDue.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716760410), statusEdit.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            insertBuilder.AddValue(StringTable.GetString2(-1716816828), balanceEdit.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1717077321), defaultTax);
            insertBuilder.AddValue(StringTable.GetString2(-1717091143), defaultRate);
            insertBuilder.AddValue(StringTable.GetString2(-1716553848), actionComboBox.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1717060453), amountBox.EditValue);
            insertBuilder.AddValue(StringTable.GetString2(-1717090896), priceMode);
            insertBuilder.AddValue(StringTable.GetString2(-1717060591), defaultShipping);

            // An empty or null defaultCurrency is stored as a database null, not as an empty
            // string. Each line does the same with its own currency.
            if (!string.IsNullOrEmpty(defaultCurrency))
            {
                insertBuilder.AddValue(StringTable.GetString2(-1716606390), defaultCurrency);
            }
            else
            {
                insertBuilder.AddValue(StringTable.GetString2(-1716606390), null);
            }
            // The authorizer column is set only when authorizedBy holds a name; otherwise the
            // column is left out of the statement.
            if (!string.IsNullOrEmpty(authorizedBy))
            {
                insertBuilder.AddValue(StringTable.GetString2(-1716760453), authorizedBy);
            }

            // The header is queued, and progress moves to 20 before the lines are added.
            insertBuilder.AddToBatch();
            BeepPlayer.SetProgress(20);
            foreach (DataRow dr in lines.Rows)
            {
                // Each line key is the document code followed by the row's own key text. For
                // example, document A1 and row key 3 give A13. lineAmount is read once and written
                // to its column below.
                lineRef = document + BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                lineAmount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717063462)]);
                insertBuilder.BeginStatement(QueryBuilder2.QueryMode.Insert, defaultName);
                insertBuilder.AddValue(StringTable.GetString2(-1716777419), lineRef);
                // The builder is reused for each line. BeginStatement starts a new statement, so
                // parameters from the header do not carry over.
                insertBuilder.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(dr[StringTable.GetString2(-1716760493)]));
                insertBuilder.AddValue(StringTable.GetString2(-1716777434), document);
                insertBuilder.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]));
                insertBuilder.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]));
                insertBuilder.AddValue(StringTable.GetString2(-1717043663), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717043663)]));
                insertBuilder.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                insertBuilder.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]));
                insertBuilder.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716684197)]));
                insertBuilder.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]));
                insertBuilder.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716697616)]));
                insertBuilder.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(dr[StringTable.GetString2(-1717079434)]));
                // Each line gets the clock time at the moment its statement is built, so times can
                // differ slightly between lines.
                insertBuilder.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                insertBuilder.AddValue(StringTable.GetString2(-1717022916), lineAmount);
                insertBuilder.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(dr[StringTable.GetString2(-1716553971)]));
                insertBuilder.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(dr[StringTable.GetString2(-1716605652)]));

                // The row's currency text is read from one column and written under the currency
                // key. An empty value is stored as null.
                if (!string.IsNullOrEmpty(BeepPlayer.ToText(dr[StringTable.GetString2(-1716554711)])))
                {
                    insertBuilder.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(dr[StringTable.GetString2(-1716554711)]));
                }
                else
                {
                    insertBuilder.AddValue(StringTable.GetString2(-1716606390), null);
                }
                insertBuilder.AddToBatch();
                // Progress is reported after every queued line, using the grid's row count and the
                // running count.
                lineCounter++;
                BeepPlayer.ReportProgress(lines.Rows.Count, lineCounter, 20, 80);
            }

            // Ledger postings are added only for a positive insurance amount.
            // PostTransactionEntries takes the builder by ref, so its statements join this batch
            // after the lines.
            if (System.Convert.ToDecimal(insuranceEdit.EditValue) > decimal.Zero)
            {
                int postingCounter = 0;
                entryRepository.PostTransactionEntries(defaultTax, System.Convert.ToDecimal(insuranceEdit.EditValue), StringTable.GetString2(-1716767675), ref postingCounter, string.Empty, decimal.Zero, string.Empty, 0, defaultDiscount, decimal.Zero, StringTable.GetString2(-1716767723), 0, priceMode, defaultShipping, StringTable.GetString2(-1716767675), 0, string.Empty, decimal.Zero, string.Empty, 0, defaultRate, System.Convert.ToDecimal(insuranceEdit.EditValue), StringTable.GetString2(-1716767723), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, document, StringTable.GetString2(-1716767587), moment, StringTable.GetString2(-1716778092), descriptionMemo.Text, Convert.ToString(nameEdit.EditValue), Convert.ToString(categoryBox.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, currentCode, ref insertBuilder);
            }

            // When the code differs from currentCode2, profileStore appends statements for the old
            // and new code to the same batch. On this path, currentCode2 still holds the code that
            // was loaded before the new entry was started.
            if (!currentCode2.Equals(document))
            {
                profileStore.AppendRecordParams(currentCode2, document, ref insertBuilder);
            }

            // ExecuteBatch returns 0 on success. The builder is dropped afterwards in either case; a
            // later save creates a new one.
            result = insertBuilder.ExecuteBatch(out error);
            insertBuilder = null;

            // A result of 0 is success. The audit entry uses AuditSeverity.Normal and carries
            // authorizedBy, the user, the local address and the program version.
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, string.Empty, StringTable.GetString2(-1717045038), string.Empty, document, EmptyMarker.AuditSeverity.Normal, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, authorizedBy);
                // currentCode2 is updated before LoadEntry, so the reloaded form and any later
                // edit refer to the stored code.
                currentCode2 = document;

                LoadEntry(document);

                msg = string.Format(StringTable.GetString2(-1716760528), document);
                // GetYearWarning text for moment is appended to the success message only when it
                // is not empty.
                warning = lookupService.GetYearWarning(moment);
                if (warning != string.Empty)
                {
                    msg += warning;
                }
                System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a save the form goes to View mode. ApplyModeState updates the controls,
                // and RefreshOpenParents is called.
                editMode = BeepPlayer.EditMode.View;
                ApplyModeState();
                RefreshOpenParents();
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                return;
            }

            // A result of -2 switches editMode to Edit, so the next save takes the edit path. Any
            // other nonzero result leaves editMode unchanged.
            if (result == -2)
            {
                editMode = BeepPlayer.EditMode.Edit;
            }
            // The failure message includes the error text that ExecuteBatch returned.
            msg = string.Format(StringTable.GetString2(-1716760573), document, error);
            System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        if (editMode == BeepPlayer.EditMode.Edit)
        {
            // The code value that triggers LoadCodeFromSequence for new entries is refused when
            // editing.
            if (codeEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                msg = string.Format(StringTable.GetString2(-1716759609), document);
                System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                codeEdit.Focus();
                return;
            }

            // The loaded record must still exist. A result of 0 means it is gone, and the form is
            // reset to Empty mode.
            result = postgresAccess.CheckExists(auditAction, StringTable.GetString2(-1716777434), currentCode2);
            if (result == 0)
            {
                msg = string.Format(StringTable.GetString2(-1716759656), currentCode2);
                System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                editMode = BeepPlayer.EditMode.Empty;
                ApplyModeState();
                return;
            }

            // Duplicates are checked only for a renamed code, against the same two tables as a new
            // entry. An unchanged code would match its own row.
            if (!document.Equals(currentCode2))
            {
                result = postgresAccess.CheckExists(auditAction, StringTable.GetString2(-1716777434), document);
                if (result == 1)
                {
                    msg = string.Format(StringTable.GetString2(-1716760264), document);
                    System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    codeEdit.Focus();
                    return;
                }

                result = postgresAccess.CheckExists(defaultType, StringTable.GetString2(-1716777434), document);
                if (result == 1)
                {
                    msg = string.Format(StringTable.GetString2(-1716760264), document);
                    System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    codeEdit.Focus();
                    return;
                }
            }

            // Editing keeps the editor's own date and time but drops fractions of a second. This
            // differs from the new-entry path, which takes the time from the clock.
            moment = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day, dateEdit.DateTime.Hour, dateEdit.DateTime.Minute, dateEdit.DateTime.Second);

            // The edit path builds its own fresh builder and queues the header update first.
            updateBuilder = new QueryBuilder2();
            updateBuilder.BeginBatch();
            updateBuilder.BeginStatement(QueryBuilder2.QueryMode.Update, auditAction);
            updateBuilder.AddValue(StringTable.GetString2(-1716777434), document);
            updateBuilder.AddValue(StringTable.GetString2(-1716756087), moment);
            updateBuilder.AddValue(StringTable.GetString2(-1716776633), currentCode);
            updateBuilder.AddValue(StringTable.GetString2(-1717073225), dateBox.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1717064595), categoryCombo.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1716757834), DataValidationHelpers.MapTypeToCode(stateComboBox.Text));
            updateBuilder.AddValue(StringTable.GetString2(-1716760423), categoryLookUp.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1716777607), categoryBox.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1716760370), rateEdit.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1716756119), descriptionMemo.EditValue.ToString());
            updateBuilder.AddValue(StringTable.GetString2(-1717060414), subtotal);
            updateBuilder.AddValue(StringTable.GetString2(-1717045020), total);
            updateBuilder.AddValue(StringTable.GetString2(-1716746545), baseEdit.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1717077305), adjustmentEdit.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1717060435), baseAmountInput.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1716904767), amountEdit.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1717143864), insuranceEdit.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1716697616), discountAmount.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1717060469), amountDue.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1716759777), statusEdit.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            updateBuilder.AddValue(StringTable.GetString2(-1716816828), balanceEdit.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1717077321), defaultTax);
            updateBuilder.AddValue(StringTable.GetString2(-1717091143), defaultRate);
            updateBuilder.AddValue(StringTable.GetString2(-1716553848), actionComboBox.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1717060453), amountBox.EditValue);
            updateBuilder.AddValue(StringTable.GetString2(-1717090896), priceMode);
            updateBuilder.AddValue(StringTable.GetString2(-1717060591), defaultShipping);

            if (!string.IsNullOrEmpty(defaultCurrency))
            {
                updateBuilder.AddValue(StringTable.GetString2(-1716606390), defaultCurrency);
            }
            else
            {
                updateBuilder.AddValue(StringTable.GetString2(-1716606390), null);
            }
            if (!string.IsNullOrEmpty(authorizedBy))
            {
                updateBuilder.AddValue(StringTable.GetString2(-1716760453), authorizedBy);
            }
            // The update matches the loaded code, currentCode2, while the code column is set to
            // document. A rename therefore changes the key of the same row.
            updateBuilder.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), currentCode2, string.Empty);
            updateBuilder.AddToBatch();
            BeepPlayer.SetProgress(20);

            // The stored lines are read back under the loaded code, before the queued header
            // update runs.
            sql = StringTable.GetString2(-1717045072) + defaultName + StringTable.GetString2(-1716734673);
            // existingLines starts null and is filled by Fill through ref.
            existingLines = null;
            updateBuilder.BeginStatement(QueryBuilder2.QueryMode.Select);
            updateBuilder.SetSql(sql);
            updateBuilder.AddValue(StringTable.GetString2(-1716777434), currentCode2);
            // A positive return from Fill ends the method with no message, and the queued header
            // update is never sent.
            if (updateBuilder.Fill(ref existingLines) > 0)
            {
                return;
            }

            // Stored lines whose key no grid row has are queued for deletion by that key. Each
            // deletion is counted for progress against the grid's row count.
            lineCounter = 0;
            if (existingLines != null)
            {
                foreach (DataRow existingRow in existingLines.Rows)
                {
                    existingKey = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716777419)]);
                    // A FindRowIndex result of -1 means no grid row carries this key.
                    if (BeepPlayer.FindRowIndex(lines, StringTable.GetString2(-1716777419), existingKey) == -1)
                    {
                        updateBuilder.BeginStatement(QueryBuilder2.QueryMode.Delete, defaultName);
                        updateBuilder.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), existingKey, string.Empty);
                        updateBuilder.AddToBatch();
                        lineCounter++;
                        BeepPlayer.ReportProgress(lines.Rows.Count, lineCounter, 20, 20);
                    }
                }
            }

            // Grid rows are written only when existingLines was read. A null table skips both the
            // deletes and this loop.
            if (existingLines != null)
            {
                lineCounter = 0;
                foreach (DataRow dr in lines.Rows)
                {
                    lineKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                    // Each grid row's state column chooses the statement. One value updates every
                    // column of the stored line, another inserts a new line, and any other value
                    // rewrites only the key and the integer column.
                    if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
                    {
                        // The update branch matches on lineKey as it appears in the grid, without
                        // the document prefix that the insert branch adds.
                        lineAmount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717063462)]);
                        updateBuilder.BeginStatement(QueryBuilder2.QueryMode.Update, defaultName);
                        updateBuilder.AddValue(StringTable.GetString2(-1716777419), lineKey);
                        // The code column is set to document, so existing lines follow a rename of
                        // the header.
                        updateBuilder.AddValue(StringTable.GetString2(-1716777434), document);
                        updateBuilder.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(dr[StringTable.GetString2(-1716760493)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1717043663), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717043663)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716684197)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716697616)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                        updateBuilder.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(dr[StringTable.GetString2(-1717079434)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1717022916), lineAmount);
                        updateBuilder.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(dr[StringTable.GetString2(-1716553971)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(dr[StringTable.GetString2(-1716605652)]));

                        if (!string.IsNullOrEmpty(BeepPlayer.ToText(dr[StringTable.GetString2(-1716554711)])))
                        {
                            updateBuilder.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(dr[StringTable.GetString2(-1716554711)]));
                        }
                        else
                        {
                            updateBuilder.AddValue(StringTable.GetString2(-1716606390), null);
                        }
                        updateBuilder.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineKey, string.Empty);
                        updateBuilder.AddToBatch();
                    }
                    else if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        lineAmount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717063462)]);
                        // New lines get the document prefix on their key, as on the new-entry
                        // path. For example, document A1 and row key 3 give A13.
                        lineRef = document + BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                        updateBuilder.BeginStatement(QueryBuilder2.QueryMode.Insert, defaultName);
                        updateBuilder.AddValue(StringTable.GetString2(-1716777419), lineRef);
                        updateBuilder.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(dr[StringTable.GetString2(-1716760493)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716777434), document);
                        updateBuilder.AddValue(StringTable.GetString2(-1716729436), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1717043663), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717043663)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716684197), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716684197)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716697616), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716697616)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1717079434), BeepPlayer.ToText(dr[StringTable.GetString2(-1717079434)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                        updateBuilder.AddValue(StringTable.GetString2(-1717022916), lineAmount);
                        updateBuilder.AddValue(StringTable.GetString2(-1716553971), BeepPlayer.ToDbValue(dr[StringTable.GetString2(-1716553971)]));
                        updateBuilder.AddValue(StringTable.GetString2(-1716605652), BeepPlayer.ToText(dr[StringTable.GetString2(-1716605652)]));

                        if (!string.IsNullOrEmpty(BeepPlayer.ToText(dr[StringTable.GetString2(-1716554711)])))
                        {
                            updateBuilder.AddValue(StringTable.GetString2(-1716606390), BeepPlayer.ToText(dr[StringTable.GetString2(-1716554711)]));
                        }
                        else
                        {
                            updateBuilder.AddValue(StringTable.GetString2(-1716606390), null);
                        }
                        updateBuilder.AddToBatch();
                    }
                    else
                    {
                        // Rows in any other state keep their stored values except the key and the
                        // integer column, which are rewritten under a condition on the same key.
                        updateBuilder.BeginStatement(QueryBuilder2.QueryMode.Update, defaultName);
                        updateBuilder.AddValue(StringTable.GetString2(-1716777419), lineKey);
                        updateBuilder.AddValue(StringTable.GetString2(-1716760493), BeepPlayer.ToInt(dr[StringTable.GetString2(-1716760493)]));
                        updateBuilder.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), lineKey, string.Empty);
                        updateBuilder.AddToBatch();
                    }
                    lineCounter++;
                    // Progress is reported for every grid row, whichever branch it took.
                    BeepPlayer.ReportProgress(lines.Rows.Count, lineCounter, 20, 80);
                }
            }

            // An audit record for the loaded code is queued on the same builder ahead of the
            // postings and rename statements.
            entryRepository.WriteSimpleAuditRecord(currentCode2, ref updateBuilder);
            // The same ledger rule applies as for new entries: only a positive insurance amount
            // posts entries, and they go into this batch.
            if (System.Convert.ToDecimal(insuranceEdit.EditValue) > decimal.Zero)
            {
                int postingCounter = 0;
                entryRepository.PostTransactionEntries(defaultTax, System.Convert.ToDecimal(insuranceEdit.EditValue), StringTable.GetString2(-1716767675), ref postingCounter, string.Empty, decimal.Zero, string.Empty, 0, defaultDiscount, decimal.Zero, StringTable.GetString2(-1716767675), 0, priceMode, defaultShipping, StringTable.GetString2(-1716767723), 0, string.Empty, decimal.Zero, string.Empty, 0, defaultRate, System.Convert.ToDecimal(insuranceEdit.EditValue), StringTable.GetString2(-1716767723), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, document, StringTable.GetString2(-1716767587), moment, StringTable.GetString2(-1716778092), descriptionMemo.Text, Convert.ToString(nameEdit.EditValue), Convert.ToString(categoryBox.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, currentCode, ref updateBuilder);
            }

            // A renamed code again has profileStore append statements for the old and new code.
            if (!currentCode2.Equals(document))
            {
                profileStore.AppendRecordParams(currentCode2, document, ref updateBuilder);
            }

            // ExecuteBatch sends the statements in queue order: header update, deletes, line
            // statements, audit record, postings, then rename statements.
            result = updateBuilder.ExecuteBatch(out error);
            updateBuilder = null;

            // Success follows the same steps as on the new-entry path, but with
            // AuditSeverity.Changed, and it finishes by setting progress to 100.
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, string.Empty, StringTable.GetString2(-1717045123), string.Empty, document, EmptyMarker.AuditSeverity.Changed, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, authorizedBy);
                currentCode2 = document;
                LoadEntry(document);
                msg = string.Format(StringTable.GetString2(-1716760528), document);
                warning = lookupService.GetYearWarning(moment);
                if (warning != string.Empty)
                {
                    msg += warning;
                }
                System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                editMode = BeepPlayer.EditMode.View;
                ApplyModeState();
                RefreshOpenParents();
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                BeepPlayer.SetProgress(100);
                return;
            }

            // On failure the error text is shown, and editMode stays Edit so the form can be saved
            // again.
            msg = string.Format(StringTable.GetString2(-1716760573), document, error);
            System.Windows.Forms.MessageBox.Show(msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
