/*
 * Loads a stored document into the form's tables and controls and queues the statements that post
 * it back. LoadDocument reads the header and fills the controls. It then calls RebuildDetailRows,
 * RebuildPartnerRows, RefreshLines and RebuildAmountRows, which refill LinesTable, DetailsTable,
 * ItemsTable and SummaryTable and recompute balance. The posting methods take one QueryBuilder2 by
 * ref and append statements to it: PostDocumentLines walks LinesTable, PostLedgerEntry turns a
 * query result into lookupBinder distributions, and SyncAccountBalances reconciles stored partner
 * amounts with SummaryTable. CheckQuantityMismatch compares ItemsTable quantities with LinesTable
 * row counts, and every method here that calls Fill stops when Fill returns nonzero.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using MRG.Controls.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.Media;
using System.Windows.Forms;
using Npgsql;
using Newtonsoft.Json;
using System.Web;
using Ionic.Zip;
using iResLib;
using System.Security.Cryptography;

public sealed partial class EntryEditForm4 : DevExpress.XtraEditors.XtraForm
{

    /// <summary>
    /// Returns 0 to let the caller go on and 1 to stop. Each checked ItemsTable row's expected
    /// count is compared with its LinesTable rows, and all mismatches are listed in one message.
    /// With askToContinue the user decides: Yes gives 0 and No gives 1. Without it, 1 comes back
    /// whenever anything mismatches. No mismatch gives 0 with no message.
    /// </summary>
    private int CheckQuantityMismatch(bool askToContinue)
    {
        string message;
        int result, mismatchCount;
        string itemName = string.Empty;
        message = string.Empty;
        int serialCount;
        decimal conversion;
        conversion = 0;
        result = 0;
        serialCount = 0;
        mismatchCount = 0;
        // A null ItemsTable counts as nothing to check, so the result is 0 and no message is built
        // or shown.
        if (ItemsTable == null)
        {
            return 0;
        }
        // The message starts with a fixed prefix. Each mismatched row appends a fragment holding
        // its item name and one more column value. The suffix and the optional question are added
        // only after the loop.
        message = StringTable.GetString2(-1717061197);
        foreach (DataRow row in ItemsTable.Rows)
        {
            // Only rows whose column equals this marker are checked. Any other row can never add
            // to mismatchCount, whatever its quantity.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                int quantity = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);
                itemName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                // CountMatchingRows scans the whole LinesTable for each checked item, so the work
                // grows with items times lines.
                serialCount = CountMatchingRows(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
                conversion = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);
                // Example: quantity 3 and conversion 2.0 expect 6 rows, so 5 matching rows is a
                // mismatch. Convert.ToInt32 rounds the decimal to the nearest integer with ties
                // going to the even one. A conversion of 2.5 therefore counts as 2 and 1.5 counts
                // as 2.
                if (quantity * Convert.ToInt32(conversion) != serialCount)
                {
                    message = message + StringTable.GetString2(-1716988913) + itemName + StringTable.GetString2(-1716771662) +
                              BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
                    mismatchCount++;
                }
            }
        }
        // The suffix is added even when nothing mismatched. The message is only shown when
        // mismatchCount is above zero, so in that case it is discarded.
        message += StringTable.GetString2(-1717061255);
        if (askToContinue)
        {
            message += StringTable.GetString2(-1717061353);
        }
        if (mismatchCount > 0)
        {
            if (!askToContinue)
            {
                // While the form is closing no box appears, yet result is still set to 1. The
                // caller stops silently instead of prompting.
                if (!isClosing)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                result = 1;
            }
            else if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) ==
                     DialogResult.Yes)
            {
                // Yes means carry on despite the listed mismatches, which gives the same result as
                // having none.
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
    /// Counts LinesTable rows whose line column equals lineNumber. The comparison is string.Equals,
    /// which is ordinal and case-sensitive, so "3" and "03" count as different lines. An empty
    /// LinesTable gives 0.
    /// </summary>
    private int CountMatchingRows(string lineNumber)
    {
        int count = 0;
        foreach (object line in LinesTable.Rows)
        {
            if (BeepPlayer.ToText(((DataRow)line)[StringTable.GetString2(-1716777419)]).Equals(lineNumber))
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Selects the stored lines for documentCode. For each one it calls
    /// priceCalculator.RemovePosting with a key built from the line key, a separator and the line
    /// number, plus two more column values, and hands over the caller's query builder.
    /// PostDocumentLines calls this only in Edit mode on a Local connection, with the code taken
    /// from documentNumber.
    /// </summary>
    private void AppendPostingLines(string documentCode, ref QueryBuilder2 query)
    {
        string sql = string.Empty;
        string lineKey = string.Empty;
        sql = StringTable.GetString2(-1717068353);
        DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1717068420), documentCode);
        // A nonzero Fill leaves without any RemovePosting call. Rows are only read after a zero
        // return.
        if (query.Fill(ref table) > 0)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string lineNumber = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            // Example: line key "A" and line number "2" give "A", the separator and "2" joined
            // into one key.
            priceCalculator.RemovePosting(lineKey + StringTable.GetString2(-1716780676) + lineNumber, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]),
                BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
        }
    }

    /// <summary>
    /// Queues posting statements for LinesTable in a fixed order. Under forceReload, deletes come
    /// first. In Edit mode, the old postings under documentNumber are removed next. Each row is
    /// then posted under the current trimmed codeEdit text. It returns at once while closing unless
    /// forceReload is set. On a Server connection the loop builds keys but posts nothing, so only
    /// the forceReload deletes and RemoveDocument reach the batch.
    /// </summary>
    private void PostDocumentLines(ref QueryBuilder2 query)
    {
        if (isClosing && !forceReload)
        {
            return;
        }
        string documentCode = string.Empty;
        string lineKey = string.Empty;
        string itemKey = string.Empty;
        string linkedKey = string.Empty;
        if (forceReload)
        {
            // Under forceReload, a delete keyed by each line's key is queued for every LinesTable
            // row before anything else. Any later statement for the same row therefore follows its
            // delete in the batch.
            foreach (object line in LinesTable.Rows)
            {
                lineKey = BeepPlayer.ToText(((DataRow)line)[StringTable.GetString2(-1717147871)]);
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
                query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), lineKey, StringTable.GetString2(-1716768566));
                query.AddToBatch();
            }
        }
        // In Edit mode the postings under the previous code (held in documentNumber) are removed before
        // any re-posting. This keeps a changed document code from leaving the old movements
        // behind.
        if (currentMode == BeepPlayer.EditMode.Edit)
        {
            documentCode = documentNumber;
            if (Settings2.ConnectionMode == Settings2.ConfigMode.Local)
            {
                // Removal per line runs only for Local connections. RemoveDocument on the next
                // call is queued in both connection modes.
                AppendPostingLines(documentCode, ref query);
            }
            priceCalculator.RemoveDocument(documentCode, currentUser, StringTable.GetString2(-1716767659), ref query);
        }
        foreach (DataRow row in LinesTable.Rows)
        {
            // The code is re-read and trimmed for each row, so spaces typed around it never enter
            // the keys. The value read here is the current code, not documentNumber.
            documentCode = codeEdit.Text.Trim();
            lineKey = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            // Rows whose status column holds this marker get keys scoped to the document. The
            // other rows use the raw line value and reuse whatever linkedKey the last marked row
            // left, or empty if none came before.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                // Example: code "D1" and line "7" give itemKey "D17". There is no separator
                // between the two parts.
                itemKey = documentCode + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                // linkedKey is cleared when the link column is empty, so a marked row never reuses
                // the previous row's linkedKey. Outside this branch it stays at whatever
                // value it last had.
                if (!BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]).Equals(string.Empty))
                {
                    linkedKey = documentCode + BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]);
                }
                else
                {
                    linkedKey = string.Empty;
                }
                if (Settings2.ConnectionMode == Settings2.ConfigMode.Local)
                {
                    // Two Post overloads receive the same lineKey. The first gets the date,
                    // status, item and numeric amount. The second gets the item, item key, linked
                    // key, a null, the code, the user and a fixed text.
                    priceCalculator.Post(lineKey, itemKey, documentCode, DocumentDateEdit.DateTime, currentUser, StatusCombo.EditValue.ToString(),
                        BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                    priceCalculator.Post(lineKey, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), itemKey, linkedKey, null, documentCode, currentUser,
                        StringTable.GetString2(-1716767603), ref query);
                }
            }
            else
            {
                // Unmarked rows use the line value as it stands, without the document prefix.
                // documentCode is still the trimmed current code set at the top of the loop.
                itemKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                if (Settings2.ConnectionMode == Settings2.ConfigMode.Local)
                {
                    priceCalculator.Post(lineKey, itemKey, documentCode, DocumentDateEdit.DateTime, currentUser, StatusCombo.EditValue.ToString(),
                        BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                    priceCalculator.Post(lineKey, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), itemKey, linkedKey, null, documentCode, currentUser,
                        StringTable.GetString2(-1716767603), ref query);
                }
            }
        }
    }

    /// <summary>
    /// Queues ledger distributions for the current document. entryType picks a value column and an
    /// account column, and these are spliced into the SQL text together with
    /// Settings2.DecimalPlaces. Each returned row whose rounded amount is positive goes to
    /// lookupBinder.DistributeAmount with the next lineIndex. An entryType matching none of the six
    /// cases leaves both column names empty when the SQL is built.
    /// </summary>
    private void PostLedgerEntry(ref QueryBuilder2 query, string description, string entryType, string reference, DateTime postingDate)
    {
        string valueField, accountField;
        decimal amount;
        string account;
        string documentCode = string.Empty;
        string sql = string.Empty;
        amount = 0;
        account = string.Empty;
        valueField = string.Empty;
        accountField = string.Empty;
        // The first, second and sixth cases share the same accountField. The first and sixth also
        // share valueField, so they differ only by the account override applied further down.
        if (entryType.Equals(StringTable.GetString2(-1716753187)))
        {
            valueField = StringTable.GetString2(-1716988257);
            accountField = StringTable.GetString2(-1716988280);
        }
        else if (entryType.Equals(StringTable.GetString2(-1716777189)))
        {
            valueField = StringTable.GetString2(-1716988294);
            accountField = StringTable.GetString2(-1716988280);
        }
        else if (entryType.Equals(StringTable.GetString2(-1716988324)))
        {
            valueField = StringTable.GetString2(-1716988351);
            accountField = StringTable.GetString2(-1716988381);
        }
        else if (entryType.Equals(StringTable.GetString2(-1716988399)))
        {
            valueField = StringTable.GetString2(-1716988410);
            accountField = StringTable.GetString2(-1716989442);
        }
        else if (entryType.Equals(StringTable.GetString2(-1716989468)))
        {
            valueField = StringTable.GetString2(-1716989481);
            accountField = StringTable.GetString2(-1716989513);
        }
        else if (entryType.Equals(StringTable.GetString2(-1717059633)))
        {
            valueField = StringTable.GetString2(-1716988257);
            accountField = StringTable.GetString2(-1716988280);
        }
        documentCode = codeEdit.Text.Trim();
        // The Local and Server templates differ only in their first two fragments and share the
        // rest. If ConnectionMode is neither value, sql stays empty.
        if (Settings2.ConnectionMode == Settings2.ConfigMode.Local)
        {
            sql = StringTable.GetString2(-1717061385) + valueField + StringTable.GetString2(-1717061506) + Settings2.DecimalPlaces.ToString() +
                  StringTable.GetString2(-1717060701) + accountField + StringTable.GetString2(-1717060892) + valueField;
        }
        else if (Settings2.ConnectionMode == Settings2.ConfigMode.Server)
        {
            sql = StringTable.GetString2(-1717068433) + valueField + StringTable.GetString2(-1717068589) + Settings2.DecimalPlaces.ToString() +
                  StringTable.GetString2(-1717060701) + accountField + StringTable.GetString2(-1717060892) + valueField;
        }
        DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1716777434), documentCode);
        // A nonzero Fill queues nothing and leaves lineIndex unchanged.
        if (query.Fill(ref table) > 0)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            // Example with DecimalPlaces 2: 12.345 becomes 12.35 with AwayFromZero, where
            // Math.Round's default ties-to-even would give 12.34.
            amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
            account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
            if (entryType.Equals(StringTable.GetString2(-1717059633)))
            {
                // For the sixth entryType, every row's account is replaced by the name found for
                // the current user's resolved alias.
                account = LookupBinder.LookupName(LocaleAliasTable.ResolveAlias(currentUser));
            }
            // Zero and negative amounts are skipped entirely. lineIndex does not advance for them,
            // so the numbering has no gaps.
            if (amount > 0.0m)
            {
                decimal tax = Math.Round(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716543027)]),
                    Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
                // Tax is subtracted only after the positivity check. Example: 110.00 with tax
                // 10.00 posts 100.00, but 10.00 with tax 10.00 posts 0.00.
                if (Settings2.TitleKey.Equals(StringTable.GetString2(-1716777903)) && actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    amount -= tax;
                }
                // This override applies only to the second entryType and only when
                // UseStatusAccount is set. It replaces the row's account with the one looked up
                // for the selected status.
                if (Settings2.UseStatusAccount && entryType.Equals(StringTable.GetString2(-1716777189)))
                {
                    account = lookupBinder.QueryDescriptionByCode(StatusCombo.EditValue.ToString());
                }
                // lineIndex is a field that is not reset here, so successive calls keep counting.
                // Example: starting from 0, two calls that post three rows each use 1 to 6.
                lineIndex++;
                // Currency, type and tax rate are read from the controls for each row.
                // Convert.ToDecimal turns a null EditValue into 0.
                lookupBinder.DistributeAmount(account, amount, reference, lineIndex, documentCode, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), description,
                    Convert.ToString(CurrencyEdit.EditValue), Convert.ToString(TypeCombo.EditValue), Convert.ToDecimal(TaxRateEdit.EditValue),
                    LookupBinder.DefaultReportOptions, string.Empty, ref query);
            }
        }
    }

    /// <summary>
    /// Reconciles the stored per-partner amounts for documentCode with SummaryTable. Each change
    /// queues a transaction for the delta through transactionRepository and a matching insert,
    /// update or delete of the stored row. Example: stored P1 100 and P2 40, with a summary of P1
    /// 130 and P3 20, gives P2 -40 plus a delete, P1 +30 plus an update to 130, and P3 +20 plus an
    /// insert.
    /// </summary>
    private void SyncAccountBalances(ref QueryBuilder2 query, string documentCode)
    {
        string partnerCode, key;
        decimal amount;
        string code = string.Empty;
        partnerCode = string.Empty;
        key = string.Empty;
        string sql = string.Empty;
        amount = 0;
        DataTable existing;
        decimal difference, previous;
        previous = 0;
        code = documentCode;
        sql = StringTable.GetString2(-1717071637);
        existing = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1717071626), code);
        // A nonzero Fill queues nothing at all, including the zero-amount delete at the end.
        if (query.Fill(ref existing) > 0)
        {
            return;
        }
        foreach (DataRow row in existing.Rows)
        {
            partnerCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            key = code;
            // FindRowIndex returning -1 means the stored partner is absent from SummaryTable. Its
            // whole stored amount is reversed by negating it, and its row is deleted.
            if (BeepPlayer.FindRowIndex(SummaryTable, StringTable.GetString2(-1717164534), partnerCode) == -1)
            {
                transactionRepository.BuildInsertCommand(partnerCode, accountCode, amount * (-1.0m), (decimal)0, ref query);
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717071728));
                query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), key, StringTable.GetString2(-1716711917));
                query.AddCondition(StringTable.GetString2(-1717164534), StringTable.GetString2(-1716768230), partnerCode, string.Empty);
                query.AddToBatch();
            }
        }
        foreach (DataRow summary in SummaryTable.Rows)
        {
            partnerCode = BeepPlayer.ToText(summary[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(summary[StringTable.GetString2(-1717165573)]);
            key = code;
            // TryGetBalance reads through postgresAccess, separately from the query being built.
            // previous only changes when a row is found, and the insert branch never uses it.
            if (!TryGetBalance(key, partnerCode, ref previous))
            {
                transactionRepository.BuildInsertCommand(partnerCode, accountCode, amount, (decimal)0, ref query);
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1717071728));
                query.AddValue(StringTable.GetString2(-1717071626), key);
                query.AddValue(StringTable.GetString2(-1717164534), partnerCode);
                query.AddValue(StringTable.GetString2(-1717071624), amount);
                query.AddToBatch();
            }
            else
            {
                // The difference can be zero or negative, and a transaction is built either way.
                // Example: stored 50 and summary 50 build one with 0.
                difference = amount - previous;
                transactionRepository.BuildInsertCommand(partnerCode, accountCode, difference, (decimal)0, ref query);
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717071728));
                query.AddValue(StringTable.GetString2(-1717071624), amount);
                query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), key, StringTable.GetString2(-1716711917));
                query.AddCondition(StringTable.GetString2(-1717164534), StringTable.GetString2(-1716768230), partnerCode, string.Empty);
                query.AddToBatch();
            }
        }
        // This condition names only the amount column with value 0, not documentCode. It is queued
        // after the inserts and updates, so a summary row with amount 0 is first written and then
        // removed.
        query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717071728));
        query.AddCondition(StringTable.GetString2(-1717071624), StringTable.GetString2(-1716768230), 0, string.Empty);
        query.AddToBatch();
    }

    /// <summary>
    /// Performs the same reconciliation as SyncAccountBalances, step for step, but ends without the
    /// zero-amount delete. Stored rows whose amount is 0 stay in place.
    /// </summary>
    private void SyncBalancesWithoutAllocation(ref QueryBuilder2 query, string documentCode)
    {
        string partnerCode, key;
        decimal amount;
        string code = string.Empty;
        partnerCode = string.Empty;
        key = string.Empty;
        string sql = string.Empty;
        amount = 0;
        DataTable existing;
        decimal difference, previous;
        previous = 0;
        code = documentCode;
        sql = StringTable.GetString2(-1717071637);
        existing = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1717071626), code);
        if (query.Fill(ref existing) > 0)
        {
            return;
        }
        foreach (DataRow row in existing.Rows)
        {
            partnerCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            key = code;
            if (BeepPlayer.FindRowIndex(SummaryTable, StringTable.GetString2(-1717164534), partnerCode) == -1)
            {
                transactionRepository.BuildInsertCommand(partnerCode, accountCode, amount * (-1.0m), (decimal)0, ref query);
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717071728));
                query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), key, StringTable.GetString2(-1716711917));
                query.AddCondition(StringTable.GetString2(-1717164534), StringTable.GetString2(-1716768230), partnerCode, string.Empty);
                query.AddToBatch();
            }
        }
        foreach (DataRow summary in SummaryTable.Rows)
        {
            partnerCode = BeepPlayer.ToText(summary[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(summary[StringTable.GetString2(-1717165573)]);
            key = code;
            if (!TryGetBalance(key, partnerCode, ref previous))
            {
                transactionRepository.BuildInsertCommand(partnerCode, accountCode, amount, (decimal)0, ref query);
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1717071728));
                query.AddValue(StringTable.GetString2(-1717071626), key);
                query.AddValue(StringTable.GetString2(-1717164534), partnerCode);
                query.AddValue(StringTable.GetString2(-1717071624), amount);
                query.AddToBatch();
            }
            else
            {
                difference = amount - previous;
                transactionRepository.BuildInsertCommand(partnerCode, accountCode, difference, (decimal)0, ref query);
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717071728));
                query.AddValue(StringTable.GetString2(-1717071624), amount);
                query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), key, StringTable.GetString2(-1716711917));
                query.AddCondition(StringTable.GetString2(-1717164534), StringTable.GetString2(-1716768230), partnerCode, string.Empty);
                query.AddToBatch();
            }
        }
    }

    /// <summary>
    /// Looks up the stored amount for one document and partner pair. It returns true with the first
    /// row's amount when at least one row comes back. It returns false, with amount untouched, on a
    /// nonzero Fill, a null table or no rows.
    /// </summary>
    private bool TryGetBalance(string documentCode, string partnerCode, ref decimal amount)
    {
        bool found = false;
        postgresAccess.Prepare(StringTable.GetString2(-1717068791));
        postgresAccess.AddParameter(StringTable.GetString2(-1717071697), documentCode);
        postgresAccess.AddParameter(StringTable.GetString2(-1717067868), partnerCode);
        DataTable table = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return found;
        }
        if (table == null)
        {
            return found;
        }
        if (table.Rows.Count > 0)
        {
            found = true;
            amount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717071624)]);
        }
        return found;
    }

    /// <summary>
    /// Has the same contract as TryGetBalance, but runs a different SQL text with the same two
    /// parameters.
    /// </summary>
    private bool TryGetPreviousBalance(string documentCode, string partnerCode, ref decimal amount)
    {
        bool found = false;
        postgresAccess.Prepare(StringTable.GetString2(-1717067884));
        postgresAccess.AddParameter(StringTable.GetString2(-1717071697), documentCode);
        postgresAccess.AddParameter(StringTable.GetString2(-1717067868), partnerCode);
        DataTable table = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return found;
        }
        if (table == null)
        {
            return found;
        }
        if (table.Rows.Count > 0)
        {
            found = true;
            amount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717071624)]);
        }
        return found;
    }

    /// <summary>
    /// Sums the same SummaryTable amount column that SyncAccountBalances reads, without rounding.
    /// An empty table gives 0. balance is summed once from the database at load, while this
    /// reflects the table's current values.
    /// </summary>
    private decimal SumLineAmounts()
    {
        decimal total;
        total = 0;
        foreach (DataRow row in SummaryTable.Rows)
        {
            total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717165573)]);
        }
        return total;
    }

    /// <summary>
    /// Reads the header for documentCode into the controls and fields, rebuilds the four tables and
    /// switches the form to View mode. A positive balance afterwards makes customer, status, tax
    /// rate and type read-only and disables AddButton.
    /// </summary>
    private void LoadDocument(string documentCode)
    {
        postgresAccess.Prepare(StringTable.GetString2(-1717060980));
        postgresAccess.AddParameter(StringTable.GetString2(-1716759929), documentCode);
        DataTable header = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref header, true) > 0)
        {
            // A nonzero Fill leaves the form untouched: no audit entry is saved and no lock
            // message appears.
            return;
        }
        if (!skipSave)
        {
            // The audit entry is saved before checking for a header row. A code with no row still
            // produces an entry unless skipSave is set.
            lookupService.SaveAuditEntry(documentCode, logSource, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        }
        if (header != null && header.Rows.Count > 0)
        {
            codeEdit.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716777434)]);
            CurrencyEdit.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716760337)]);
            DocumentDateEdit.EditValue = BeepPlayer.ToDateValue(header.Rows[0][StringTable.GetString2(-1716756087)]);
            CustomerLookUp.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716760423)]);
            // branch and StatusCombo are both filled from the same header column.
            branch = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717064595)]);
            StatusCombo.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717064595)]);
            TypeCombo.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716777607)]);
            TaxRateEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716760370)]);
            CustomerNameEdit.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716756119)]);
            UnitCostEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716746545)]);
            DiscountEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717077305)]);
            AmountEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716697616)]);
            QuantityEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717060469)]);
            QuantityEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717060469)]);
            TotalEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717060453)]);
            actionCombo.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716553848)]);

            // When the boolean column holds a value, calcMode becomes "true" or "false" in lower
            // case, because bool.ToString gives "True" or "False". Otherwise it takes the text
            // column as it is.
            if (BeepPlayer.ToNullableBool(header.Rows[0][StringTable.GetString2(-1717090874)]).HasValue)
            {
                string mode = BeepPlayer.ToBool(header.Rows[0][StringTable.GetString2(-1717090874)]).ToString();
                calcMode = mode.ToLower();
            }
            else
            {
                calcMode = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717090896)]);
            }

            customerFilter = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060486)]);
            labelNumber = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060521)]);
            labelCustomer = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060537)]);
            dateFilter = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060557)]);
            contactName = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717060573)]);
            labelDiscount = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716985832)]);
            BalanceEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717090903)]);
            SerialEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1717060595)]);
            GrandTotalEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716985780)]);
            errorMessage = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1716606390)]);
            TaxEdit.EditValue = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716816828)]);
            pendingAmount = BeepPlayer.ToDecimal(header.Rows[0][StringTable.GetString2(-1716816828)]);
            SearchTextEdit.EditValue = BeepPlayer.ToText(header.Rows[0][StringTable.GetString2(-1717071077)]);
            // documentDate and remarks are taken from the controls just filled. remarks holds the
            // customer lookup's value as text.
            documentDate = DocumentDateEdit.DateTime;
            remarks = CustomerLookUp.EditValue.ToString();
            // The order matters. RebuildPartnerRows filters on StatusCombo.Text, so it must follow
            // the status assignment above. RefreshLines clears isLocked and binds the grid.
            // RebuildAmountRows sets the balance tested just below.
            RebuildDetailRows(documentCode);
            RebuildPartnerRows(documentCode);
            RefreshLines(documentCode);
            RebuildAmountRows(documentCode);
            currentMode = BeepPlayer.EditMode.View;
            ApplyModeButtons();
            OnSelectionChanged(null, null);
            // balance is the sum of the stored partner amounts. Example: 50 + 25 = 75 locks the
            // controls, while a total of zero or less leaves them editable.
            if (balance > 0.00m)
            {
                AddButton.Enabled = false;
                StatusCombo.Enabled = false;
                CustomerLookUp.Properties.ReadOnly = true;
                TaxRateEdit.Properties.ReadOnly = true;
                TypeCombo.Properties.ReadOnly = true;
            }
            ToggleRateEdit();
        }
        // When a header row loads, RefreshLines clears isLocked first, so only the steps after it
        // can set it again. With no header row, the flag keeps its earlier value. Either way the
        // message and ResetState are skipped while closing.
        if (isLocked && !isClosing)
        {
            MessageBox.Show(StringTable.GetString2(-1717067954), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            ResetState();
        }
    }

    /// <summary>
    /// Writes cost, unit and conversion for code from the first returned row into the caller's
    /// variables. On a nonzero Fill they keep the values the caller passed in.
    /// </summary>
    private void LoadHeaderValues(string code, ref decimal cost, ref string unit, ref decimal conversion)
    {
        postgresAccess.Prepare(StringTable.GetString2(-1717068108));
        postgresAccess.AddParameter(StringTable.GetString2(-1717148343), code);
        DataTable table = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        DataRow row = table.Rows[0];
        cost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
        unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
        conversion = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
    }

    /// <summary>
    /// Has the same contract as LoadHeaderValues but runs a different SQL text with the same
    /// parameter.
    /// </summary>
    private void LoadHeaderValuesAlt(string code, ref decimal cost, ref string unit, ref decimal conversion)
    {
        postgresAccess.Prepare(StringTable.GetString2(-1717068218));
        postgresAccess.AddParameter(StringTable.GetString2(-1717148343), code);
        DataTable table = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        DataRow row = table.Rows[0];
        cost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
        unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
        conversion = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
    }

    /// <summary>
    /// Rebuilds ItemsTable from the stored lines of documentCode, binds it to the grid and
    /// recalculates totals. isLocked is cleared before the query runs. A nonzero Fill therefore
    /// still clears the flag but leaves the old table and grid binding in place.
    /// </summary>
    private void RefreshLines(string documentCode)
    {
        DataTable table;
        int index;
        DataRow newRow;
        int lineNumber = 0;
        string blankNote;
        decimal blankAmount;
        blankAmount = 0;
        decimal blankValue;
        blankValue = 0;
        blankNote = string.Empty;
        isLocked = false;
        postgresAccess.Prepare(StringTable.GetString2(-1717069370));
        postgresAccess.AddParameter(StringTable.GetString2(-1716759929), documentCode);
        table = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        BuildItemsTable();
        if (table != null)
        {
            for (index = 0; index < table.Rows.Count; index++)
            {
                newRow = ItemsTable.NewRow();
                // lineNumber is what Convert.ToInt32 reads from BeepPlayer.ExtractDigits of the
                // line column. It is used only to raise itemCount.
                lineNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)])));
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                // The status column gets one marker on a normal load and a different one under
                // forceReload.
                if (!forceReload)
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }
                else
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717126356);
                }
                newRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606064)]);
                newRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716776633)]);
                newRow[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(table.Rows[index][StringTable.GetString2(-1716760493)]);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716748054)]);
                newRow[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716760397)]);
                newRow[StringTable.GetString2(-1717063421)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063421)]);
                newRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729448)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716729579)]);
                newRow[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716684197)]);
                newRow[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]);
                newRow[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                newRow[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717063451)]);
                newRow[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717148736)]);
                newRow[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717079434)]);
                newRow[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729209)]);
                newRow[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716764765)]);
                // Tax is not read from storage. priceCalculator.CalculateTax derives it from two
                // numeric columns and one text column of the stored line.
                newRow[StringTable.GetString2(-1716543027)] = priceCalculator.CalculateTax(BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716738430)]),
                    BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]));
                newRow[StringTable.GetString2(-1717126374)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717126374)]);
                // These three columns start blank on every loaded row, whatever was stored.
                newRow[StringTable.GetString2(-1717070141)] = blankAmount;
                newRow[StringTable.GetString2(-1717070158)] = blankNote;
                newRow[StringTable.GetString2(-1717070175)] = blankValue;
                newRow[StringTable.GetString2(-1717126443)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717126443)]);
                // The same stored value fills two columns. Further down, one stored text column
                // and one amount column are also each copied under a second column name.
                newRow[StringTable.GetString2(-1717126459)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717126443)]);
                newRow[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1717063462)]);
                newRow[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(table.Rows[index][StringTable.GetString2(-1716553971)]);
                newRow[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716605652)]);
                newRow[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716606390)]);
                newRow[StringTable.GetString2(-1717063480)] = BeepPlayer.ToDecimal(table.Rows[index][StringTable.GetString2(-1716697616)]);
                ItemsTable.Rows.Add(newRow);
                // itemCount only grows here and is never lowered. Example: line numbers 3 and 12
                // leave it at 12 or more.
                if (lineNumber > itemCount)
                {
                    itemCount = lineNumber;
                }
            }
        }
        // The grid is rebound and isLoaded is set before RecalculateTotals runs on the new table.
        gridControl.DataSource = ItemsTable;
        isLoaded = true;
        RecalculateTotals();
        table = null;
    }

    /// <summary>
    /// Rebuilds LinesTable, the table that CountMatchingRows and PostDocumentLines walk, from the
    /// stored rows of documentCode. Every row's status column gets the same marker RefreshLines
    /// uses outside forceReload. The amount column is stored through ToText here, and
    /// PostDocumentLines reads it back through BeepPlayer.ToDecimal. A nonzero Fill leaves the
    /// previous LinesTable as it was.
    /// </summary>
    private void RebuildDetailRows(string documentCode)
    {
        postgresAccess.Prepare(StringTable.GetString2(-1717069598));
        postgresAccess.AddParameter(StringTable.GetString2(-1716759929), documentCode);
        DataTable table = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        BuildLinesTable();
        if (table != null)
        {
            for (int index = 0; index < table.Rows.Count; index++)
            {
                DataRow newRow = LinesTable.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                newRow[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717148736)]);
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717147871)]);
                newRow[StringTable.GetString2(-1717070241)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717070241)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729579)]);
                LinesTable.Rows.Add(newRow);
            }
        }
        table = null;
    }

    /// <summary>
    /// Rebuilds DetailsTable. The query parameter is StatusCombo.Text, not documentCode, so the
    /// status must be set before this runs, and documentCode plays no part. Three of the columns
    /// are copied under different target names.
    /// </summary>
    private void RebuildPartnerRows(string documentCode)
    {
        postgresAccess.Prepare(StringTable.GetString2(-1717069670));
        postgresAccess.AddParameter(StringTable.GetString2(-1717024364), StatusCombo.Text);
        DataTable table = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        BuildDetailsTable();
        if (table != null)
        {
            for (int index = 0; index < table.Rows.Count; index++)
            {
                DataRow newRow = DetailsTable.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716777419)]);
                newRow[StringTable.GetString2(-1717070208)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717024415)]);
                newRow[StringTable.GetString2(-1717070210)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716755260)]);
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1717147871)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716729579)]);
                newRow[StringTable.GetString2(-1717070225)] = BeepPlayer.ToText(table.Rows[index][StringTable.GetString2(-1716773040)]);
                DetailsTable.Rows.Add(newRow);
            }
        }
        table = null;
    }

    /// <summary>
    /// Rebuilds SummaryTable and recomputes balance. Each row takes the partner plus the stored
    /// amount written into two columns. balance is reset only after Fill succeeds, so a nonzero
    /// Fill keeps the old table and balance. Example: stored 50 and 25 give balance 75.
    /// </summary>
    private void RebuildAmountRows(string documentCode)
    {
        postgresAccess.Prepare(StringTable.GetString2(-1717069752));
        postgresAccess.AddParameter(StringTable.GetString2(-1717071697), documentCode);
        DataRow newRow;
        DataTable table = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        BuildSummaryTable();
        balance = 0;
        foreach (DataRow row in table.Rows)
        {
            newRow = SummaryTable.NewRow();
            newRow[StringTable.GetString2(-1717164534)] = BeepPlayer.ToText(row[StringTable.GetString2(-1717164534)]);
            newRow[StringTable.GetString2(-1717165573)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            newRow[StringTable.GetString2(-1717165591)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            balance += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            SummaryTable.Rows.Add(newRow);
        }
    }
}
