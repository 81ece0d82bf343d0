/*
 * Moves one document between the database and this form. LoadRecord fills the header controls,
 * then fills pendingTable, summaryTable and itemsTable in that order, and binds itemsTable to
 * gridControl. SaveEntry, in modes awf and awg, queues statements from amountCalculator,
 * lookupBinder and this class's Write/Post helpers into one QueryBuilder2 batch, and runs it with
 * a single ExecuteBatch call. The helpers that take a ref QueryBuilder2 and read rows first
 * (WriteLineEntries, WriteAccountLines, WriteLedgerLines, PostAccountLines) return quietly when
 * their hqn-mode Fill fails or yields no table. The state these methods share is formMode, formId,
 * refNo, the three tables, and the initialTypeText, initialCategoryText and initialDate values
 * captured at load.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using HtmlRenderer.WinForms;
using Ionic.Zip;
using MRG.Controls.UI;
using Npgsql;
using NpgsqlTypes;

public sealed partial class CellRulesGridForm : XtraForm
{
    /// <summary>
    /// Returns 0 to go on and 1 to stop. It checks each flagged line in itemsTable: the line's
    /// quantity times its factor is compared with the number of pendingTable rows that carry the
    /// line's code. The result is 0 when itemsTable is null, when nothing mismatches, or when the
    /// user answers Yes. It is 1 when there are mismatches and askToContinue is false, or when the
    /// user answers No.
    /// </summary>
    private int ValidateLineBalances(bool askToContinue)
    {
        string message;
        int expected, result, mismatchCount;
        string itemName = string.Empty;
        message = string.Empty;
        string accountCode = string.Empty;
        int actual;
        decimal factor;
        factor = default(decimal);
        result = 0;
        actual = 0;
        expected = 0;
        mismatchCount = 0;
        // A null itemsTable counts as balanced, so no message is built and no box is shown.
        if (itemsTable == null)
        {
            return 0;
        }
        // The message is always assembled from a header, one entry per mismatch and a footer. It
        // is only shown when mismatchCount is above zero.
        message = StringTable.GetString2(-1717061197);
        foreach (DataRow row in itemsTable.Rows)
        {
            expected = 0;
            accountCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            expected = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);
            itemName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            factor = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);
            // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to the
            // even one. A quantity of 3 with factor 2.5 gives 3 × 2 = 6, and factor 3.5 gives 3 ×
            // 4 = 12. Factors below 0.5 make expected 0.
            expected *= Convert.ToInt32(factor);
            // Only rows whose flag column equals this text are checked. WriteLineEntries uses the
            // same text to choose altAccountCode. Unflagged rows can never add to mismatchCount.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                // Counts the rows in pendingTable that share this line's code. That count must equal the
                // scaled quantity.
                actual = CountRowsWithAccount(accountCode);
                if (expected != actual)
                {
                    // Each mismatch adds the item name and a second column of the same row, so the
                    // user can see which lines are off.
                    message = message + StringTable.GetString2(-1716988913) + itemName + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
                    mismatchCount++;
                }
            }
        }
        message += StringTable.GetString2(-1717061255);
        // With askToContinue the extra text is appended to the message, which is then shown as a
        // Yes/No question instead of an OK notice.
        if (askToContinue)
        {
            message += StringTable.GetString2(-1717061353);
        }
        // With no mismatches, result stays 0 and no box appears, even when askToContinue is true.
        if (mismatchCount > 0)
        {
            if (!askToContinue)
            {
                // In batch mode the notice is suppressed, but result is still 1, so the caller is
                // stopped silently.
                if (!isBatchMode)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                result = 1;
            }
            else if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
        }
        return result;
    }

    /// <summary>
    /// Counts the rows in pendingTable whose code column matches exactly, using an ordinal, case-sensitive
    /// comparison. Returns 0 for an empty table or when nothing matches.
    /// </summary>
    private int CountRowsWithAccount(string accountCode)
    {
        int count = 0;
        // pendingTable must already be built. A null table makes the foreach throw.
        foreach (object row in pendingTable.Rows)
        {
            if (BeepPlayer.ToText(((DataRow)row)[StringTable.GetString2(-1716777419)]).Equals(accountCode))
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Classifies lineKey against the rows currently bound to gridControl. It returns -1 when the
    /// grid table is null or empty, and 0 when no row decides. A row whose code equals lineKey
    /// decides 1 or 2 by its status. A row whose prefix plus code equals lineKey, with one other
    /// status, decides 2. The first deciding row wins. For example, with prefix "D1", a row with
    /// code "5" matches lineKey "D15" only through the prefixed test.
    /// </summary>
    private int FindMatchingRowState(string lineKey, string prefix)
    {
        int state = -1;
        // gridControl.DataSource must be a DataTable or null, or this cast throws.
        DataTable table = (DataTable)gridControl.DataSource;
        if (table == null)
        {
            return state;
        }
        if (table.Rows.Count == 0)
        {
            return state;
        }
        // From here on the result is at least 0, meaning the table had rows but none settled the
        // key.
        state = 0;
        foreach (DataRow row in table.Rows)
        {
            string code = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            string prefixedCode = prefix + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            string status = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
            // The direct match takes priority for that row. If its status is neither of the two
            // tested values, scanning moves on without trying the prefixed test on the same row.
            // That only matters when prefix is empty.
            if (lineKey.Equals(code))
            {
                if (status.Equals(StringTable.GetString2(-1716734730)))
                {
                    state = 1;
                    break;
                }
                if (!status.Equals(StringTable.GetString2(-1717126356)))
                {
                    continue;
                }
                state = 2;
                break;
            }
            // This status is the one WriteLedgerLines treats as needing documentNo + code as its
            // target. So a line keyed that way is recognised here through prefix + code.
            if (lineKey.Equals(prefixedCode) && status.Equals(StringTable.GetString2(-1716734726)))
            {
                state = 2;
                break;
            }
        }
        return state;
    }

    /// <summary>
    /// Reads the stored source lines of documentNo and queues one source line per row into query.
    /// The account used is altAccountCode when the row's flag matches, otherwise accountCode. In
    /// mode awe every row is queued. In mode awf, FindMatchingRowState decides: state 1 removes the
    /// earlier ria posting and then re-queues, state 2 only queues, and -1 or 0 queues nothing.
    /// Other modes queue nothing. referenceNo is only used to find the posting to remove.
    /// </summary>
    private void WriteLineEntries(string documentNo, string referenceNo, string extra, ref QueryBuilder2 query)
    {
        string itemCode;
        string unit;
        string lineKey;
        string sourceCode;
        string sourceName;
        decimal quantity;
        decimal price;
        decimal conversion;
        string accountCode;
        string altAccountCode;
        string flag;
        string sql = string.Empty;
        sql = StringTable.GetString2(-1717521876);
        DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.hqn);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1717171217), documentNo);
        // A non-zero Fill result stops the method before any statement is queued for this
        // document.
        if (query.Fill(ref table) != 0)
        {
            return;
        }
        if (table == null)
        {
            return;
        }
        int lineNumber = 1;
        foreach (DataRow row in table.Rows)
        {
            sourceCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717519074)]);
            sourceName = BeepPlayer.ToText(row[StringTable.GetString2(-1717519093)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
            accountCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
            altAccountCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717519108)]);
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716709291)]);
            price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716709309)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716709326)]);
            flag = BeepPlayer.ToText(row[StringTable.GetString2(-1716596438)]);
            lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716553858)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
            // The conversion is computed per row for a quantity of one, from the row's itemCode
            // and unit. It goes through the same query builder.
            conversion = amountCalculator.ConvertToBaseUnits(itemCode, unit, decimal.One, ref query);
            lineNumber.ToString();
            if (formMode == BeepPlayer.EditMode.awe)
            {
                if (flag.Equals(StringTable.GetString2(-1716767659)))
                {
                    amountCalculator.QueueSourceLine(sourceCode, sourceName, altAccountCode, documentNo, dateEdit.DateTime, formId, categoryCombo.Text, itemCode, quantity, unit, price, decimal.Zero, decimal.Zero, lineKey, conversion, ref query);
                }
                else
                {
                    amountCalculator.QueueSourceLine(sourceCode, sourceName, accountCode, documentNo, dateEdit.DateTime, formId, categoryCombo.Text, itemCode, quantity, unit, price, decimal.Zero, decimal.Zero, lineKey, conversion, ref query);
                }
            }
            else if (formMode == BeepPlayer.EditMode.awf)
            {
                // documentNo is the prefix, so a grid row matches either by its bare code or by
                // documentNo followed by its code.
                int state = FindMatchingRowState(lineKey, documentNo);
                // For state 1 the removal is queued before the new source line, so the two appear
                // in that order in the batch.
                if (state == 1)
                {
                    if (flag.Equals(StringTable.GetString2(-1716767659)))
                    {
                        amountCalculator.RemovePosting(altAccountCode, referenceNo, formId, PriceCalculator2.PostingKind.ria, ref query);
                        amountCalculator.QueueSourceLine(sourceCode, sourceName, altAccountCode, documentNo, dateEdit.DateTime, formId, categoryCombo.Text, itemCode, quantity, unit, price, decimal.Zero, decimal.Zero, lineKey, conversion, ref query);
                    }
                    else
                    {
                        amountCalculator.RemovePosting(accountCode, referenceNo, formId, PriceCalculator2.PostingKind.ria, ref query);
                        amountCalculator.QueueSourceLine(sourceCode, sourceName, accountCode, documentNo, dateEdit.DateTime, formId, categoryCombo.Text, itemCode, quantity, unit, price, decimal.Zero, decimal.Zero, lineKey, conversion, ref query);
                    }
                }
                else if (state == 2)
                {
                    if (flag.Equals(StringTable.GetString2(-1716767659)))
                    {
                        amountCalculator.QueueSourceLine(sourceCode, sourceName, altAccountCode, documentNo, dateEdit.DateTime, formId, categoryCombo.Text, itemCode, quantity, unit, price, decimal.Zero, decimal.Zero, lineKey, conversion, ref query);
                    }
                    else
                    {
                        amountCalculator.QueueSourceLine(sourceCode, sourceName, accountCode, documentNo, dateEdit.DateTime, formId, categoryCombo.Text, itemCode, quantity, unit, price, decimal.Zero, decimal.Zero, lineKey, conversion, ref query);
                    }
                }
                // This test runs for every row in mode awf, whatever the state. When the date or
                // the document code changed since load, one account-date statement is queued per
                // row, always with accountCode. codeEdit.EditValue must be non-null here.
                if (!initialDate.Equals(dateEdit.DateTime) || !refNo.Equals(codeEdit.Text))
                {
                    amountCalculator.QueueAccountDate(dateEdit.DateTime, accountCode, codeEdit.EditValue.ToString(), ref query);
                }
            }
            lineNumber++;
        }
    }

    /// <summary>
    /// For each row read for documentNo, queues two RemovePosting calls. Their keys are the row's
    /// group code, a fixed separator, and then the row's first or second code. The document and
    /// item columns of the same row are passed along. SaveEntry passes originalNo, the number the
    /// document had when loaded.
    /// </summary>
    private void WriteAccountLines(string documentNo, ref QueryBuilder2 query)
    {
        string groupCode;
        string sql = string.Empty;
        groupCode = string.Empty;
        sql = StringTable.GetString2(-1717519145);
        DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.hqn);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1717171217), documentNo);
        if (query.Fill(ref table) != 0)
        {
            return;
        }
        if (table == null)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string firstCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            string secondCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]);
            // The separator text here is the same one passed to RemoveLink in SaveEntry and used
            // in WriteLedgerLines. The keys built here follow the same group + separator + code
            // layout.
            amountCalculator.RemovePosting(groupCode + StringTable.GetString2(-1716780676) + firstCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
            amountCalculator.RemovePosting(groupCode + StringTable.GetString2(-1716780676) + secondCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
        }
    }

    /// <summary>
    /// Brings the stored ledger rows for the current document code (codeEdit, not refNo) in line
    /// with pendingTable. Stored groups that no longer appear in pendingTable get hrz statements,
    /// posting removals and an account line queued. Then each pending row with one of two statuses
    /// gets price, link and serial statements queued, with a target code built from its status.
    /// </summary>
    private void WriteLedgerLines(ref QueryBuilder2 query)
    {
        string groupCode;
        string documentNo = codeEdit.Text.Trim();
        groupCode = string.Empty;
        string status;
        string targetCode = string.Empty;
        status = string.Empty;
        foreach (DataRow pendingRow in pendingTable.Rows)
        {
            groupCode = BeepPlayer.ToText(pendingRow[StringTable.GetString2(-1717147871)]);
            status = BeepPlayer.ToText(pendingRow[StringTable.GetString2(-1716737392)]);
        }
        string lineCode;
        string accountCode;
        DataTable table;
        string sql = StringTable.GetString2(-1717519213);
        table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.hqn);
        query.SetSql(sql);
        // Rows are looked up by the trimmed text in codeEdit. If the code was edited after load,
        // these rows follow the new code rather than refNo.
        query.AddValue(StringTable.GetString2(-1716777434), documentNo);
        if (query.Fill(ref table) != 0)
        {
            return;
        }
        if (table == null)
        {
            return;
        }
        foreach (DataRow existingRow in table.Rows)
        {
            groupCode = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1717147871)]);
            lineCode = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716777419)]);
            string itemCode = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716729135)]);
            accountCode = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716773040)]);
            // Existing ledger rows whose group no longer appears in pendingTable are queued for deletion
            // along with their dependent postings.
            if (BeepPlayer.FindRowIndex(pendingTable, StringTable.GetString2(-1717147871), groupCode) == -1)
            {
                // The hrz statement is limited to this document, this group and this formId. It is
                // added to the batch before the postings that depend on the same group.
                query.BeginStatement(QueryBuilder2.QueryMode.hrz, StringTable.GetString2(-1717022796));
                query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentNo, StringTable.GetString2(-1716711917));
                query.AddCondition(StringTable.GetString2(-1717147871), StringTable.GetString2(-1716768230), groupCode, StringTable.GetString2(-1716711917));
                query.AddCondition(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716768230), formId, string.Empty);
                query.AddToBatch();
                // Posting removals run only in configuration asd. QueueAccountLine is queued for
                // every missing group, whatever the configuration.
                if (Settings2.aiok == Settings2.ConfigMode.asd)
                {
                    amountCalculator.RemovePosting(groupCode + StringTable.GetString2(-1716780676) + lineCode, accountCode, itemCode, ref query);
                    amountCalculator.RemovePosting(groupCode + StringTable.GetString2(-1716780676) + lineCode, accountCode, formId, PriceCalculator2.PostingKind.ria, ref query);
                }
                amountCalculator.QueueAccountLine(accountCode, groupCode, lineCode, formId, string.Empty, ref query);
            }
        }
        // isForced rewrites every pending row's status in memory before the next loop. So all rows
        // pass the status test below, take their bare code as targetCode, and also get
        // RemoveSerialEntry queued. The change to pendingTable persists after this method returns.
        if (isForced)
        {
            foreach (DataRow forcedRow in pendingTable.Rows)
            {
                forcedRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717131138);
            }
        }
        foreach (DataRow row in pendingTable.Rows)
        {
            groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            status = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
            // Rows with any other status are skipped entirely, and nothing is queued for them.
            if (status.Equals(StringTable.GetString2(-1716734726)) || status.Equals(StringTable.GetString2(-1717131138)))
            {
                if (status.Equals(StringTable.GetString2(-1716734726)))
                {
                    // For the first status the target is documentNo followed by the row code. For
                    // example, document "D1" and code "5" give "D15". The forced status uses the
                    // bare code.
                    targetCode = documentNo + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                }
                else if (status.Equals(StringTable.GetString2(-1717131138)))
                {
                    targetCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                }
                if (Settings2.aiok == Settings2.ConfigMode.asd)
                {
                    amountCalculator.QueueGroupPrice(groupCode, targetCode, documentNo, dateEdit.DateTime, formId, typeComboBox.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                }
                // In forced mode an extra hrz statement, keyed only on the group column, is queued
                // for each row before the link and price statements.
                if (isForced)
                {
                    groupCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
                    query.BeginStatement(QueryBuilder2.QueryMode.hrz, StringTable.GetString2(-1717022796));
                    query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), groupCode, StringTable.GetString2(-1716768566));
                    query.AddToBatch();
                }
                amountCalculator.QueueItemLink(groupCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), targetCode, null, null, documentNo, formId, StringTable.GetString2(-1716767603), ref query);
                amountCalculator.QueueSerialPrice(BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), targetCode, documentNo, formId, Convert.ToString(categoryCombo.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                if (status.Equals(StringTable.GetString2(-1717131138)))
                {
                    amountCalculator.RemoveSerialEntry(targetCode, BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), documentNo, ref query);
                }
            }
        }
    }

    /// <summary>
    /// Loads document documentNo into the form. A positive Fill result aborts before anything is
    /// reset. Otherwise the form is reset and an audit entry is written (unless skipAudit is set)
    /// before checking that a row came back. So a missing document leaves the form empty but
    /// audited. Only the first returned row is used.
    /// </summary>
    private void LoadRecord(string documentNo)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717519287));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentNo);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        ResetForm();
        if (!skipAudit)
        {
            auditLogger.SaveAuditEntry(documentNo, auditModule, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        }
        if (table != null && table.Rows.Count > 0)
        {
            // All header values come from row 0. Extra rows returned by the query are ignored.
            codeEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777434)]);
            referenceEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760337)]);
            typeComboBox.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064565)]);
            // The category is kept here as the value from load time. The posting code uses it
            // together with initialTypeText as the "before" values.
            initialCategoryText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064595)]);
            categoryCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064595)]);
            dateEdit.EditValue = BeepPlayer.ToDateValue(table.Rows[0][StringTable.GetString2(-1716756087)]);
            descriptionEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716756119)]);
            typeLookUp.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716741342)]);
            // initialTypeText takes the combo's display text after EditValue is set. The category
            // value captured above is the raw column value.
            initialTypeText = typeComboBox.Text;
            // initialDate is compared with dateEdit in WriteLineEntries to decide whether account
            // dates must be re-queued.
            initialDate = dateEdit.DateTime;
            // The status combo is only filled when formId is ExtraAliasFallback. Other forms keep
            // whatever ResetForm left there.
            if (formId.Equals(LocaleAliasTable.ExtraAliasFallback))
            {
                statusComboBox.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717521411)]);
            }
            // Load order matters: pending rows go into pendingTable before the items are built, and
            // ResetForm has already run, so the tables start fresh.
            LoadSourceLines(documentNo);
            LoadAuxiliaryLines(documentNo);
            SaveLines(documentNo);
            // Mode awg is set only after all three tables are loaded, and ApplyModeButtons reads
            // the new mode.
            formMode = BeepPlayer.EditMode.awg;
            ApplyModeButtons();
            OnSelectionChanged(null, null);
        }
    }

    /// <summary>
    /// Reads the lines of documentNo into a freshly built itemsTable, binds it to gridControl and
    /// recalculates the total. Each line's status depends on the mode. Outside batch mode, and in
    /// batch mode without isForced, lines get the same status LoadSourceLines gives pending rows.
    /// In batch mode with isForced, they get the status FindMatchingRowState maps to state 2.
    /// </summary>
    private void SaveLines(string documentNo)
    {
        DataTable table;
        int lineNumber = 0;
        dataAccess.Prepare(StringTable.GetString2(-1717518363));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentNo);
        table = null;
        // On a failed read the method returns before BuildItemsTable, so the grid keeps its
        // previous data source.
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        BuildItemsTable();
        if (table != null)
        {
            for (int index = 0; index < table.Rows.Count; index++)
            {
                DataRow newRow = itemsTable.NewRow();
                // The line code is parsed to a number so rowCounter ends up holding the highest line
                // number, which the next new line builds on. Convert.ToInt32 throws if the parsed
                // value is not numeric.
                lineNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)])));
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                if (!isBatchMode)
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }
                else if (isForced)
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
                newRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]);
                newRow[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063462)]);
                newRow[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717079434)]);
                newRow[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729209)]);
                newRow[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716764765)]);
                newRow[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(table.Rows[index][StringTable.GetString2(-1716553971)]);
                newRow[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716605652)]);
                itemsTable.Rows.Add(newRow);
                // rowCounter is only raised here, never lowered. A value it held before this call
                // acts as a floor.
                if (lineNumber > rowCounter)
                {
                    rowCounter = lineNumber;
                }
            }
        }
        // The grid is bound even when the read returned no table, so it then shows the empty,
        // freshly built itemsTable.
        gridControl.DataSource = itemsTable;
        RecalculateTotal();
        table = null;
    }

    /// <summary>
    /// Reads the stored pending rows of documentNo into pendingTable. Every row gets the same
    /// status, which is neither of the two statuses WriteLedgerLines acts on. A failed read returns
    /// before BuildPendingTable, leaving pendingTable as it was.
    /// </summary>
    private void LoadSourceLines(string documentNo)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717069598));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentNo);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        // BuildPendingTable recreates pendingTable, so any previous pending rows are dropped before the
        // reload.
        BuildPendingTable();
        if (table != null)
        {
            for (int index = 0; index < table.Rows.Count; index++)
            {
                DataRow newRow = pendingTable.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717147871)]);
                newRow[StringTable.GetString2(-1717070241)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717070241)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                pendingTable.Rows.Add(newRow);
            }
        }
        table = null;
    }

    /// <summary>
    /// Fills summaryTable with rows looked up by typeComboBox.Text rather than by documentNo. That
    /// is why LoadRecord must set the type combo before calling it. Every row gets the same initial
    /// status as pending rows. A failed read leaves summaryTable unbuilt by this call.
    /// </summary>
    private void LoadAuxiliaryLines(string documentNo)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717518577));
        dataAccess.AddParameter(StringTable.GetString2(-1717024364), typeComboBox.Text);
        DataTable table = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        BuildSummaryTable();
        if (table != null)
        {
            for (int index = 0; index < table.Rows.Count; index++)
            {
                DataRow newRow = summaryTable.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717147871)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                summaryTable.Rows.Add(newRow);
            }
        }
        table = null;
    }

    /// <summary>
    /// Saves the current entry. In mode awe it only stores documentNo in profileStore and switches
    /// to awh. In modes awf and awg it checks rights and usage, asks for confirmation when confirm
    /// is true, and builds one batch keyed on originalNo. It switches to awh only when ExecuteBatch
    /// returns 0. On failure an error is shown and formMode is left unchanged.
    /// </summary>
    private void SaveEntry(bool confirm)
    {
        string originalNo;
        QueryBuilder2 query;
        string message;
        string documentNo;
        if (formMode == BeepPlayer.EditMode.awf || formMode == BeepPlayer.EditMode.awg)
        {
            string rightKey = string.Empty;
            // The right key depends on formId. Forms outside the three listed aliases pass an
            // empty key to HasAccess.
            if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
            {
                rightKey = StringTable.GetString2(-1717521996);
            }
            else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary))
            {
                rightKey = StringTable.GetString2(-1717522016);
            }
            // HasAccess also fills ExternalKey, which the success branch later passes to
            // EmptyMarker.WriteAudit.
            if (!accessControl.HasAccess(rightKey, Bootstrapper.AccessLevel.dut, true, out ExternalKey))
            {
                return;
            }
        }
        message = string.Empty;
        originalNo = refNo.Trim();
        documentNo = codeEdit.Text.Trim();
        // Usage checks are keyed on originalNo, the number loaded into refNo. Any non-zero answer
        // stops the save before the progress bar or the confirmation appear.
        if (Settings2.aiok == Settings2.ConfigMode.asd)
        {
            if (amountCalculator.CheckUsage(string.Empty, originalNo, formId, string.Empty) != 0)
            {
                return;
            }
        }
        else if (Settings2.aiok == Settings2.ConfigMode.ase && !Settings2.ailc.Equals(StringTable.GetString2(-1716772351)) && amountCalculator.CheckBatchUsage(string.Empty, originalNo, formId, categoryCombo.Text.Trim(), string.Empty) != 0)
        {
            return;
        }
        BeepPlayer.SetProgress(0);
        if (confirm)
        {
            if (formMode == BeepPlayer.EditMode.awe)
            {
                message = string.Format(StringTable.GetString2(-1717074146), documentNo);
            }
            else if (formMode == BeepPlayer.EditMode.awf || formMode == BeepPlayer.EditMode.awg)
            {
                message = string.Format(StringTable.GetString2(-1716630842), documentNo);
            }
            if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }
        if (formMode == BeepPlayer.EditMode.awe)
        {
            BeepPlayer.SetProgress(50);
            // The comparison is case-insensitive against a fixed text. When the code equals that
            // text, nothing is stored in profileStore.
            if (codeEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                profileStore.SaveValue(documentNo);
            }
            formMode = BeepPlayer.EditMode.awh;
            ApplyModeButtons();
            BeepPlayer.SetProgress(100);
        }
        else if (formMode == BeepPlayer.EditMode.awf || formMode == BeepPlayer.EditMode.awg)
        {
            BeepPlayer.SetProgress(15);
            query = new QueryBuilder2();
            string error = string.Empty;
            query.BeginBatch();
            // An audit record is queued for the Tertiary, ExtraAliasFallback and Secondary forms.
            // The Primary form gets one only when Settings2.LinkAccounts is set.
            if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.ExtraAliasFallback) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary))
            {
                lookupBinder.WriteSimpleAuditRecord(originalNo, ref query);
            }
            else if (formId.Equals(LocaleAliasTable.AliasGroup01Primary) && Settings2.LinkAccounts)
            {
                lookupBinder.WriteSimpleAuditRecord(originalNo, ref query);
            }
            // WriteAccountLines and PostAccountLines read their rows by originalNo while the batch
            // is being built. They are called before the hrz statements on detailTable and
            // auditModule are added.
            amountCalculator.RemoveEntries(originalNo, formId, ref query);
            WriteAccountLines(originalNo, ref query);
            amountCalculator.RemoveLink(originalNo, formId, StringTable.GetString2(-1716780676), ref query);
            BeepPlayer.SetProgress(45);
            PostAccountLines(originalNo, ref query);
            BeepPlayer.SetProgress(60);
            query.BeginStatement(QueryBuilder2.QueryMode.hrz, detailTable);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), originalNo, string.Empty);
            query.AddToBatch();
            BeepPlayer.SetProgress(80);
            query.BeginStatement(QueryBuilder2.QueryMode.hrz, auditModule);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), originalNo, string.Empty);
            query.AddToBatch();
            // The whole chain is sent with this one call, and error receives the failure text
            // passed to ErrorReporter2.
            int result = query.ExecuteBatch(out error);
            query = null;
            if (result == 0)
            {
                if (!isBatchMode)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.eps, formId, StringTable.GetString2(-1717518644), string.Empty, originalNo, EmptyMarker.AuditSeverity.est, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ExternalKey);
                }
                CloseChildForms();
                // The profile value is saved under documentNo, the current code, while every batch
                // statement above used originalNo.
                if (codeEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                {
                    profileStore.SaveValue(documentNo);
                }
                formMode = BeepPlayer.EditMode.awh;
                ApplyModeButtons();
                BeepPlayer.SetProgress(100);
                return;
            }
            message = string.Format(StringTable.GetString2(-1717201973), documentNo);
            ErrorReporter2.ShowError(message, error);
        }
    }

    /// <summary>
    /// For each line read for documentNo, queues stock statements with the line's quantity negated,
    /// choosing the calls by lineKind and configuration. The SQL depends on formId and, for the
    /// Secondary form, on Settings2.CurrentModeKind. For example, quantity 4 at price 2.5 calls
    /// QueueStockTransfer with 4 at 2.5 against initialTypeText and −4 at 2.5 against
    /// initialCategoryText. In configuration ase, QueueDocumentStock gets −4 instead.
    /// </summary>
    private void PostAccountLines(string documentNo, ref QueryBuilder2 query)
    {
        string unit;
        decimal quantity;
        string lineKind;
        decimal price;
        string itemName;
        string kind;
        string sql = string.Empty;
        if (formId.Equals(LocaleAliasTable.AliasGroup01Secondary))
        {
            if (Settings2.CurrentModeKind == Settings2.ModeKind.asq)
            {
                sql = StringTable.GetString2(-1717518675);
            }
            else
            {
                sql = StringTable.GetString2(-1717519973);
            }
        }
        else
        {
            sql = StringTable.GetString2(-1717520279);
        }
        DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.hqn);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1716777434), documentNo);
        if (query.Fill(ref table) != 0)
        {
            return;
        }
        if (table == null)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            itemName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
            lineKind = BeepPlayer.ToText(row[StringTable.GetString2(-1717519514)]);
            price = default(decimal);
            // Price stays 0 for Secondary lines, so their transfers and movements are queued at a
            // zero price.
            if (!lineKind.Equals(LocaleAliasTable.AliasGroup01Secondary))
            {
                price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
            }
            // Line kinds other than the four listed aliases fall through every branch, and nothing
            // is queued for them.
            if (lineKind.Equals(LocaleAliasTable.AliasGroup01Primary))
            {
                if (Settings2.aiok == Settings2.ConfigMode.asd)
                {
                    amountCalculator.RemovePosting(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentNo, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                    amountCalculator.RemovePosting(string.Empty, documentNo, lineKind, PriceCalculator2.PostingKind.rib, ref query);
                    amountCalculator.QueueStockTransfer(itemName, initialTypeText, unit, quantity, price, initialCategoryText, unit, decimal.MinusOne * quantity, price, kind, false, ref query);
                }
                else if (Settings2.aiok == Settings2.ConfigMode.ase)
                {
                    amountCalculator.QueueDocumentStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentNo, initialTypeText, initialCategoryText, itemName, quantity * decimal.MinusOne, unit, ref query);
                }
            }
            else if (lineKind.Equals(LocaleAliasTable.AliasGroup01Secondary))
            {
                if (Settings2.aiok == Settings2.ConfigMode.asd)
                {
                    amountCalculator.RemovePosting(string.Empty, documentNo, lineKind, PriceCalculator2.PostingKind.rib, ref query);
                    // Under app mode asz a Secondary line only gets a one-sided movement on
                    // initialCategoryText. Otherwise it gets a transfer plus a removal keyed on
                    // the row's linked-account column.
                    if (Settings2.aiom == Settings2.AppMode.asz)
                    {
                        amountCalculator.QueueStockMovement(itemName, initialCategoryText, unit, decimal.MinusOne * quantity, price, kind, false, ref query);
                    }
                    else
                    {
                        amountCalculator.QueueStockTransfer(itemName, initialTypeText, unit, quantity, price, initialCategoryText, unit, decimal.MinusOne * quantity, price, kind, false, ref query);
                        string linkedAccount = BeepPlayer.ToText(row[StringTable.GetString2(-1717519534)]);
                        amountCalculator.RemovePosting(linkedAccount, documentNo, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                    }
                }
                else if (Settings2.aiok == Settings2.ConfigMode.ase)
                {
                    amountCalculator.QueueDocumentStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentNo, initialTypeText, initialCategoryText, itemName, quantity * decimal.MinusOne, unit, ref query);
                }
            }
            else if (lineKind.Equals(LocaleAliasTable.AliasGroup01Tertiary))
            {
                if (Settings2.aiok == Settings2.ConfigMode.asd)
                {
                    amountCalculator.RemovePosting(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentNo, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                    amountCalculator.RemovePosting(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentNo, lineKind, PriceCalculator2.PostingKind.rib, ref query);
                    amountCalculator.QueueStockTransfer(itemName, initialTypeText, unit, quantity, price, initialCategoryText, unit, decimal.MinusOne * quantity, price, kind, false, ref query);
                }
                else if (Settings2.aiok == Settings2.ConfigMode.ase)
                {
                    amountCalculator.QueueDocumentStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentNo, initialTypeText, initialCategoryText, itemName, quantity * decimal.MinusOne, unit, ref query);
                }
            }
            else if (lineKind.Equals(LocaleAliasTable.ExtraAliasFallback))
            {
                amountCalculator.RemovePosting(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentNo, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                amountCalculator.RemovePosting(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentNo, lineKind, PriceCalculator2.PostingKind.rib, ref query);
                amountCalculator.QueueStockTransfer(itemName, initialTypeText, unit, quantity, price, initialCategoryText, unit, decimal.MinusOne * quantity, price, kind, false, ref query);
            }
        }
        table = null;
    }

    /// <summary>
    /// Queues a single hrz statement on a fixed table, limited to documentNo. It does not read
    /// anything, so it never returns early.
    /// </summary>
    private void WriteAccountFooter(string documentNo, ref QueryBuilder2 query)
    {
        query.BeginStatement(QueryBuilder2.QueryMode.hrz, StringTable.GetString2(-1717519551));
        query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentNo, string.Empty);
        query.AddToBatch();
    }

    private void OnPrintClick(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        string message = string.Empty;
        // The message returned by SaveDocument is not shown here.
        SaveDocument(true, out message);
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Starts a new entry after an access check at level dur. While the form is in mode awf or awe
    /// it refuses and names the current code instead. On the Secondary form, formId is switched to
    /// FormKinds.aakx and profileStore is rebuilt for it, so the form stays on that id afterwards.
    /// formMode is set to awe before ResetForm and ApplyModeButtons run.
    /// </summary>
    private void OnNewClick(object sender, EventArgs e)
    {
        string rightKey = string.Empty;
        if (formId.Equals(LocaleAliasTable.AliasGroup01Primary))
        {
            rightKey = StringTable.GetString2(-1717521996);
        }
        else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary))
        {
            rightKey = StringTable.GetString2(-1717522016);
        }
        // The rights check comes before the mode check, so a user without rights is stopped even
        // when the form is mid-edit.
        if (!accessControl.HasAccess(rightKey, Bootstrapper.AccessLevel.dur, true, out ExternalKey))
        {
            return;
        }
        if (formMode == BeepPlayer.EditMode.awf || formMode == BeepPlayer.EditMode.awe)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }
        if (formId.Equals(LocaleAliasTable.AliasGroup01Secondary))
        {
            formId = FormKinds.aakx;
            profileStore = new ProfileStore(formId);
        }
        formMode = BeepPlayer.EditMode.awe;
        ResetForm();
        ApplyModeButtons();
        SetEmptyCode();
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        // Passing true makes SaveEntry ask for confirmation before writing.
        SaveEntry(true);
        BeepPlayer.EndWait();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Removes the first selected grid line after confirmation. It then passes the line's code,
    /// with pendingTable, to DataValidationHelpers.DeleteRowsWithValueAlt, renumbers the grid table
    /// and recalculates the total.
    /// </summary>
    private void OnDeleteClick(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string itemName = string.Empty;
        string accountCode = string.Empty;
        string message = string.Empty;
        string originalNo = refNo.Trim();
        try
        {
            // Any exception while reading the selection, such as no selected row or a null cell,
            // is swallowed. An empty itemName then ends the method.
            rowHandle = gridView.GetSelectedRows()[0];
            itemName = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            accountCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
        }
        catch (Exception)
        {
        }
        if (itemName.Equals(string.Empty))
        {
            return;
        }
        // In configuration asd a non-zero count from CountDocumentEntries blocks the delete. The
        // message passed in is still empty at this point.
        if (Settings2.aiok == Settings2.ConfigMode.asd)
        {
            if (amountCalculator.CountDocumentEntries(accountCode, originalNo, formId, message) != 0)
            {
                return;
            }
        }
        message = string.Format(StringTable.GetString2(-1716734122), itemName);
        if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // SelectRow reuses the deleted handle, which selects whichever row now holds that
            // handle.
            gridView.DeleteRow(rowHandle);
            gridView.SelectRow(rowHandle);
            DataValidationHelpers.DeleteRowsWithValueAlt(pendingTable, accountCode);
            // Renumbering runs after the grid row and the pending rows are gone, so the numbering
            // only covers the remaining lines.
            BeepPlayer.RenumberRows((DataTable)gridControl.DataSource);
            RecalculateTotal();
        }
    }
}
