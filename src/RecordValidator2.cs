/*
 * Compares rows read from a local SqlSession with records reached through PostgresAccess and
 * queryBuilder, then writes the differences back in one batch per method. The RecordValidator2
 * constructor opens the local session, and every other method depends on that. Each Check and Sync
 * method reads local rows, looks up each key remotely, and queues the rows that need writing on a
 * fresh QueryBuilder2 through the shared queryBuilder. The batch then runs once, and the method
 * reports an out status plus a message. AccessChecker passes its arguments to the embedded host's
 * antp call and returns the boolean that comes back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

internal sealed class AccessChecker {
    /// <summary>
    /// Only stores the helper and the flag; no query or host call happens here, and enabled is true
    /// unless the caller says otherwise.
    /// </summary>
    public AccessChecker(DbConnectionHelper connectionHelper, bool enabled = true) {
        this.connectionHelper = connectionHelper;
        this.enabled = enabled;
    }
    public bool IsAllowedWithContext(string first, string second, string third, string fourth) {
        // The identifier string picks what the host runs, and the argument array carries this
        // instance followed by the four strings in order. The result is unboxed straight to bool,
        // so a null result throws NullReferenceException and any non-bool result throws
        // InvalidCastException.
        bool result = (bool)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "6c6m]_ns7I", new object[] {
            this,
            first,
            second,
            third,
            fourth
        });
        return result;
    }
    public bool IsAllowedForPair(string first, string second) {
        // Same call shape as IsAllowedWithContext, with its own identifier string and only the two
        // strings after this instance in the argument array.
        bool result = (bool)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "@`-1'_ns7L", new object[] {
            this,
            first,
            second
        });
        return result;
    }
    public bool IsAllowed() {
        // Only this instance is passed, so whatever the host decides must come from the instance
        // itself; the same unboxing rules for null or non-bool results apply.
        bool result = (bool)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "J]#IF_ns7O", new object[] {
            this
        });
        return result;
    }
    DbConnectionHelper connectionHelper;
    PostgresAccess postgres;
    bool enabled;
}

/// <summary>
/// One local session, one postgres object and one queryBuilder are shared by every method. Each
/// lookup sets up a statement on them with Prepare and AddParameter before calling Fill or Execute,
/// so calls interleaved from two threads on one instance would mix statements and parameters.
/// </summary>
internal sealed class RecordValidator2 {
    /// <summary>
    /// Field initializers run before this body, so the session passed in replaces the initializer's
    /// SqlSession, while localSession keeps its initializer instance. postgres and queryBuilder are
    /// built over the same connectionHelper.
    /// </summary>
    public RecordValidator2(DbConnectionHelper connectionHelper, SqlSession session, string localConnection) {
        this.session = session;
        this.connectionHelper = connectionHelper;
        this.postgres = new PostgresAccess(this.connectionHelper);
        this.queryBuilder = new QueryBuilder(this.session, this.connectionHelper);
        // The database file must be set before Open. Every later localSession.Prepare or
        // QueryTable call relies on the session opened here.
        this.localSession.SetDatabaseFile(localConnection);
        this.localSession.Open();
    }
    public bool HasPositiveAmount(string field, string table, string key) {
        bool result = false;
        // The table name is spliced into the statement three times and the field name once. Only
        // key is bound as a parameter, below.
        string sql = StringTable.GetString2(-1716712910) + table + StringTable.GetString2(-1717099716) + field + StringTable.GetString2(-1716768687) + table + StringTable.GetString2(-1716712954) + table;
        DataTable data = null;
        this.session.Prepare(sql);
        this.session.AddValue(StringTable.GetString2(-1716779910), key);
        decimal amount = decimal.Zero;
        string error = string.Empty;
        // A nonzero Fill result counts as failure: the method returns false and drops the error
        // text.
        if (this.session.Fill(out data, out error) != 0) {
            return result;
        }
        // Only the last row's value survives. For example, rows with amounts 5 then -2 leave -2
        // and the method returns false. With no rows, amount stays zero and the result is also
        // false.
        foreach (DataRow row in data.Rows) {
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
        }
        if (amount > decimal.Zero) {
            result = true;
        }
        return result;
    }
    /// <summary>
    /// True only when every local row's key is found remotely. For example, 3 local rows with 2
    /// remote hits give 3 != 2, so the result is false. An empty local result gives 0 == 0, so it
    /// returns true.
    /// </summary>
    public bool AllRowsMatched() {
        bool result = false;
        DataTable data = null;
        string error = string.Empty;
        this.localSession.Prepare(StringTable.GetString2(-1717088270));
        // A local Fill failure returns false before any remote lookup is made.
        if (this.localSession.Fill(out data, out error) != 0) {
            return result;
        }
        int total = data.Rows.Count;
        int matched = 0;
        string key = string.Empty;
        foreach (DataRow row in data.Rows) {
            key = BeepPlayer.ToText(row[StringTable.GetString2(-1716606093)]);
            DataTable remote = null;
            // The statement is prepared again for every row, because each Prepare and AddParameter
            // pair sets up the shared postgres object for the single Fill that follows.
            this.postgres.Prepare(StringTable.GetString2(-1717088296));
            this.postgres.AddParameter(StringTable.GetString2(-1716584866), key);
            string remoteError = string.Empty;
            // A remote error, a null table or an empty table all count as unmatched. Such rows
            // lower matched and do not abort the loop.
            if (this.postgres.Fill(StringTable.GetString2(-1716779134), ref remote, out remoteError, true) == 0 && remote != null && remote.Rows.Count != 0) {
                matched++;
            }
        }
        if (total == matched) {
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Returns the named column from the last local row, or an empty string when there are no rows.
    /// For two particular column names, the value is also looked up remotely, and message reports a
    /// failed lookup or a missing record; otherwise message stays empty.
    /// </summary>
    public string LoadRecordValue(string column, out string message) {
        string value = string.Empty;
        message = string.Empty;
        DataTable data = this.localSession.QueryTable(StringTable.GetString2(-1717083202));
        try {
            // A column name that is not in the table makes the row indexer throw. A null table
            // throws on data.Rows. Both are caught below.
            foreach (DataRow row in data.Rows) {
                value = BeepPlayer.ToText(row[column]);
            }
            if (column.Equals(StringTable.GetString2(-1716907271)) || column.Equals(StringTable.GetString2(-1716840845))) {
                DataTable remote = null;
                this.postgres.Prepare(StringTable.GetString2(-1717083252));
                this.postgres.AddParameter(StringTable.GetString2(-1717083318), value);
                // This Fill overload has no error output, so a failed lookup can only be seen as
                // remote being null, which gets its own message.
                this.postgres.Fill(StringTable.GetString2(-1716779134), ref remote, true);
                if (remote == null) {
                    message = StringTable.GetString2(-1717083329);
                }
                else if (remote.Rows.Count == 0) {
                    message = StringTable.GetString2(-1717083356);
                }
            }
        }
        catch (Exception ex) {
            // Callers receive a plain Exception carrying only the original message; the original
            // exception type and stack trace are not passed on.
            throw new Exception(ex.Message);
        }
        return value;
    }
    /// <summary>
    /// Collects the values of two columns from every local row into one list without repeats, in
    /// the order they are first seen. For example, rows (A,B) and (B,C) give [A,B,C].
    /// </summary>
    public System.Collections.ArrayList GetDistinctValues() {
        System.Collections.ArrayList result = new System.Collections.ArrayList();
        foreach (DataRow row in this.localSession.QueryTable(StringTable.GetString2(-1717080620)).Rows) {
            string first = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
            string second = BeepPlayer.ToText(row[StringTable.GetString2(-1716907271)]);
            // ArrayList.Contains scans the whole list, so every row costs a pass over the values
            // gathered so far. The values are strings, so equal text counts as a duplicate.
            if (!result.Contains(first)) {
                result.Add(first);
            }
            if (!result.Contains(second)) {
                result.Add(second);
            }
        }
        return result;
    }
    /// <summary>
    /// The status contract used by every Check and Sync method starts here. 0 means the batch ran
    /// and message is the table name plus a success suffix. 1 means ExecuteBatch failed and message
    /// is its error text. 2 means a lookup came back null, in which case nothing is written.
    /// </summary>
    public string ValidateLinkedRecords(out int status) {
        QueryBuilder2 batch = new QueryBuilder2();
        // The batch must be started before any row is queued on it. Each call builds its own
        // batch, so nothing carries over from an earlier call.
        batch.BeginBatch();
        status = 0;
        string table = StringTable.GetString2(-1716777518);
        string message = string.Empty;
        foreach (DataRow row in this.localSession.QueryTable(StringTable.GetString2(-1717080360)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);
            DataTable remote = null;
            this.postgres.Prepare(StringTable.GetString2(-1717080408));
            this.postgres.AddParameter(StringTable.GetString2(-1716777687), key);
            // A null remote means the lookup itself failed, which is different from an empty
            // result.
            this.postgres.Fill(StringTable.GetString2(-1716636516), ref remote, true);
            if (remote == null) {
                status = 2;
                // Returning here drops every row queued so far, because ExecuteBatch is never
                // reached.
                return message = table + StringTable.GetString2(-1717080812);
            }
            // Only rows with no remote match are queued, and rows with an empty key are skipped
            // even when they have no match.
            if (remote.Rows.Count == 0 && !key.Equals(string.Empty)) {
                // The target is set on the shared builder instead of being passed to QueueRow, so
                // it is reset before each queued row.
                this.queryBuilder.SetTarget(table);
                this.queryBuilder.QueueRow(ref batch, row);
            }
        }
        status = 0;
        // All queued rows are sent in this one call. With no rows queued, the outcome depends only
        // on what ExecuteBatch does with an empty batch.
        if (batch.ExecuteBatch(out message) != 0) {
            status = 1;
        }
        else {
            message = table + StringTable.GetString2(-1717088379);
        }
        return message;
    }
    /// <summary>
    /// This check goes through queryBuilder.RowExists rather than a direct remote query. As a result it
    /// has no status 2 path, and an empty key is not filtered out before the check. status is 0 on
    /// success and 1 on batch failure.
    /// </summary>
    public string CheckUnmatchedEntries(out int status) {
        QueryBuilder2 batch = new QueryBuilder2();
        batch.BeginBatch();
        string table = StringTable.GetString2(-1716708560);
        string message = string.Empty;
        foreach (DataRow row in this.localSession.QueryTable(StringTable.GetString2(-1717083634)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
            // The column read from the local row is also the lookup column, so this is a plain
            // test of whether the key is present in the target table.
            if (!this.queryBuilder.RowExists(table, StringTable.GetString2(-1716708561), key)) {
                this.queryBuilder.SetTarget(table);
                this.queryBuilder.QueueRow(ref batch, row);
            }
        }
        status = 0;
        if (batch.ExecuteBatch(out message) != 0) {
            status = 1;
        }
        else {
            message = table + StringTable.GetString2(-1717088379);
        }
        return message;
    }
    /// <summary>
    /// Same lookup-then-queue flow and status contract as ValidateLinkedRecords, with its own
    /// table, local query, key column and remote statement. A null local table throws on .Rows
    /// instead of giving status 2.
    /// </summary>
    public string CheckOrphanedGroups(out int status) {
        QueryBuilder2 batch = new QueryBuilder2();
        batch.BeginBatch();
        status = 0;
        string table = StringTable.GetString2(-1716710416);
        string message = string.Empty;
        foreach (DataRow row in this.localSession.QueryTable(StringTable.GetString2(-1717080677)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            DataTable remote = null;
            this.postgres.Prepare(StringTable.GetString2(-1717080723));
            this.postgres.AddParameter(StringTable.GetString2(-1716577495), key);
            this.postgres.Fill(StringTable.GetString2(-1716636516), ref remote, true);
            if (remote == null) {
                status = 2;
                return message = table + StringTable.GetString2(-1717080812);
            }
            if (remote.Rows.Count == 0 && !key.Equals(string.Empty)) {
                this.queryBuilder.SetTarget(table);
                this.queryBuilder.QueueRow(ref batch, row);
            }
        }
        status = 0;
        if (batch.ExecuteBatch(out message) != 0) {
            status = 1;
        }
        else {
            message = table + StringTable.GetString2(-1717088379);
        }
        return message;
    }
    /// <summary>
    /// Same flow as CheckOrphanedGroups for another table. Empty keys are skipped, and a null
    /// remote lookup ends the call with status 2 before any write.
    /// </summary>
    public string CheckOrphanedAccounts(out int status) {
        QueryBuilder2 batch = new QueryBuilder2();
        batch.BeginBatch();
        status = 0;
        string table = StringTable.GetString2(-1716710439);
        string message = string.Empty;
        foreach (DataRow row in this.localSession.QueryTable(StringTable.GetString2(-1717080829)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716764765)]);
            DataTable remote = null;
            this.postgres.Prepare(StringTable.GetString2(-1717080877));
            this.postgres.AddParameter(StringTable.GetString2(-1716584910), key);
            this.postgres.Fill(StringTable.GetString2(-1716636516), ref remote, true);
            if (remote == null) {
                status = 2;
                return message = table + StringTable.GetString2(-1717080812);
            }
            if (remote.Rows.Count == 0 && !key.Equals(string.Empty)) {
                this.queryBuilder.SetTarget(table);
                this.queryBuilder.QueueRow(ref batch, row);
            }
        }
        status = 0;
        if (batch.ExecuteBatch(out message) != 0) {
            status = 1;
        }
        else {
            message = table + StringTable.GetString2(-1717088379);
        }
        return message;
    }
    /// <summary>
    /// The local table is kept in data, but it is not null-checked. A null QueryTable result throws
    /// NullReferenceException at data.Rows, unlike the status 2 path used for remote failures.
    /// </summary>
    public string CheckOrphanedItems(out int status) {
        QueryBuilder2 batch = new QueryBuilder2();
        batch.BeginBatch();
        status = 0;
        string table = StringTable.GetString2(-1716710419);
        string message = string.Empty;
        DataTable data = this.localSession.QueryTable(StringTable.GetString2(-1717088392));
        foreach (DataRow row in data.Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716729209)]);
            DataTable remote = null;
            this.postgres.Prepare(StringTable.GetString2(-1717080978));
            this.postgres.AddParameter(StringTable.GetString2(-1716724928), key);
            this.postgres.Fill(StringTable.GetString2(-1716636516), ref remote, true);
            if (remote == null) {
                status = 2;
                return message = table + StringTable.GetString2(-1717080812);
            }
            if (remote.Rows.Count == 0 && !key.Equals(string.Empty)) {
                this.queryBuilder.SetTarget(table);
                this.queryBuilder.QueueRow(ref batch, row);
            }
        }
        status = 0;
        if (batch.ExecuteBatch(out message) != 0) {
            status = 1;
        }
        else {
            message = table + StringTable.GetString2(-1717088379);
        }
        return message;
    }
    /// <summary>
    /// Same lookup-then-queue pattern for another table and key column. The remote statement is
    /// prepared again for each row because the postgres object is shared.
    /// </summary>
    public string CheckOrphanedUnits(out int status) {
        QueryBuilder2 batch = new QueryBuilder2();
        batch.BeginBatch();
        status = 0;
        string table = StringTable.GetString2(-1716710475);
        string message = string.Empty;
        foreach (DataRow row in this.localSession.QueryTable(StringTable.GetString2(-1717081047)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
            DataTable remote = null;
            this.postgres.Prepare(StringTable.GetString2(-1717080089));
            this.postgres.AddParameter(StringTable.GetString2(-1716584852), key);
            this.postgres.Fill(StringTable.GetString2(-1716636516), ref remote, true);
            if (remote == null) {
                status = 2;
                return message = table + StringTable.GetString2(-1717080812);
            }
            if (remote.Rows.Count == 0 && !key.Equals(string.Empty)) {
                this.queryBuilder.SetTarget(table);
                this.queryBuilder.QueueRow(ref batch, row);
            }
        }
        status = 0;
        if (batch.ExecuteBatch(out message) != 0) {
            status = 1;
        }
        else {
            message = table + StringTable.GetString2(-1717088379);
        }
        return message;
    }
    /// <summary>
    /// Another instance of the same pattern. Only local rows whose non-empty key has no remote
    /// match are written, and all of them go in one batch.
    /// </summary>
    public string CheckOrphanedTypes(out int status) {
        QueryBuilder2 batch = new QueryBuilder2();
        batch.BeginBatch();
        status = 0;
        string table = StringTable.GetString2(-1716708605);
        string message = string.Empty;
        foreach (DataRow row in this.localSession.QueryTable(StringTable.GetString2(-1717080481)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716708609)]);
            DataTable remote = null;
            this.postgres.Prepare(StringTable.GetString2(-1717080529));
            this.postgres.AddParameter(StringTable.GetString2(-1717278553), key);
            this.postgres.Fill(StringTable.GetString2(-1716636516), ref remote, true);
            if (remote == null) {
                status = 2;
                return message = table + StringTable.GetString2(-1717080812);
            }
            if (remote.Rows.Count == 0 && !key.Equals(string.Empty)) {
                this.queryBuilder.SetTarget(table);
                this.queryBuilder.QueueRow(ref batch, row);
            }
        }
        status = 0;
        if (batch.ExecuteBatch(out message) != 0) {
            status = 1;
        }
        else {
            message = table + StringTable.GetString2(-1717088379);
        }
        return message;
    }
    public string CheckOrphanedCodes(out int status) {
        QueryBuilder2 batch = new QueryBuilder2();
        batch.BeginBatch();
        status = 0;
        string table = StringTable.GetString2(-1716714607);
        string message = string.Empty;
        foreach (DataRow row in this.localSession.QueryTable(StringTable.GetString2(-1717081864)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716535732)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716535748)]);
            // The table string passed to RowExists is the same StringTable entry held in table, so
            // the existence test and the write both target one table.
            if (!this.queryBuilder.RowExists(StringTable.GetString2(-1716714607), StringTable.GetString2(-1716708578), key)) {
                this.queryBuilder.SetTarget(table);
                this.queryBuilder.QueueRow(ref batch, row);
            }
        }
        status = 0;
        if (batch.ExecuteBatch(out message) != 0) {
            status = 1;
        }
        else {
            message = table + StringTable.GetString2(-1717088379);
        }
        return message;
    }
    /// <summary>
    /// An upsert by key. RowExists decides whether the row exists: new keys are queued as inserts, and
    /// existing keys as updates conditioned on the key column. Either way, sessionKey is added as
    /// an extra column value. A null local result gives status 2 with nothing queued.
    /// </summary>
    public string SyncKeyedRecords(out int status, string sessionKey) {
        QueryBuilder2 batch = new QueryBuilder2();
        batch.BeginBatch();
        status = 0;
        string table = StringTable.GetString2(-1716726847);
        string message = string.Empty;
        DataTable data = this.localSession.QueryTable(StringTable.GetString2(-1717088461));
        if (data == null) {
            status = 2;
            return message = table + StringTable.GetString2(-1717080812);
        }
        foreach (DataRow row in data.Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            // A new dictionary is built for every row, so SetValues never receives a dictionary
            // already used for an earlier row.
            Dictionary<string, object> extraValues = new Dictionary<string, object>();
            extraValues.Add(StringTable.GetString2(-1716606093), sessionKey);
            if (!this.queryBuilder.RowExists(table, StringTable.GetString2(-1716729135), key)) {
                this.queryBuilder.SetTarget(table);
                this.queryBuilder.SetValues(extraValues);
                this.queryBuilder.QueueRow(ref batch, row);
            }
            else {
                Dictionary<string, string> condition = new Dictionary<string, string>();
                condition.Add(StringTable.GetString2(-1716729135), key);
                // The exclusion list holds a single empty string and is passed along with the key
                // condition to SetTarget.
                string[] excluded = {
                    string.Empty
                };
                // For an existing key, the target carries a condition on the key column so the
                // queued row applies to that record. The plain target in the other branch has no
                // condition.
                this.queryBuilder.SetTarget(table, condition, excluded);
                this.queryBuilder.SetValues(extraValues);
                this.queryBuilder.QueueRow(ref batch, row);
            }
        }
        status = 0;
        if (batch.ExecuteBatch(out message) != 0) {
            status = 1;
        }
        else {
            message = table + StringTable.GetString2(-1717088379);
        }
        return message;
    }
    /// <summary>
    /// Runs in two phases. First, one statement is executed remotely for each key from a first
    /// local query. Then rows from a second local query are batch-written: rows whose key is
    /// missing remotely get a plain target, and rows already present get a target conditioned on
    /// the key.
    /// </summary>
    public string SyncSourceRecords(out int status) {
        string table = StringTable.GetString2(-1716711200);
        string message = string.Empty;
        string query = StringTable.GetString2(-1717088484);
        DataTable data = this.localSession.QueryTable(query);
        if (data == null) {
            status = 2;
            return message = table + StringTable.GetString2(-1717080812);
        }
        // Phase one runs each statement at once through Execute, outside the batch. A later status
        // 2 return or batch failure in this method leaves those calls as they are.
        foreach (DataRow row in data.Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            query = StringTable.GetString2(-1717088530);
            this.postgres.Prepare(query);
            this.postgres.AddParameter(StringTable.GetString2(-1716724850), key);
            this.postgres.Execute();
        }
        {
            QueryBuilder2 batch = new QueryBuilder2();
            batch.BeginBatch();
            status = 0;
            table = StringTable.GetString2(-1716711200);
            // This message is replaced by batch.ExecuteBatch below. It only survives on the paths that
            // reassign it anyway, so the final message always comes from the batch or from the
            // error text.
            message = table + StringTable.GetString2(-1717088594);
            query = StringTable.GetString2(-1717088609);
            // The second local query is checked for null separately; a null result here returns
            // status 2 after phase one has already run.
            data = this.localSession.QueryTable(query);
            if (data == null) {
                status = 2;
                return message = table + StringTable.GetString2(-1717080812);
            }
            foreach (DataRow row in data.Rows) {
                // Phase two reads a different key column from phase one, and it does not filter
                // out empty keys before the lookup.
                string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                this.postgres.Prepare(StringTable.GetString2(-1717088682));
                this.postgres.AddParameter(StringTable.GetString2(-1716572510), key);
                DataTable remote = null;
                this.postgres.Fill(StringTable.GetString2(-1716636516), ref remote, true);
                if (remote == null) {
                    status = 2;
                    return message = table + StringTable.GetString2(-1717080812);
                }
                // An empty remote result sends the row as a plain target. Any match switches to a
                // target conditioned on the key, the same choice SyncKeyedRecords makes through
                // RowExists.
                if (remote.Rows.Count == 0) {
                    this.queryBuilder.SetTarget(table);
                    this.queryBuilder.QueueRow(ref batch, row);
                }
                else {
                    Dictionary<string, string> condition = new Dictionary<string, string>();
                    condition.Add(StringTable.GetString2(-1716732746), key);
                    string[] excluded = {
                        string.Empty
                    };
                    this.queryBuilder.SetTarget(table, condition, excluded);
                    this.queryBuilder.QueueRow(ref batch, row);
                }
            }
            status = 0;
            if (batch.ExecuteBatch(out message) != 0) {
                status = 1;
            }
            else {
                message = table + StringTable.GetString2(-1717088379);
            }
            return message;
        }
    }
    /// <summary>
    /// The same two-phase flow as SyncSourceRecords for another table. Phase one's per-key Execute
    /// calls always finish before the batch is built.
    /// </summary>
    public string SyncTargetRecords(out int status) {
        string table = StringTable.GetString2(-1716711177);
        string message = string.Empty;
        string query = StringTable.GetString2(-1717089797);
        DataTable data = this.localSession.QueryTable(query);
        if (data == null) {
            status = 2;
            return message = table + StringTable.GetString2(-1717080812);
        }
        foreach (DataRow row in data.Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            query = StringTable.GetString2(-1717089842);
            this.postgres.Prepare(query);
            this.postgres.AddParameter(StringTable.GetString2(-1716724850), key);
            this.postgres.Execute();
        }
        {
            QueryBuilder2 batch = new QueryBuilder2();
            batch.BeginBatch();
            status = 0;
            table = StringTable.GetString2(-1716711177);
            // This preset message is overwritten by ExecuteBatch or by the error path, as in
            // SyncSourceRecords.
            message = table + StringTable.GetString2(-1717088594);
            query = StringTable.GetString2(-1717081227);
            data = this.localSession.QueryTable(query);
            if (data == null) {
                status = 2;
                return message = table + StringTable.GetString2(-1717080812);
            }
            foreach (DataRow row in data.Rows) {
                string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                this.postgres.Prepare(StringTable.GetString2(-1717089905));
                this.postgres.AddParameter(StringTable.GetString2(-1716572510), key);
                DataTable remote = null;
                this.postgres.Fill(StringTable.GetString2(-1716636516), ref remote, true);
                if (remote == null) {
                    status = 2;
                    return message = table + StringTable.GetString2(-1717080812);
                }
                if (remote.Rows.Count == 0) {
                    this.queryBuilder.SetTarget(table);
                    this.queryBuilder.QueueRow(ref batch, row);
                }
                else {
                    Dictionary<string, string> condition = new Dictionary<string, string>();
                    condition.Add(StringTable.GetString2(-1716732746), key);
                    string[] excluded = {
                        string.Empty
                    };
                    this.queryBuilder.SetTarget(table, condition, excluded);
                    this.queryBuilder.QueueRow(ref batch, row);
                }
            }
            status = 0;
            if (batch.ExecuteBatch(out message) != 0) {
                status = 1;
            }
            else {
                message = table + StringTable.GetString2(-1717088379);
            }
            return message;
        }
    }
    /// <summary>
    /// The two-phase flow again, for another table: per-key Execute statements first, then a batch
    /// that chooses between a plain and a key-conditioned target for each row.
    /// </summary>
    public string SyncArchiveRecords(out int status) {
        string table = StringTable.GetString2(-1716711241);
        string message = string.Empty;
        string query = StringTable.GetString2(-1717090027);
        DataTable data = this.localSession.QueryTable(query);
        if (data == null) {
            status = 2;
            return message = table + StringTable.GetString2(-1717080812);
        }
        foreach (DataRow row in data.Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            query = StringTable.GetString2(-1717090055);
            this.postgres.Prepare(query);
            this.postgres.AddParameter(StringTable.GetString2(-1716724850), key);
            this.postgres.Execute();
        }
        {
            QueryBuilder2 batch = new QueryBuilder2();
            batch.BeginBatch();
            status = 0;
            table = StringTable.GetString2(-1716711241);
            message = table + StringTable.GetString2(-1717088594);
            query = StringTable.GetString2(-1717081465);
            data = this.localSession.QueryTable(query);
            // A null second local query returns status 2 after phase one's remote statements have
            // already run.
            if (data == null) {
                status = 2;
                return message = table + StringTable.GetString2(-1717080812);
            }
            foreach (DataRow row in data.Rows) {
                string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                this.postgres.Prepare(StringTable.GetString2(-1717090117));
                this.postgres.AddParameter(StringTable.GetString2(-1716572510), key);
                DataTable remote = null;
                this.postgres.Fill(StringTable.GetString2(-1716636516), ref remote, true);
                if (remote == null) {
                    status = 2;
                    return message = table + StringTable.GetString2(-1717080812);
                }
                if (remote.Rows.Count == 0) {
                    this.queryBuilder.SetTarget(table);
                    this.queryBuilder.QueueRow(ref batch, row);
                }
                else {
                    Dictionary<string, string> condition = new Dictionary<string, string>();
                    condition.Add(StringTable.GetString2(-1716732746), key);
                    string[] excluded = {
                        string.Empty
                    };
                    this.queryBuilder.SetTarget(table, condition, excluded);
                    this.queryBuilder.QueueRow(ref batch, row);
                }
            }
            status = 0;
            if (batch.ExecuteBatch(out message) != 0) {
                status = 1;
            }
            else {
                message = table + StringTable.GetString2(-1717088379);
            }
            return message;
        }
    }
    /// <summary>
    /// The same two-phase flow as SyncSourceRecords. There is no preset message here, because
    /// batch.ExecuteBatch or the error path always sets it.
    /// </summary>
    public string SyncDeletedRecords(out int status) {
        string table = StringTable.GetString2(-1716711208);
        string message = string.Empty;
        string query = StringTable.GetString2(-1717090238);
        DataTable data = this.localSession.QueryTable(query);
        if (data == null) {
            status = 2;
            return message = table + StringTable.GetString2(-1717080812);
        }
        foreach (DataRow row in data.Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            query = StringTable.GetString2(-1717090261);
            this.postgres.Prepare(query);
            this.postgres.AddParameter(StringTable.GetString2(-1716724850), key);
            this.postgres.Execute();
        }
        {
            QueryBuilder2 batch = new QueryBuilder2();
            batch.BeginBatch();
            status = 0;
            table = StringTable.GetString2(-1716711208);
            query = StringTable.GetString2(-1717089310);
            data = this.localSession.QueryTable(query);
            if (data == null) {
                status = 2;
                return message = table + StringTable.GetString2(-1717080812);
            }
            // Rows come from the second local query and are keyed on the same column as the other
            // Sync methods' second phase. Rows are not filtered on an empty key.
            foreach (DataRow row in data.Rows) {
                string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                this.postgres.Prepare(StringTable.GetString2(-1717089353));
                this.postgres.AddParameter(StringTable.GetString2(-1716572510), key);
                DataTable remote = null;
                this.postgres.Fill(StringTable.GetString2(-1716636516), ref remote, true);
                if (remote == null) {
                    status = 2;
                    return message = table + StringTable.GetString2(-1717080812);
                }
                if (remote.Rows.Count == 0) {
                    this.queryBuilder.SetTarget(table);
                    this.queryBuilder.QueueRow(ref batch, row);
                }
                else {
                    Dictionary<string, string> condition = new Dictionary<string, string>();
                    condition.Add(StringTable.GetString2(-1716732746), key);
                    string[] excluded = {
                        string.Empty
                    };
                    this.queryBuilder.SetTarget(table, condition, excluded);
                    this.queryBuilder.QueueRow(ref batch, row);
                }
            }
            status = 0;
            if (batch.ExecuteBatch(out message) != 0) {
                status = 1;
            }
            else {
                message = table + StringTable.GetString2(-1717088379);
            }
            return message;
        }
    }
    DbConnectionHelper connectionHelper;
    QueryBuilder queryBuilder;
    /// <summary>
    /// Built in the constructor over the same connectionHelper as queryBuilder, and reused for
    /// every remote Prepare, Fill and Execute in this class.
    /// </summary>
    PostgresAccess postgres;
    /// <summary>
    /// Its initializer instance is replaced when the constructor assigns the session passed in, so
    /// only HasPositiveAmount works on the caller's session.
    /// </summary>
    SqlSession session = new SqlSession();
    /// <summary>
    /// Opened in the constructor on the given database file. Every local read in this class goes
    /// through it.
    /// </summary>
    SqlSession localSession = new SqlSession();
    PriceCalculator2 priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
}
