/// <summary>
/// Copies records from a source database, opened on its own SqlSession, into a target database. It
/// does this by queueing insert, update and delete statements on a QueryBuilder2 batch that each
/// caller passes by reference. It also queues the matching stock movements and journal entries
/// through PriceCalculator2 and LookupBinder. Most public methods query the source, check the
/// target through the shared QueryBuilder or a select on the batch builder, then call SetTarget and
/// QueueRow for each row. Settings2.aiom and Settings2.aiok pick between branches, and
/// blocked-record messages collect in logEntries until WriteLogFile writes them.
/// </summary>
internal sealed class ConfigReader {
    /// <summary>
    /// Connection helper supplied by the caller. The constructor hands it to both the
    /// PostgresAccess and the QueryBuilder it builds, so all three reach the target through the
    /// same helper.
    /// </summary>
    private DbConnectionHelper connectionHelper;
    /// <summary>
    /// Shared row writer. Every method here calls SetTarget on it, sometimes SetValues, then
    /// QueueRow, which adds a statement to the caller's batch. It also answers existence, count,
    /// current-type and posted-quantity questions against the target.
    /// </summary>
    private QueryBuilder queryBuilder;
    /// <summary>
    /// Serves the direct target lookups in ReadSettingWithCheck and ReadDefaultSetting and the
    /// routine call in RunMonthlyProcedure. These calls run outside the QueryBuilder2 batch.
    /// </summary>
    private PostgresAccess postgresAccess;
    /// <summary>
    /// Lines meant for the log file. ApplyHeaderRows takes an empty list as the sign that no header
    /// exists yet, and calls InitLogFile before adding its first message.
    /// </summary>
    private System.Collections.ArrayList logEntries;
    /// <summary>
    /// Target session. The constructor replaces the instance created here with the caller's session
    /// before it builds QueryBuilder from it. HasPositiveAmount is the only method that queries it
    /// directly.
    /// </summary>
    private SqlSession targetSession = new SqlSession();
    /// <summary>
    /// Source session, opened on the given file path in the constructor. All source reads in this
    /// class, whether QueryTable or Prepare, AddValue and Fill, go through it.
    /// </summary>
    private SqlSession sourceSession = new SqlSession();
    /// <summary>
    /// Created during field initialisation, before the constructor body runs, from
    /// SharedState.CurrentSession. It therefore uses whatever session is current at construction,
    /// which need not be the session passed to the constructor. All stock movements, costs and
    /// postings are queued through it onto the caller's batch.
    /// </summary>
    private PriceCalculator2 priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    /// <summary>
    /// Stays empty until InitLogFile runs. WriteLogFile checks for the empty string and writes
    /// nothing while it is still empty.
    /// </summary>
    private string logFolder = string.Empty;
    private string logFilePath = string.Empty;
    /// <summary>
    /// Order matters here. targetSession must be assigned before the QueryBuilder is created from
    /// it. The source session is opened here so that every public method can query it at once,
    /// without a separate open step.
    /// </summary>
    public ConfigReader(DbConnectionHelper helper, SqlSession session, string sourcePath) {
        targetSession = session;
        connectionHelper = helper;
        postgresAccess = new PostgresAccess(connectionHelper);
        queryBuilder = new QueryBuilder(targetSession, connectionHelper);
        sourceSession.SetDatabaseFile(sourcePath);
        sourceSession.Open();
        logEntries = new System.Collections.ArrayList();
        logEntries.Clear();
    }
    /// <summary>
    /// Returns true only when the amount column of the last row from the target query is greater
    /// than zero. A Fill failure (any non-zero status) and an empty result both give false, because
    /// amount keeps its default of zero. For rows holding 5 and then 0, the loop ends on 0 and the
    /// answer is false.
    /// </summary>
    public bool HasPositiveAmount(string tableName, string columnName, string key) {
        bool result = false;
        string sql;
        System.Data.DataTable table;
        decimal amount;
        string error = string.Empty;
        // The column and table names are spliced into the SQL text, so they have to be valid
        // identifiers for the target. Only key is bound as a parameter, just below.
        sql = StringTable.GetString2(-1716712910) + columnName + StringTable.GetString2(-1717099716) + tableName + StringTable.GetString2(-1716768687) + columnName + StringTable.GetString2(-1716712954) + columnName;
        table = null;
        targetSession.Prepare(sql);
        targetSession.AddValue(StringTable.GetString2(-1716779910), key);
        if (targetSession.Fill(out table, out error) != 0) {
            return result;
        }
        amount = default(decimal);
        // Each row overwrites amount, so only the last row returned decides the result.
        foreach (System.Data.DataRow row in table.Rows) {
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
        }
        if (amount > decimal.Zero) {
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Returns the named column from the last row of a source settings query, so with several rows
    /// the final one wins, and with none the result is an empty string. For two particular column
    /// names the value is also looked up on the target through postgresAccess. In that case message
    /// reports a lookup that failed or returned no rows. The value is returned either way, so
    /// callers must check message to know whether it was found.
    /// </summary>
    public string ReadSettingWithCheck(string columnName, out string message) {
        string value = string.Empty;
        message = string.Empty;
        System.Data.DataTable found;
        System.Data.DataTable settings = sourceSession.QueryTable(StringTable.GetString2(-1717083202));
        try {
            foreach (System.Data.DataRow row in settings.Rows) {
                value = BeepPlayer.ToText(row[columnName]);
            }
            // Only these two column names trigger the target check. Any other column is returned
            // unchecked, with message left empty.
            if (columnName.Equals(StringTable.GetString2(-1716907271)) || columnName.Equals(StringTable.GetString2(-1716840845))) {
                found = null;
                postgresAccess.Prepare(StringTable.GetString2(-1717083252));
                postgresAccess.AddParameter(StringTable.GetString2(-1717083318), value);
                postgresAccess.Fill(StringTable.GetString2(-1716779134), ref found, true);
                // found was reset to null before Fill, so null here means Fill supplied no table.
                // That case gets a different message from the empty-table case below.
                if (found == null) {
                    message = StringTable.GetString2(-1717083329);
                } else if (found.Rows.Count == 0) {
                    message = StringTable.GetString2(-1717083356);
                }
            }
        } catch (System.Exception ex) {
            // Rethrows as a plain Exception that carries only the message text. The original
            // exception type and stack trace are not attached, so callers can only catch
            // System.Exception.
            throw new System.Exception(ex.Message);
        }
        return value;
    }
    /// <summary>
    /// Builds the log folder under the user's local application data, named with the program name.
    /// It then builds a file path inside that folder whose name embeds the current time in a fixed
    /// format, and seeds logEntries with the header lines. ApplyHeaderRows calls it when the first
    /// blocked-record message arrives.
    /// </summary>
    private void InitLogFile() {
        logFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + StringTable.GetString2(-1716698629) + AppInfo.ProgramName + StringTable.GetString2(-1716698666);
        // The file name records when InitLogFile ran, not when WriteLogFile later writes the file.
        logFilePath = logFolder + StringTable.GetString2(-1717083361) + System.DateTime.Now.ToString(StringTable.GetString2(-1716730113)) + StringTable.GetString2(-1716730153);
        AddLogEntries();
    }
    /// <summary>
    /// Appends five header lines: the formatted current time, the application name, the product
    /// version reported by Windows Forms, the database name from Settings2, and one fixed line. It
    /// appends without clearing, so a second call adds a second header block.
    /// </summary>
    public void AddLogEntries() {
        string entry = StringTable.GetString2(-1717083384) + System.DateTime.Now.ToString(StringTable.GetString2(-1717083420));
        logEntries.Add(entry);
        entry = StringTable.GetString2(-1717083430) + AppInfo.ApplicationName;
        logEntries.Add(entry);
        entry = StringTable.GetString2(-1717083448) + System.Windows.Forms.Application.ProductVersion;
        logEntries.Add(entry);
        entry = StringTable.GetString2(-1717083485) + Settings2.DatabaseName;
        logEntries.Add(entry);
        entry = StringTable.GetString2(-1717083502);
        logEntries.Add(entry);
    }
    /// <summary>
    /// Writes the collected lines to the path chosen by InitLogFile, creating the folder if it is
    /// missing. It does nothing when InitLogFile never ran, which is the case when no blocked
    /// record was met.
    /// </summary>
    public void WriteLogFile() {
        if (logFolder != string.Empty) {
            if (!System.IO.Directory.Exists(logFolder)) {
                System.IO.Directory.CreateDirectory(logFolder);
            }
            // Lines are written only when the file does not exist yet. If the path already exists,
            // nothing is written, but the path is still passed on below.
            if (!System.IO.File.Exists(logFilePath)) {
                using (System.IO.StreamWriter writer = System.IO.File.CreateText(logFilePath)) {
                    foreach (string line in logEntries) {
                        writer.WriteLine(line);
                    }
                }
            }
            // Called whenever a log folder is set, whether or not this call wrote the file.
            BeepPlayer.FormatRateEdit(logFilePath);
        }
    }
    /// <summary>
    /// Same shape as ReadSettingWithCheck, but with a fixed source query and a fixed column, and
    /// the target lookup runs every time rather than for certain columns only. The last source row
    /// wins. message stays empty only when the lookup returned at least one row.
    /// </summary>
    public string ReadDefaultSetting(out string message) {
        string value = string.Empty;
        message = string.Empty;
        System.Data.DataTable found;
        System.Data.DataTable settings = sourceSession.QueryTable(StringTable.GetString2(-1717083634));
        try {
            foreach (System.Data.DataRow row in settings.Rows) {
                value = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
            }
            found = null;
            postgresAccess.Prepare(StringTable.GetString2(-1717083252));
            postgresAccess.AddParameter(StringTable.GetString2(-1717083318), value);
            postgresAccess.Fill(StringTable.GetString2(-1716779134), ref found, true);
            if (found == null) {
                message = StringTable.GetString2(-1717083329);
            } else if (found.Rows.Count == 0) {
                message = StringTable.GetString2(-1717083356);
            }
        } catch (System.Exception ex) {
            throw new System.Exception(ex.Message);
        }
        return value;
    }
    /// <summary>
    /// Gathers the values of two source columns from every row into one list without duplicates, in
    /// first-seen order. ArrayList.Contains compares with Equals, so string matches are exact and
    /// case-sensitive. Rows (A, B) and (B, C) give A, B, C, and an empty value is kept like any
    /// other.
    /// </summary>
    public System.Collections.ArrayList GetDistinctNames() {
        System.Collections.ArrayList names = new System.Collections.ArrayList();
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080620)).Rows) {
            string location = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
            string partner = BeepPlayer.ToText(row[StringTable.GetString2(-1716907271)]);
            if (!names.Contains(location)) {
                names.Add(location);
            }
            if (!names.Contains(partner)) {
                names.Add(partner);
            }
        }
        return names;
    }
    /// <summary>
    /// Inserts source rows whose key is not yet in the target table and leaves existing rows as
    /// they are, so repeated runs add only new keys. The returned text is the table name plus a
    /// fixed suffix whatever happened, the same success text the batch methods below start with.
    /// </summary>
    public string QueueSubjectRows(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716708560);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717083634)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
            if (!queryBuilder.RowExists(tableName, StringTable.GetString2(-1716708561), key)) {
                // SetTarget is called right before every QueueRow, here and elsewhere in this
                // class. The same queryBuilder is switched from row to row between tables and
                // between the plain and key-field forms of SetTarget.
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Insert-only copy for one table. Each source row is looked up in the target by its key
    /// through a select on the batch builder. Only rows with a non-empty key and no match are
    /// queued. The other numbered batch methods repeat this pattern with their own table, query and
    /// key column.
    /// </summary>
    public string ApplyFirstBatch(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716710416);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080677)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            string sql = StringTable.GetString2(-1717080723);
            System.Data.DataTable existing = null;
            // The lookup reuses the caller's batch builder, so each iteration starts a fresh
            // select statement before binding the key. existing stays null until Fill supplies a
            // table.
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716777607), key);
            // A positive Fill status ends the whole method at once and returns the table name plus
            // a second suffix. Source rows after the failing one are not examined, and rows queued
            // before it stay in the batch.
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            // A row with an empty key is never queued. A key that matches one or more target rows
            // is skipped as well.
            if (existing.Rows.Count == 0 && !key.Equals(string.Empty)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Same lookup-and-insert pattern as ApplyFirstBatch, for another table and key column. Rows
    /// that already exist are never updated.
    /// </summary>
    public string ApplySecondBatch(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716710439);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080829)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716764765)]);
            string sql = StringTable.GetString2(-1717080877);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716764765), key);
            // As in ApplyFirstBatch, a positive Fill status stops the loop and returns the failure
            // text, keeping what was queued so far.
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            if (existing.Rows.Count == 0 && !key.Equals(string.Empty)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Third instance of the insert-only pattern. The source key column and the bound parameter
    /// share one name.
    /// </summary>
    public string ApplyThirdBatch(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716710419);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080930)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716729209)]);
            string sql = StringTable.GetString2(-1717080978);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716729209), key);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            if (existing.Rows.Count == 0 && !key.Equals(string.Empty)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Fourth instance of the insert-only pattern. Empty keys are skipped and existing keys are
    /// left untouched.
    /// </summary>
    public string ApplyFourthBatch(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716710475);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717081047)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
            string sql = StringTable.GetString2(-1717080089);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716729196), key);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            if (existing.Rows.Count == 0 && !key.Equals(string.Empty)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Like ApplyFirstBatch, but with an update path. No match inserts the row, exactly one match
    /// queues it as an update keyed on the key column, and two or more matches leave the row alone.
    /// Empty keys are skipped on both paths, and a positive Fill status stops the method with the
    /// failure text.
    /// </summary>
    public string ApplyDictionaryBatch(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716605682);
        string key;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080146)).Rows) {
            key = BeepPlayer.ToText(row[StringTable.GetString2(-1716605652)]);
            int count;
            System.Collections.Generic.Dictionary<string, string> keyFields;
            string sql = StringTable.GetString2(-1717080204);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716605652), key);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            // With a count of 0 the row is inserted; with 1 it is queued as an update of that
            // single target row; with 3 nothing is queued.
            count = existing.Rows.Count;
            if (count == 0 && !key.Equals(string.Empty)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            } else if (count == 1 && !key.Equals(string.Empty)) {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716605652), key);
                // One operator entry per key field, so a single key field gets a one-entry array
                // holding an empty string. ApplyDetailLines passes three key fields with three
                // operators, keeping the same one-to-one sizing.
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Same count-based insert-or-update rule as ApplyDictionaryBatch, for another table and key
    /// column.
    /// </summary>
    public string ApplyDictionaryBatchAlt(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716708514);
        string key;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080257)).Rows) {
            key = BeepPlayer.ToText(row[StringTable.GetString2(-1716708529)]);
            int count;
            System.Collections.Generic.Dictionary<string, string> keyFields;
            string sql = StringTable.GetString2(-1717080295);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716708529), key);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            count = existing.Rows.Count;
            if (count == 0 && !key.Equals(string.Empty)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            } else if (count == 1 && !key.Equals(string.Empty)) {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716708529), key);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Insert-only pattern as in ApplyFirstBatch, for a further table and key column.
    /// </summary>
    public string ApplyFifthBatch(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716777518);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080360)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);
            string sql = StringTable.GetString2(-1717080408);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716777794), key);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            if (existing.Rows.Count == 0 && !key.Equals(string.Empty)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Insert-only pattern again. A positive Fill status returns the failure text and leaves
    /// earlier queued rows in place.
    /// </summary>
    public string ApplySixthBatch(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716708605);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080481)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716708609)]);
            string sql = StringTable.GetString2(-1717080529);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716708609), key);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            if (existing.Rows.Count == 0 && !key.Equals(string.Empty)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Insert-only pattern. ApplyEighthBatch uses the same key column name but reads a different
    /// source query and writes a different table.
    /// </summary>
    public string ApplySeventhBatch(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716708637);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717081622)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]);
            string sql = StringTable.GetString2(-1717081670);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716708578), key);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            if (existing.Rows.Count == 0 && !key.Equals(string.Empty)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Counterpart of ApplySeventhBatch: same key column name, its own query and table,
    /// insert-only.
    /// </summary>
    public string ApplyEighthBatch(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716708641);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717081753)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]);
            string sql = StringTable.GetString2(-1717081807);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716708578), key);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            if (existing.Rows.Count == 0 && !key.Equals(string.Empty)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Inserts source rows whose key is absent from the target, checking with RowExists rather than
    /// a select on the batch, so here the batch builder is only written to. The two reads whose
    /// results are discarded still require those columns in the source result, because DataRow's
    /// string indexer throws for an unknown column name.
    /// </summary>
    public string QueueMissingRows(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716714607);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717081864)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716708578)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716535732)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716535748)]);
            if (!queryBuilder.RowExists(StringTable.GetString2(-1716714607), StringTable.GetString2(-1716708578), key)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Copies item rows with one extra column set from value. Items unknown to ItemExists are
    /// inserted, and known ones are queued as updates keyed by item code. Every source row is
    /// therefore queued exactly once, and the extra column gets the same value on both paths.
    /// </summary>
    public string ApplyItemsWithValue(ref QueryBuilder2 builder, string value) {
        string tableName = StringTable.GetString2(-1716726847);
        System.Collections.Generic.Dictionary<string, object> extraValues;
        string itemCode;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717081920)).Rows) {
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            // A new dictionary is built for each row before the branch, so the insert and update
            // paths share one instance and no row sees values left over from another.
            extraValues = new System.Collections.Generic.Dictionary<string, object>();
            extraValues.Add(StringTable.GetString2(-1716606093), value);
            if (!queryBuilder.ItemExists(itemCode)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.SetValues(extraValues);
                queryBuilder.QueueRow(ref builder, row);
            } else {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716729135), itemCode);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.SetValues(extraValues);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Like ApplyItemsWithValue but without the extra value. Missing items are always inserted.
    /// Existing items are updated only when Settings2.aiom is Replace, and any other mode leaves
    /// them unchanged.
    /// </summary>
    public string QueueMissingRowsWithFlag(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716726847);
        string itemCode;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717081920)).Rows) {
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            if (!queryBuilder.ItemExists(itemCode)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            } else if (Settings2.aiom == Settings2.AppMode.Replace) {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716729135), itemCode);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Insert-only variant. Only items unknown to ItemExists are queued, each with the extra column
    /// set from value; existing items are not touched in any mode.
    /// </summary>
    public string QueueNewItemsWithValue(ref QueryBuilder2 builder, string value) {
        string tableName = StringTable.GetString2(-1716726847);
        System.Collections.Generic.Dictionary<string, object> extraValues;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717081920)).Rows) {
            string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            if (!queryBuilder.ItemExists(itemCode)) {
                extraValues = new System.Collections.Generic.Dictionary<string, object>();
                extraValues.Add(StringTable.GetString2(-1716606093), value);
                queryBuilder.SetTarget(tableName);
                queryBuilder.SetValues(extraValues);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Refreshes one detail table. In Replace mode it first queues, for every row of a separate
    /// source query, a delete of all detail rows for that item code. It then inserts each source
    /// detail row whose item code and detail value pair is not found in the target. Unlike the
    /// numbered batch methods, rows with empty values are not filtered out.
    /// </summary>
    public string ApplyDetailBatch(ref QueryBuilder2 builder) {
        string tableName = string.Empty;
        string sql;
        string result = string.Empty;
        sql = string.Empty;
        if (Settings2.aiom == Settings2.AppMode.Replace) {
            sql = StringTable.GetString2(-1717081942);
            foreach (System.Data.DataRow source in sourceSession.QueryTable(sql).Rows) {
                string key = BeepPlayer.ToText(source[StringTable.GetString2(-1716729135)]);
                // Each delete targets the detail table written below and carries one condition on
                // the item code. The last condition of a statement takes an empty fourth argument;
                // RemoveMissingLines gives the first of its two conditions a non-empty one.
                builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711200));
                builder.AddCondition(StringTable.GetString2(-1716729135), StringTable.GetString2(-1716768230), key, string.Empty);
                builder.AddToBatch();
            }
        }
        // The result text is set only here, after the optional deletes, so the success text names
        // the detail table.
        tableName = StringTable.GetString2(-1716711200);
        result = tableName + StringTable.GetString2(-1717080644);
        sql = StringTable.GetString2(-1717082013);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(sql).Rows) {
            string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            string detail = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
            string query = StringTable.GetString2(-1717082053);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(query);
            builder.AddValue(StringTable.GetString2(-1716729135), itemCode);
            builder.AddValue(StringTable.GetString2(-1716729196), detail);
            // A positive Fill status returns the failure text immediately. Any deletes and inserts
            // already queued remain in the batch.
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            // Pairs match on both columns, so the same item with a new detail value is inserted
            // alongside its existing rows.
            if (existing.Rows.Count == 0) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Same delete-then-insert routine as ApplyDetailBatch, for a second detail table with a
    /// different second match column.
    /// </summary>
    public string ApplyDetailBatchAlt(ref QueryBuilder2 builder) {
        string tableName = string.Empty;
        string sql;
        string result = string.Empty;
        sql = string.Empty;
        if (Settings2.aiom == Settings2.AppMode.Replace) {
            sql = StringTable.GetString2(-1717081157);
            foreach (System.Data.DataRow source in sourceSession.QueryTable(sql).Rows) {
                string key = BeepPlayer.ToText(source[StringTable.GetString2(-1716729135)]);
                builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711177));
                builder.AddCondition(StringTable.GetString2(-1716729135), StringTable.GetString2(-1716768230), key, string.Empty);
                builder.AddToBatch();
            }
        }
        tableName = StringTable.GetString2(-1716711177);
        result = tableName + StringTable.GetString2(-1717080644);
        sql = StringTable.GetString2(-1717081227);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(sql).Rows) {
            string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            string detail = BeepPlayer.ToText(row[StringTable.GetString2(-1716962874)]);
            string query = StringTable.GetString2(-1717081265);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(query);
            builder.AddValue(StringTable.GetString2(-1716729135), itemCode);
            builder.AddValue(StringTable.GetString2(-1716962874), detail);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            if (existing.Rows.Count == 0) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Third detail table, with the same structure as ApplyDetailBatch: optional deletes in Replace
    /// mode, then pair-matched inserts.
    /// </summary>
    public string ApplyDetailBatchThird(ref QueryBuilder2 builder) {
        string tableName = string.Empty;
        string sql;
        string result = string.Empty;
        sql = string.Empty;
        if (Settings2.aiom == Settings2.AppMode.Replace) {
            sql = StringTable.GetString2(-1717081396);
            foreach (System.Data.DataRow source in sourceSession.QueryTable(sql).Rows) {
                string key = BeepPlayer.ToText(source[StringTable.GetString2(-1716729135)]);
                builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711241));
                builder.AddCondition(StringTable.GetString2(-1716729135), StringTable.GetString2(-1716768230), key, string.Empty);
                builder.AddToBatch();
            }
        }
        tableName = StringTable.GetString2(-1716711241);
        result = tableName + StringTable.GetString2(-1717080644);
        sql = StringTable.GetString2(-1717081465);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(sql).Rows) {
            string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            string detail = BeepPlayer.ToText(row[StringTable.GetString2(-1716963310)]);
            string query = StringTable.GetString2(-1717081517);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(query);
            builder.AddValue(StringTable.GetString2(-1716729135), itemCode);
            builder.AddValue(StringTable.GetString2(-1717078565), detail);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            if (existing.Rows.Count == 0) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Fourth detail table. The existence check matches on five values: item code, group, both
    /// bounds and unit. A row whose bounds differ from every existing row for the item is therefore
    /// inserted as a new row rather than replacing one. In Replace mode, every row for the listed
    /// item codes is queued for deletion first.
    /// </summary>
    public string ApplyDetailBatchFourth(ref QueryBuilder2 builder) {
        string tableName = string.Empty;
        string sql;
        string result = string.Empty;
        sql = string.Empty;
        if (Settings2.aiom == Settings2.AppMode.Replace) {
            sql = StringTable.GetString2(-1717078579);
            foreach (System.Data.DataRow source in sourceSession.QueryTable(sql).Rows) {
                string key = BeepPlayer.ToText(source[StringTable.GetString2(-1716729135)]);
                builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711208));
                builder.AddCondition(StringTable.GetString2(-1716729135), StringTable.GetString2(-1716768230), key, string.Empty);
                builder.AddToBatch();
            }
        }
        tableName = StringTable.GetString2(-1716711208);
        result = tableName + StringTable.GetString2(-1717080644);
        sql = StringTable.GetString2(-1717078627);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(sql).Rows) {
            string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            string group = BeepPlayer.ToText(row[StringTable.GetString2(-1716604273)]);
            decimal lowerBound = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604314)]);
            decimal upperBound = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604302)]);
            string unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
            string query = StringTable.GetString2(-1717078685);
            System.Data.DataTable existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(query);
            builder.AddValue(StringTable.GetString2(-1716729135), itemCode);
            builder.AddValue(StringTable.GetString2(-1716604273), group);
            // The bounds are bound as decimals, not as text.
            builder.AddValue(StringTable.GetString2(-1716604314), lowerBound);
            builder.AddValue(StringTable.GetString2(-1716604302), upperBound);
            builder.AddValue(StringTable.GetString2(-1716729196), unit);
            if (builder.Fill(ref existing) > 0) {
                return result = tableName + StringTable.GetString2(-1717080812);
            }
            if (existing.Rows.Count == 0) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Queues four deletes without conditions, one for each table that WriteRowsOne to
    /// WriteRowsFour refill, so those tables are emptied and rebuilt from the source. It has to be
    /// queued before those four methods. A delete queued after them would remove the rows they
    /// insert when the batch runs in order. The returned text is a fixed string.
    /// </summary>
    public string WriteHeaderRows(ref QueryBuilder2 builder) {
        string result = StringTable.GetString2(-1717078873);
        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716708714));
        builder.AddToBatch();
        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716708664));
        builder.AddToBatch();
        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716708753));
        builder.AddToBatch();
        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716708735));
        builder.AddToBatch();
        return result;
    }
    /// <summary>
    /// Copies every source row into its table with no existence check. WriteHeaderRows must have
    /// queued the delete for this table first, or the rows are added on top of what the target
    /// already holds.
    /// </summary>
    public string WriteRowsOne(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716708664);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717078900)).Rows) {
            queryBuilder.SetTarget(tableName);
            queryBuilder.QueueRow(ref builder, row);
        }
        return result;
    }
    /// <summary>
    /// Same full copy as WriteRowsOne, for a second table. It relies on the matching delete from
    /// WriteHeaderRows.
    /// </summary>
    public string WriteRowsTwo(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716708714);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717078947)).Rows) {
            queryBuilder.SetTarget(tableName);
            queryBuilder.QueueRow(ref builder, row);
        }
        return result;
    }
    /// <summary>
    /// Same full copy for a third table, again relying on WriteHeaderRows for the delete.
    /// </summary>
    public string WriteRowsThree(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716708735);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717078997)).Rows) {
            queryBuilder.SetTarget(tableName);
            queryBuilder.QueueRow(ref builder, row);
        }
        return result;
    }
    /// <summary>
    /// Same full copy for the fourth table emptied by WriteHeaderRows.
    /// </summary>
    public string WriteRowsFour(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716708753);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717078021)).Rows) {
            queryBuilder.SetTarget(tableName);
            queryBuilder.QueueRow(ref builder, row);
        }
        return result;
    }
    /// <summary>
    /// Inserts or updates rows keyed by code, overriding the type column. One source type value is
    /// mapped to AliasGroup29Secondary, and any other value is kept. Before writing, it reads the
    /// target's current type for the code; if that equals AliasGroup29Primary, the row is recorded
    /// in renamed. The caller's renamed table must accept three values per row, and renamedCount
    /// carries the numbering across calls.
    /// </summary>
    public string ApplyPrimaryAliasRows(ref QueryBuilder2 builder, ref System.Data.DataTable renamed, ref int renamedCount) {
        string tableName = StringTable.GetString2(-1716714882);
        string code, type, alias;
        System.Collections.Generic.Dictionary<string, object> insertValues;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        System.Collections.Generic.Dictionary<string, object> updateValues;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717078089)).Rows) {
            code = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            type = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
            if (type == StringTable.GetString2(-1716778613)) {
                type = LocaleAliasTable.AliasGroup29Secondary;
            }
            // CurrentType is read before this row is queued.
            alias = queryBuilder.CurrentType(tableName, code);
            if (alias.Equals(LocaleAliasTable.AliasGroup29Primary)) {
                // Numbering continues from the caller's counter. With renamedCount at 4 and two
                // matching codes, the rows added are numbered 5 and 6, and renamedCount ends at 6.
                // Each row holds the number, the alias found and the code.
                renamed.Rows.Add(new object[]{renamedCount + 1, alias, code});
                renamedCount = renamedCount + 1;
            }
            // A count of zero inserts. Any positive count, not only one, takes the keyed update
            // path.
            if (queryBuilder.CountRows(StringTable.GetString2(-1716773040), code, tableName) == 0) {
                insertValues = new System.Collections.Generic.Dictionary<string, object>();
                // SetValues receives the mapped type, not the raw source value, under the type
                // column name.
                insertValues.Add(StringTable.GetString2(-1716755260), type);
                queryBuilder.SetTarget(tableName);
                queryBuilder.SetValues(insertValues);
                queryBuilder.QueueRow(ref builder, row);
            } else {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716773040), code);
                updateValues = new System.Collections.Generic.Dictionary<string, object>();
                updateValues.Add(StringTable.GetString2(-1716755260), type);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.SetValues(updateValues);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Inserts or updates rows keyed by document number. A count of zero in the target inserts, and
    /// anything else queues a keyed update. The code column read first is discarded but must be
    /// present in the source result.
    /// </summary>
    public string ApplyLinkedRows(ref QueryBuilder2 builder, string location) {
        string tableName = StringTable.GetString2(-1716714966);
        string documentNo;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717078117)).Rows) {
            BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
            if (queryBuilder.CountRows(StringTable.GetString2(-1716732746), documentNo, tableName) == 0) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            } else {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716732746), documentNo);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Same insert-or-update flow as ApplyPrimaryAliasRows. Six source type values are each mapped
    /// to their secondary alias, and any other value is kept. A target row whose current type is
    /// any of the six primary aliases is recorded in renamed.
    /// </summary>
    public string ApplyTypedAliasRows(ref QueryBuilder2 builder, ref System.Data.DataTable renamed, ref int renamedCount) {
        string type, alias;
        string tableName = StringTable.GetString2(-1716715332);
        string code;
        System.Collections.Generic.Dictionary<string, object> insertValues;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        System.Collections.Generic.Dictionary<string, object> updateValues;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717078162)).Rows) {
            code = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            type = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
            // PostTypedLines uses the same six-way mapping. Changing one list without the other
            // would let rows and their stock postings disagree on type.
            if (type == StringTable.GetString2(-1716778858)) {
                type = LocaleAliasTable.AliasGroup16Secondary;
            } else if (type == StringTable.GetString2(-1716778644)) {
                type = LocaleAliasTable.AliasGroup08Secondary;
            } else if (type == StringTable.GetString2(-1716778691)) {
                type = LocaleAliasTable.AliasGroup13Secondary;
            } else if (type == StringTable.GetString2(-1716777999)) {
                type = LocaleAliasTable.AliasGroup14Secondary;
            } else if (type == StringTable.GetString2(-1716780451)) {
                type = LocaleAliasTable.AliasGroup20Secondary;
            } else if (type == StringTable.GetString2(-1716570208)) {
                type = LocaleAliasTable.AliasGroup21Secondary;
            }
            alias = queryBuilder.CurrentType(tableName, code);
            if (alias.Equals(LocaleAliasTable.AliasGroup08Primary) || alias.Equals(LocaleAliasTable.AliasGroup13Primary) || alias.Equals(LocaleAliasTable.AliasGroup14Primary) || alias.Equals(LocaleAliasTable.AliasGroup16Primary) || alias.Equals(LocaleAliasTable.AliasGroup20Primary) || alias.Equals(LocaleAliasTable.AliasGroup21Primary)) {
                renamed.Rows.Add(new object[]{renamedCount + 1, alias, code});
                renamedCount = renamedCount + 1;
            }
            if (queryBuilder.CountRows(StringTable.GetString2(-1716773040), code, tableName) == 0) {
                insertValues = new System.Collections.Generic.Dictionary<string, object>();
                insertValues.Add(StringTable.GetString2(-1716755260), type);
                queryBuilder.SetTarget(tableName);
                queryBuilder.SetValues(insertValues);
                queryBuilder.QueueRow(ref builder, row);
            } else {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716773040), code);
                updateValues = new System.Collections.Generic.Dictionary<string, object>();
                updateValues.Add(StringTable.GetString2(-1716755260), type);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.SetValues(updateValues);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Upserts rows keyed by document number and, in Standard config mode, queues their stock lines
    /// through PostTypedLines. The count is taken before the row is queued. PostTypedLines
    /// therefore gets zero for a document new to the target and a positive count for one already
    /// there, which switches it between full and difference postings.
    /// </summary>
    public string ApplyLinkedRowsWithPosting(ref QueryBuilder2 builder, string location) {
        string tableName = StringTable.GetString2(-1716715410);
        string documentNo;
        int existingCount;
        string code;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717078200)).Rows) {
            code = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
            existingCount = queryBuilder.CountRows(StringTable.GetString2(-1716732746), documentNo, tableName);
            if (existingCount == 0) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
                // In Alternate or any other config mode, only the row itself is queued and no
                // stock movement follows.
                if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                    PostTypedLines(ref builder, code, documentNo, existingCount);
                }
            } else {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716732746), documentNo);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.QueueRow(ref builder, row);
                if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                    PostTypedLines(ref builder, code, documentNo, existingCount);
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Queues a stock movement for each source line of documentNo, always with a conversion factor
    /// of one. For a document new to the target, the full quantity is queued. Otherwise only the
    /// change against the quantity already posted for that document and item is queued: source 10
    /// with 7 posted gives 3, and source 5 with 8 posted gives -3. A failed Fill returns without
    /// queueing anything.
    /// </summary>
    public void PostSourceLines(ref QueryBuilder2 builder, string code, string documentNo, int existingCount) {
        string itemCode, unit, location;
        decimal quantity;
        string type;
        string tableName = StringTable.GetString2(-1716988042);
        System.Data.DataTable lines;
        decimal postedQuantity, difference;
        string error = string.Empty;
        lines = null;
        sourceSession.Prepare(StringTable.GetString2(-1717078255));
        sourceSession.AddValue(StringTable.GetString2(-1716572510), documentNo);
        // A non-zero Fill status ends the method without any message to the caller.
        if (sourceSession.Fill(out lines, out error) != 0) {
            return;
        }
        foreach (System.Data.DataRow line in lines.Rows) {
            BeepPlayer.ToText(line[StringTable.GetString2(-1717223206)]);
            itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]);
            unit = BeepPlayer.ToText(line[StringTable.GetString2(-1716729196)]);
            location = BeepPlayer.ToText(line[StringTable.GetString2(-1716708561)]);
            quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716988109)]);
            BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716988094)]);
            BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716988077)]);
            type = BeepPlayer.ToText(line[StringTable.GetString2(-1716755260)]);
            // existingCount is only compared with zero; its exact value does not matter here.
            if (existingCount == 0) {
                priceCalculator.QueueStockMovement(itemCode, location, unit, quantity, decimal.One, type, false, ref builder);
            } else {
                // Because the posted quantity is taken for this document and item, an unchanged
                // line yields a difference of zero: 6 minus 6.
                postedQuantity = queryBuilder.PostedQuantityByDocument(tableName, documentNo, itemCode);
                queryBuilder.LocalItemKind(sourceSession, itemCode);
                difference = quantity - postedQuantity;
                priceCalculator.QueueStockMovement(itemCode, location, unit, difference, decimal.One, type, false, ref builder);
            }
        }
    }
    /// <summary>
    /// Queues stock movements for the source lines of one code and document, with the sign
    /// reversed. The conversion factor comes from the line, else from ConvertToBaseUnits, else one.
    /// The type is mapped as in ApplyTypedAliasRows, but here it only decides whether the sign flip
    /// is undone. The movement itself is tagged with the item kind from LocalItemKind. A failed
    /// Fill returns without queueing.
    /// </summary>
    public void PostTypedLines(ref QueryBuilder2 builder, string code, string documentNo, int existingCount) {
        string type, itemCode;
        decimal quantity, conversion, difference;
        string unit, location;
        string tableName = StringTable.GetString2(-1716715410);
        System.Data.DataTable lines;
        string lineCode, itemInfo;
        decimal postedQuantity;
        string currentInfo;
        string error = string.Empty;
        lines = null;
        sourceSession.Prepare(StringTable.GetString2(-1717078465));
        sourceSession.AddValue(StringTable.GetString2(-1716706921), code);
        sourceSession.AddValue(StringTable.GetString2(-1716572510), documentNo);
        if (sourceSession.Fill(out lines, out error) != 0) {
            return;
        }
        foreach (System.Data.DataRow line in lines.Rows) {
            lineCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716773040)]);
            itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]);
            quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]);
            unit = BeepPlayer.ToText(line[StringTable.GetString2(-1716729196)]);
            location = BeepPlayer.ToText(line[StringTable.GetString2(-1716907271)]);
            conversion = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);
            // A line factor of 2.5 is used as is. A factor of 0 or less asks ConvertToBaseUnits
            // for one unit, and if that also gives zero or less the factor becomes 1. The movement
            // therefore never gets a non-positive factor.
            if (conversion <= decimal.Zero) {
                conversion = priceCalculator.ConvertToBaseUnits(itemCode, unit, decimal.One, ref builder);
                if (conversion <= decimal.Zero) {
                    conversion = decimal.One;
                }
            }
            type = BeepPlayer.ToText(line[StringTable.GetString2(-1716755260)]);
            if (type == StringTable.GetString2(-1716778858)) {
                type = LocaleAliasTable.AliasGroup16Secondary;
            } else if (type == StringTable.GetString2(-1716778644)) {
                type = LocaleAliasTable.AliasGroup08Secondary;
            } else if (type == StringTable.GetString2(-1716778691)) {
                type = LocaleAliasTable.AliasGroup13Secondary;
            } else if (type == StringTable.GetString2(-1716777999)) {
                type = LocaleAliasTable.AliasGroup14Secondary;
            } else if (type == StringTable.GetString2(-1716780451)) {
                type = LocaleAliasTable.AliasGroup20Secondary;
            } else if (type == StringTable.GetString2(-1716570208)) {
                type = LocaleAliasTable.AliasGroup21Secondary;
            }
            if (existingCount == 0) {
                itemInfo = queryBuilder.LocalItemKind(sourceSession, itemCode);
                // For a new document, a quantity of 5 becomes -5. For the two types named next,
                // Abs turns it back into 5, so those types are never queued as negative.
                quantity *= decimal.MinusOne;
                if (type == LocaleAliasTable.AliasGroup14Secondary || type == LocaleAliasTable.AliasGroup21Secondary) {
                    quantity = System.Math.Abs(quantity);
                }
                priceCalculator.QueueStockMovement(itemCode, location, unit, quantity, conversion, itemInfo, true, ref builder);
            } else {
                // The posted quantity is looked up by line code here, not by document number as in
                // PostSourceLines. With 8 on the line and 5 posted, the difference 3 is negated to
                // -3, or kept at 3 for the two Abs types. With 5 on the line and 7 posted, -2 is
                // negated to 2, and Abs leaves it at 2.
                postedQuantity = queryBuilder.PostedQuantityByCode(tableName, lineCode, itemCode);
                difference = quantity - postedQuantity;
                currentInfo = queryBuilder.LocalItemKind(sourceSession, itemCode);
                difference *= decimal.MinusOne;
                if (type == LocaleAliasTable.AliasGroup14Secondary || type == LocaleAliasTable.AliasGroup21Secondary) {
                    difference = System.Math.Abs(difference);
                }
                priceCalculator.QueueStockMovement(itemCode, location, unit, difference, conversion, currentInfo, true, ref builder);
            }
        }
    }
    /// <summary>
    /// Inserts rows whose key is absent from the target and queues every other row as an update
    /// keyed on that column, so each source row is written once per run.
    /// </summary>
    public string QueueNameRows(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1717107293);
        string key;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717079755)).Rows) {
            key = BeepPlayer.ToText(row[StringTable.GetString2(-1717079805)]);
            if (!queryBuilder.RowExists(tableName, StringTable.GetString2(-1717079805), key)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            } else {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1717079805), key);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Same insert-or-update rule as QueueNameRows, for another table and key column.
    /// </summary>
    public string QueueCodeRows(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716715159);
        string key;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717079819)).Rows) {
            key = BeepPlayer.ToText(row[StringTable.GetString2(-1716715163)]);
            if (!queryBuilder.RowExists(tableName, StringTable.GetString2(-1716715163), key)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            } else {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716715163), key);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Insert-only copy keyed on one column. QueueInactiveRows uses the same key column name for a
    /// different table and source query.
    /// </summary>
    public string QueueActiveRows(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716708812);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717079869)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716721456)]);
            if (!queryBuilder.RowExists(StringTable.GetString2(-1716708812), StringTable.GetString2(-1716721456), key)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Counterpart of QueueActiveRows: same key column, another table, insert-only.
    /// </summary>
    public string QueueInactiveRows(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716714664);
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717079895)).Rows) {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716721456)]);
            if (!queryBuilder.RowExists(StringTable.GetString2(-1716714664), StringTable.GetString2(-1716721456), key)) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Upserts rows keyed by document number and, in Standard config mode, queues their stock
    /// movements through PostSourceLines with the row's line code. As in
    /// ApplyLinkedRowsWithPosting, the count taken before queueing decides between full and
    /// difference postings.
    /// </summary>
    public string ApplyPostedRows(ref QueryBuilder2 builder, ref System.Data.DataTable renamed, ref int renamedCount) {
        string tableName = StringTable.GetString2(-1716988042);
        string documentNo;
        int existingCount;
        string lineCode;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717079963)).Rows) {
            documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
            lineCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717223206)]);
            existingCount = queryBuilder.CountRows(StringTable.GetString2(-1716732746), documentNo, tableName);
            if (existingCount == 0) {
                queryBuilder.SetTarget(tableName);
                queryBuilder.QueueRow(ref builder, row);
                if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                    PostSourceLines(ref builder, lineCode, documentNo, existingCount);
                }
            } else {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716732746), documentNo);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.QueueRow(ref builder, row);
                if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                    PostSourceLines(ref builder, lineCode, documentNo, existingCount);
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Upserts rows keyed by code and forces the type column to AliasGroup09Secondary on both
    /// insert and update, whatever the source holds. A target row whose current type is
    /// AliasGroup09Primary is recorded in renamed with the running counter, as in
    /// ApplyPrimaryAliasRows. Existence is checked with RowExists here rather than CountRows.
    /// </summary>
    public string ApplySecondaryAliasRows(ref QueryBuilder2 builder, ref System.Data.DataTable renamed, ref int renamedCount) {
        string tableName = StringTable.GetString2(-1716713581);
        string alias;
        System.Collections.Generic.Dictionary<string, object> insertValues;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        System.Collections.Generic.Dictionary<string, object> updateValues;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080013)).Rows) {
            alias = queryBuilder.CurrentType(tableName, BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]));
            if (alias.Equals(LocaleAliasTable.AliasGroup09Primary)) {
                renamed.Rows.Add(new object[]{renamedCount + 1, alias, BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)])});
                renamedCount = renamedCount + 1;
            }
            if (!queryBuilder.RowExists(tableName, StringTable.GetString2(-1716773040), BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]))) {
                insertValues = new System.Collections.Generic.Dictionary<string, object>();
                insertValues.Add(StringTable.GetString2(-1716755260), LocaleAliasTable.AliasGroup09Secondary);
                queryBuilder.SetTarget(tableName);
                queryBuilder.SetValues(insertValues);
                queryBuilder.QueueRow(ref builder, row);
            } else {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716773040), BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]));
                updateValues = new System.Collections.Generic.Dictionary<string, object>();
                updateValues.Add(StringTable.GetString2(-1716755260), LocaleAliasTable.AliasGroup09Secondary);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.SetValues(updateValues);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Upserts rows keyed by document number, with the type column forced to AliasGroup08Secondary
    /// on both paths. The first column read is discarded but must exist in the source result.
    /// </summary>
    public string ApplyDefaultTypedRows(ref QueryBuilder2 builder) {
        string tableName = StringTable.GetString2(-1716713675);
        System.Collections.Generic.Dictionary<string, object> insertValues;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        System.Collections.Generic.Dictionary<string, object> updateValues;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080051)).Rows) {
            BeepPlayer.ToText(row[StringTable.GetString2(-1716985202)]);
            string documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
            if (!queryBuilder.RowExists(tableName, StringTable.GetString2(-1716732746), documentNo)) {
                insertValues = new System.Collections.Generic.Dictionary<string, object>();
                insertValues.Add(StringTable.GetString2(-1716755260), LocaleAliasTable.AliasGroup08Secondary);
                queryBuilder.SetTarget(tableName);
                queryBuilder.SetValues(insertValues);
                queryBuilder.QueueRow(ref builder, row);
            } else {
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716732746), BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]));
                updateValues = new System.Collections.Generic.Dictionary<string, object>();
                updateValues.Add(StringTable.GetString2(-1716755260), LocaleAliasTable.AliasGroup08Secondary);
                string[] operators = new string[]{string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.SetValues(updateValues);
                queryBuilder.QueueRow(ref builder, row);
            }
        }
        return result;
    }
    /// <summary>
    /// Returns a non-empty message when any target row for code has a positive value in a count
    /// column; an empty string means the record may be written. If the lookup fails the result is
    /// also empty, so callers treat a failed check the same as an unblocked record. The select
    /// starts its own statement on the caller's builder, and every call site here makes that call
    /// between finished statements.
    /// </summary>
    public string GetBlockedMessage(ref QueryBuilder2 builder, string code) {
        string message = string.Empty;
        string sql = StringTable.GetString2(-1717079097);
        System.Data.DataTable found = null;
        builder.BeginStatement(QueryBuilder2.QueryMode.Select);
        builder.SetSql(sql);
        builder.AddValue(StringTable.GetString2(-1716773040), code);
        if (builder.Fill(ref found) > 0) {
            return message;
        }
        foreach (System.Data.DataRow row in found.Rows) {
            // Every matching row builds the same text, so several positive rows give the same
            // result as one.
            if (BeepPlayer.ToInt(row[StringTable.GetString2(-1717079223)]) > 0) {
                message = StringTable.GetString2(-1717103897) + code + StringTable.GetString2(-1717079236);
            }
        }
        return message;
    }
    /// <summary>
    /// Upserts header rows keyed by code, setting the type and location columns from the
    /// parameters. A code new to the target is inserted without a block check. An existing code is
    /// updated only when GetBlockedMessage returns empty; otherwise its message goes to the log.
    /// Target rows whose current type is AliasGroup01Tertiary are recorded in renamed first,
    /// whether or not they end up updated.
    /// </summary>
    public string ApplyHeaderRows(ref QueryBuilder2 builder, ref System.Data.DataTable renamed, ref int renamedCount, string location, string type) {
        string code;
        string tableName = StringTable.GetString2(-1716711293);
        System.Collections.Generic.Dictionary<string, object> insertValues, updateValues;
        string alias, blockedMessage;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        string result = tableName + StringTable.GetString2(-1717080644);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717080620)).Rows) {
            code = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
            alias = queryBuilder.CurrentType(tableName, code);
            if (alias.Equals(LocaleAliasTable.AliasGroup01Tertiary)) {
                renamed.Rows.Add(new object[]{renamedCount + 1, alias, code});
                renamedCount = renamedCount + 1;
            }
            if (queryBuilder.CountRows(StringTable.GetString2(-1716773040), code, tableName) == 0) {
                insertValues = new System.Collections.Generic.Dictionary<string, object>();
                insertValues.Add(StringTable.GetString2(-1716755260), type);
                insertValues.Add(StringTable.GetString2(-1716840845), location);
                queryBuilder.SetTarget(tableName);
                queryBuilder.SetValues(insertValues);
                queryBuilder.QueueRow(ref builder, row);
            } else {
                // The blocked check completes its own select before SetTarget and QueueRow begin
                // this row's write.
                blockedMessage = GetBlockedMessage(ref builder, code);
                if (blockedMessage != string.Empty) {
                    // The first blocked record starts the log. InitLogFile sets the path and adds
                    // the header lines, so they come before the first message, and later messages
                    // are appended after them. WriteLogFile must still be called for anything to
                    // reach disk.
                    if (logEntries.Count <= 0) {
                        InitLogFile();
                    }
                    logEntries.Add(blockedMessage);
                } else {
                    keyFields = new System.Collections.Generic.Dictionary<string, string>();
                    keyFields.Add(StringTable.GetString2(-1716773040), code);
                    updateValues = new System.Collections.Generic.Dictionary<string, object>();
                    updateValues.Add(StringTable.GetString2(-1716755260), type);
                    updateValues.Add(StringTable.GetString2(-1716840845), location);
                    string[] operators = new string[]{string.Empty};
                    queryBuilder.SetTarget(tableName, keyFields, operators);
                    queryBuilder.SetValues(updateValues);
                    queryBuilder.QueueRow(ref builder, row);
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Writes detail lines keyed by document number and queues their stock effects. A document not
    /// yet in the target is inserted if its code is not blocked, with the full quantity queued as
    /// stock in Standard mode or as partner stock in Alternate mode. For an existing document with
    /// an unblocked code, stale target lines for that code are removed once, the line is updated by
    /// item, code and line number, and only the change against the posted quantity is queued. Lines
    /// with a blocked code are skipped without logging.
    /// </summary>
    public string ApplyDetailLines(ref QueryBuilder2 builder, string location) {
        string code, itemCode;
        string tableName = StringTable.GetString2(-1716711309);
        string unit;
        System.Collections.Generic.Dictionary<string, string> keyFields;
        string partnerCode, documentNo;
        decimal quantity;
        System.Data.DataTable lines;
        decimal conversion, difference;
        string result = tableName + StringTable.GetString2(-1717080644);
        // partnerCode lives outside the loop. In Alternate mode, a code whose header query returns
        // no rows keeps the partner from the previous line; in other modes it stays empty.
        partnerCode = string.Empty;
        // Records which codes have already had RemoveMissingLines run. HashSet.Add returns true
        // only the first time, so codes A, A, B trigger the cleanup once for A and once for B.
        System.Collections.Generic.HashSet<string> cleanedCodes = new System.Collections.Generic.HashSet<string>();
        // The full source line table is kept in lines and handed to RemoveMissingLines, which
        // searches all of it, not only the lines of one code.
        lines = sourceSession.QueryTable(StringTable.GetString2(-1717079260));
        foreach (System.Data.DataRow line in lines.Rows) {
            code = BeepPlayer.ToText(line[StringTable.GetString2(-1716773040)]);
            string itemInfo;
            string[] operators;
            decimal postedQuantity;
            string currentInfo;
            int lineNo;
            // In Alternate mode the header for each line's code is queried again for every line,
            // even when consecutive lines share a code. The partner column of the last header row
            // wins.
            if (Settings2.aiok == Settings2.ConfigMode.Alternate) {
                System.Data.DataTable header;
                string error = string.Empty;
                header = null;
                sourceSession.Prepare(StringTable.GetString2(-1717079284));
                sourceSession.AddValue(StringTable.GetString2(-1716706921), code);
                sourceSession.Fill(out header, out error);
                foreach (System.Data.DataRow headerRow in header.Rows) {
                    partnerCode = BeepPlayer.ToText(headerRow[StringTable.GetString2(-1716907271)]);
                    BeepPlayer.ToText(headerRow[StringTable.GetString2(-1716755260)]);
                }
            }
            BeepPlayer.ToText(line[StringTable.GetString2(-1716732746)]);
            documentNo = BeepPlayer.ToText(line[StringTable.GetString2(-1716732746)]);
            lineNo = BeepPlayer.ToInt(line[StringTable.GetString2(-1716705036)]);
            itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]);
            quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]);
            unit = BeepPlayer.ToText(line[StringTable.GetString2(-1716729196)]);
            _ = (System.DateTime)BeepPlayer.ToDateValue(line[StringTable.GetString2(-1716591486)]);
            BeepPlayer.ToText(line[StringTable.GetString2(-1717079434)]);
            conversion = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);
            // Existence is tested by document number alone, while the update below is keyed by
            // item, code and line number.
            if (queryBuilder.CountRows(StringTable.GetString2(-1716732746), documentNo, tableName) == 0) {
                // A new document whose code is blocked queues nothing at all, neither the row nor
                // any stock.
                if (GetBlockedMessage(ref builder, code) == string.Empty) {
                    queryBuilder.SetTarget(tableName);
                    queryBuilder.QueueRow(ref builder, line);
                    itemInfo = queryBuilder.LocalItemKind(sourceSession, itemCode);
                    // The item kind is looked up after the row is queued and is passed only in
                    // Standard mode. The Alternate branch passes the partner code instead.
                    if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                        priceCalculator.QueueStockMovement(itemCode, location, unit, quantity, conversion, itemInfo, true, ref builder);
                    } else if (Settings2.aiok == Settings2.ConfigMode.Alternate) {
                        priceCalculator.QueuePartnerStock(documentNo, code, partnerCode, location, itemCode, quantity, unit, false, ref builder);
                    }
                }
            } else if (GetBlockedMessage(ref builder, code) == string.Empty) {
                // Cleanup runs before this code's first update is queued. The deletes for target
                // lines missing from the source therefore come ahead of the updates for the
                // remaining lines in the batch.
                if (cleanedCodes.Add(code)) {
                    RemoveMissingLines(code, lines, ref builder);
                }
                keyFields = new System.Collections.Generic.Dictionary<string, string>();
                keyFields.Add(StringTable.GetString2(-1716729135), itemCode);
                keyFields.Add(StringTable.GetString2(-1716773040), code);
                keyFields.Add(StringTable.GetString2(-1716705036), lineNo.ToString());
                // Three operators for the three key fields. The first two share a non-empty value
                // and the last is empty, the same last-is-empty pattern seen in the AddCondition
                // calls.
                operators = new string[]{StringTable.GetString2(-1717147886), StringTable.GetString2(-1717147886), string.Empty};
                queryBuilder.SetTarget(tableName, keyFields, operators);
                queryBuilder.QueueRow(ref builder, line);
                // The posted quantity is taken by code and item. With 12 on the line and 9 posted,
                // 3 is queued; with 9 on the line and 12 posted, -3 is queued.
                postedQuantity = queryBuilder.PostedQuantityByCode(tableName, code, itemCode);
                difference = quantity - postedQuantity;
                currentInfo = queryBuilder.LocalItemKind(sourceSession, itemCode);
                if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                    priceCalculator.QueueStockMovement(itemCode, location, unit, difference, conversion, currentInfo, true, ref builder);
                } else if (Settings2.aiok == Settings2.ConfigMode.Alternate) {
                    priceCalculator.QueuePartnerStock(documentNo, code, partnerCode, location, itemCode, difference, unit, false, ref builder);
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Removes target lines of a code that no longer appear in the source. Each target row's
    /// document number is searched for in sourceLines. When FindRowIndex returns -1, the method
    /// queues a delete of that target line by document number and code, plus a stock movement of
    /// minus its quantity, so 4 units queue -4. The movement uses the location and type from the
    /// matching target row.
    /// </summary>
    public void RemoveMissingLines(string code, System.Data.DataTable sourceLines, ref QueryBuilder2 builder) {
        string documentNo;
        System.Data.DataTable existing = null;
        string itemCode, unit;
        string sql = StringTable.GetString2(-1717079432);
        builder.BeginStatement(QueryBuilder2.QueryMode.Select);
        builder.SetSql(sql);
        builder.AddValue(StringTable.GetString2(-1716773040), code);
        builder.Fill(ref existing);
        foreach (System.Data.DataRow row in existing.Rows) {
            documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
            // sourceLines is the whole source table from ApplyDetailLines, so a document number
            // present under any code counts as still present.
            if (BeepPlayer.FindRowIndex(sourceLines, StringTable.GetString2(-1716777419), documentNo) == -1) {
                System.Data.DataRow match = BeepPlayer.FindRow(existing, StringTable.GetString2(-1716777419), documentNo);
                BeepPlayer.ToDecimal(match[StringTable.GetString2(-1716760397)]);
                string matchLocation = BeepPlayer.ToText(match[StringTable.GetString2(-1716840845)]);
                string matchType = BeepPlayer.ToText(match[StringTable.GetString2(-1716755260)]);
                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
                // The factor comes from ConvertToBaseUnits for one unit of the target row's unit,
                // not from a column of the row.
                decimal conversion = priceCalculator.ConvertToBaseUnits(itemCode, unit, decimal.One, ref builder);
                builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711309));
                // The first condition carries a non-empty fourth argument and a second condition
                // follows, so the delete matches on both document number and code.
                builder.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), documentNo, StringTable.GetString2(-1716711917));
                builder.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), code, string.Empty);
                builder.AddToBatch();
                priceCalculator.QueueStockMovement(itemCode, matchLocation, unit, decimal.MinusOne * quantity, conversion, matchType, false, ref builder);
            }
        }
    }
    /// <summary>
    /// Runs one stored routine on the target through postgresAccess with the code and a start date.
    /// If execution throws, the error is appended to the returned text rather than thrown. The
    /// start date is the first day of Settings2.OpeningMonth in Settings2.StartYear, so month 4
    /// gives the first day of the fourth month.
    /// </summary>
    public string RunMonthlyProcedure(string code) {
        string result = StringTable.GetString2(-1717076572);
        // The DateTime constructor throws if OpeningMonth is outside 1 to 12 or StartYear outside
        // 1 to 9999, and that throw happens before the try block, so it reaches the caller.
        System.DateTime startDate = new System.DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        postgresAccess.SetTimeout(0);
        postgresAccess.Prepare(StringTable.GetString2(-1716928941));
        postgresAccess.AddParameter(StringTable.GetString2(-1716780076), code);
        postgresAccess.AddParameter(StringTable.GetString2(-1716755217), startDate);
        try {
            postgresAccess.Execute();
        } catch (System.Exception ex) {
            result = result + StringTable.GetString2(-1716929004) + ex.Message + StringTable.GetString2(-1716765719);
        }
        return result;
    }
    /// <summary>
    /// For every source record whose code is not blocked, posts its lines through PostRecordLines.
    /// It uses the record's own code, document number and date together with the location and type
    /// given by the caller. The returned text is fixed.
    /// </summary>
    public string PostAllRecords(ref QueryBuilder2 builder, string location, string type) {
        string code;
        string result = StringTable.GetString2(-1717076602);
        foreach (System.Data.DataRow row in sourceSession.QueryTable(StringTable.GetString2(-1717076630)).Rows) {
            string documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
            code = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            System.DateTime date = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
            // Same blocked test as ApplyHeaderRows, but here a blocked record is dropped without
            // any log entry.
            if (GetBlockedMessage(ref builder, code) == string.Empty) {
                PostRecordLines(code, documentNo, type, location, date, ref builder);
            }
        }
        return result;
    }
    /// <summary>
    /// Posts all source lines of one code. Earlier postings of kind Document for the code are
    /// removed first. For one particular type, each line is queued as a source line, plus a line
    /// entry when Settings2.CurrentMode is 0; any other type queues a stock cost. A failed Fill or
    /// a null table returns before the removal is queued.
    /// </summary>
    private void PostRecordLines(string code, string documentNo, string type, string location, System.DateTime date, ref QueryBuilder2 builder) {
        string itemCode, unit, lineDocument;
        decimal quantity, conversion;
        string lineType = string.Empty;
        System.Data.DataTable lines;
        int lineNo;
        decimal price;
        string lineLocation, lineKey, firstNote, secondNote, reference;
        string error = string.Empty;
        lines = null;
        sourceSession.Prepare(StringTable.GetString2(-1717076674));
        sourceSession.AddValue(StringTable.GetString2(-1716706921), code);
        if (sourceSession.Fill(out lines, out error) != 0) {
            return;
        }
        if (lines == null) {
            return;
        }
        // The removal is queued ahead of every new line for this code, so it comes first in batch
        // order.
        priceCalculator.RemovePosting(string.Empty, code, type, PriceCalculator2.PostingKind.Document, ref builder);
        lineNo = 1;
        foreach (System.Data.DataRow line in lines.Rows) {
            lineDocument = BeepPlayer.ToText(line[StringTable.GetString2(-1716732746)]);
            itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]);
            quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716709291)]);
            price = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716709309)]);
            unit = BeepPlayer.ToText(line[StringTable.GetString2(-1716709326)]);
            lineLocation = BeepPlayer.ToText(line[StringTable.GetString2(-1716708561)]);
            lineType = BeepPlayer.ToText(line[StringTable.GetString2(-1716755260)]);
            conversion = priceCalculator.ConvertToBaseUnits(itemCode, unit, decimal.One, ref builder);
            // lineNo starts at 1 and counts lines in query order, so the third line of document D
            // gets the key D, the separator and 3. The key is only used in the stock-cost branch.
            lineKey = lineDocument + StringTable.GetString2(-1716771655) + lineNo.ToString();
            if (type == StringTable.GetString2(-1717159732)) {
                firstNote = string.Empty;
                secondNote = string.Empty;
                reference = BeepPlayer.ToText(line[StringTable.GetString2(-1716553858)]);
                if ((int)Settings2.CurrentMode == 0) {
                    priceCalculator.QueueLineEntry(lineDocument, code, date, type, lineType, lineLocation, itemCode, quantity, unit, conversion, ref builder);
                }
                // QueueSourceLine gets the caller's location, while QueueLineEntry above gets the
                // line's own location.
                priceCalculator.QueueSourceLine(firstNote, secondNote, lineDocument, code, date, type, location, itemCode, quantity, unit, price, decimal.Zero, decimal.Zero, reference, conversion, ref builder);
            } else {
                priceCalculator.QueueStockCost(lineKey, code, date, type, location, itemCode, quantity, unit, price, decimal.Zero, decimal.Zero, conversion, ref builder);
            }
            lineNo++;
        }
    }
    /// <summary>
    /// For each source record, queues a simple audit record. Then, for each target header row, it
    /// queues a pair of audit entries: the header amount on the header's account and the same
    /// amount on the counter or partner account. In Standard and Alternate modes only the header
    /// query differs. In any other mode no lookup runs, and only the simple record is queued.
    /// </summary>
    public string PostJournalPairs(ref QueryBuilder2 builder) {
        string code;
        LookupBinder binder;
        string sql, partnerSql;
        decimal amount;
        System.DateTime date;
        int headerStatus, partnerStatus;
        string account, counterAccount, partnerCode, partnerAccount;
        System.Data.DataTable headers, partners;
        string result = StringTable.GetString2(-1717076933);
        sql = StringTable.GetString2(-1717076990);
        System.Data.DataTable records = sourceSession.QueryTable(sql);
        binder = new LookupBinder();
        partnerSql = string.Empty;
        foreach (System.Data.DataRow record in records.Rows) {
            code = BeepPlayer.ToText(record[StringTable.GetString2(-1716773040)]);
            counterAccount = BeepPlayer.ToText(record[StringTable.GetString2(-1716741342)]);
            partnerCode = BeepPlayer.ToText(record[StringTable.GetString2(-1716907271)]);
            string location = BeepPlayer.ToText(record[StringTable.GetString2(-1716840845)]);
            // partnerAccount and both statuses are reset for each record, so nothing carries over
            // from the previous one.
            partnerAccount = string.Empty;
            headerStatus = 0;
            partnerStatus = 0;
            // The simple audit record is queued for every record, before the lookups and
            // regardless of their outcome.
            binder.WriteSimpleAuditRecord(code, ref builder);
            headers = null;
            partners = null;
            if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                sql = StringTable.GetString2(-1717076078);
                partnerSql = StringTable.GetString2(-1717076333);
                builder.BeginStatement(QueryBuilder2.QueryMode.Select);
                builder.SetSql(sql);
                builder.AddValue(StringTable.GetString2(-1716773040), code);
                headerStatus = builder.Fill(ref headers);
                builder.BeginStatement(QueryBuilder2.QueryMode.Select);
                builder.SetSql(partnerSql);
                builder.AddValue(StringTable.GetString2(-1716907271), partnerCode);
                partnerStatus = builder.Fill(ref partners);
            } else if (Settings2.aiok == Settings2.ConfigMode.Alternate) {
                sql = StringTable.GetString2(-1717076413);
                partnerSql = StringTable.GetString2(-1717076333);
                builder.BeginStatement(QueryBuilder2.QueryMode.Select);
                builder.SetSql(sql);
                builder.AddValue(StringTable.GetString2(-1716773040), code);
                headerStatus = builder.Fill(ref headers);
                builder.BeginStatement(QueryBuilder2.QueryMode.Select);
                builder.SetSql(partnerSql);
                builder.AddValue(StringTable.GetString2(-1716907271), partnerCode);
                partnerStatus = builder.Fill(ref partners);
            }
            // Both variables take the same column of the last partner row, so when partner rows
            // exist the record's own counter account is replaced.
            if (partnerStatus == 0 && partners != null) {
                foreach (System.Data.DataRow partner in partners.Rows) {
                    partnerAccount = BeepPlayer.ToText(partner[StringTable.GetString2(-1716777794)]);
                    counterAccount = BeepPlayer.ToText(partner[StringTable.GetString2(-1716777794)]);
                }
            }
            if (headerStatus == 0 && headers != null) {
                foreach (System.Data.DataRow header in headers.Rows) {
                    account = BeepPlayer.ToText(header[StringTable.GetString2(-1716741342)]);
                    amount = BeepPlayer.ToDecimal(header[StringTable.GetString2(-1716713094)]);
                    date = BeepPlayer.ToDateTime(header[StringTable.GetString2(-1716777468)]);
                    // When Settings2.LinkAccounts is set, the header's account is replaced by the
                    // description found for the record's location.
                    if (Settings2.LinkAccounts) {
                        account = binder.QueryDescriptionByCode(location);
                    }
                    if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                        // The two entries are numbered 1 and 2 for every header row, so a record
                        // with two header rows writes two pairs with the same numbers. The first
                        // passes the amount then zero, the second zero then the amount: 250 gives
                        // 250 and 0, then 0 and 250.
                        binder.WriteAuditRecord(1, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), StringTable.GetString2(-1716780676), account, StringTable.GetString2(-1716767675), amount, decimal.Zero, Settings2.ActiveScope, Settings2.BaseCurrency, decimal.One, LookupBinder.TextKeyThree, string.Empty, ref builder);
                        binder.WriteAuditRecord(2, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), StringTable.GetString2(-1716780676), counterAccount, StringTable.GetString2(-1716767723), decimal.Zero, amount, Settings2.ActiveScope, Settings2.BaseCurrency, decimal.One, LookupBinder.TextKeyThree, string.Empty, ref builder);
                    } else if (Settings2.aiok == Settings2.ConfigMode.Alternate) {
                        binder.WriteAuditRecord(1, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), StringTable.GetString2(-1716780676), account, StringTable.GetString2(-1716767675), amount, decimal.Zero, Settings2.ActiveScope, Settings2.BaseCurrency, decimal.One, LookupBinder.TextKeyThree, string.Empty, ref builder);
                        binder.WriteAuditRecord(2, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), StringTable.GetString2(-1716780676), partnerAccount, StringTable.GetString2(-1716767723), decimal.Zero, amount, Settings2.ActiveScope, Settings2.BaseCurrency, decimal.One, LookupBinder.TextKeyThree, string.Empty, ref builder);
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Posts sales-type records; the source query selects records whose type is one of three
    /// aliases. For each record it first queues stock entries for the record's target lines
    /// according to config mode. It then builds the journal: a simple audit record, account lines,
    /// one PostTransactionEntries call over the record's account and amount columns, and fee lines.
    /// The record type decides which account-line helper, sides and extra lines are used.
    /// </summary>
    public string PostSalesJournals(ref QueryBuilder2 builder, string defaultLabel, ref int counter) {
        int lineNo;
        string code;
        LookupBinder binder;
        string reference;
        System.DateTime date;
        string location, note, currencyCode;
        decimal currencyRate;
        string lineType;
        decimal conversion;
        string account6, account12, itemCode, unit, recordType, account10;
        decimal extraAmount;
        string account13, paymentAccount;
        decimal amount5, amount10, fee1, fee2, fee3, fee4;
        string lineDocument, lineLocation;
        decimal quantity;
        string sql, extraType;
        decimal amount3, amount9;
        string lineReference, firstNote;
        System.Data.DataTable existing;
        string account2, account3, account4, account5, account7, account14, account15;
        decimal amount1, amount2, amount4, amount6;
        System.DateTime lineDate;
        string linkedDocument;
        decimal debitA, debitB, creditB;
        // The three alias entries are joined with one separator and spliced between the two halves
        // of the source SQL.
        string typeList = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999));
        string result = StringTable.GetString2(-1717077721);
        sql = StringTable.GetString2(-1717077792) + typeList + StringTable.GetString2(-1717077830);
        foreach (System.Data.DataRow record in sourceSession.QueryTable(sql).Rows) {
            code = BeepPlayer.ToText(record[StringTable.GetString2(-1716773040)]);
            recordType = BeepPlayer.ToText(record[StringTable.GetString2(-1716755260)]);
            sql = StringTable.GetString2(-1717077885);
            existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716773040), code);
            string defaultAccount, account1, account8, account9, account11;
            decimal excess, amount7, amount8, amount11, amount12;
            // Stock entries are queued only when the target select succeeds with a table. A failed
            // select skips them, but the journal below is still written.
            if (builder.Fill(ref existing) == 0 && existing != null) {
                foreach (System.Data.DataRow line in existing.Rows) {
                    lineDocument = BeepPlayer.ToText(line[StringTable.GetString2(-1716732746)]);
                    lineDate = BeepPlayer.ToDateTime(line[StringTable.GetString2(-1716777468)]);
                    lineType = BeepPlayer.ToText(line[StringTable.GetString2(-1716755260)]);
                    lineLocation = BeepPlayer.ToText(line[StringTable.GetString2(-1716708561)]);
                    itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]);
                    quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]);
                    unit = BeepPlayer.ToText(line[StringTable.GetString2(-1716729196)]);
                    lineReference = BeepPlayer.ToText(line[StringTable.GetString2(-1717077290)]);
                    linkedDocument = BeepPlayer.ToText(line[StringTable.GetString2(-1717131932)]);
                    // Net price is the price minus what ApplyRate returns for that price, the line
                    // rate and the line's text column: 100 with ApplyRate giving 15 leaves 85.
                    // Only the Alternate partner branch uses it.
                    decimal netPrice = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]) - priceCalculator.ApplyRate(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716606390)]));
                    decimal discount = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716553792)]);
                    decimal tax = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717077305)]);
                    conversion = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);
                    // Same fallback chain as in PostTypedLines: the line factor, then
                    // ConvertToBaseUnits for one unit, then 1.
                    if (conversion <= decimal.Zero) {
                        conversion = priceCalculator.ConvertToBaseUnits(itemCode, unit, decimal.One, ref builder);
                        if (conversion <= decimal.Zero) {
                            conversion = decimal.One;
                        }
                    }
                    if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                        // Lines of one particular type take the linked path, which queues a linked
                        // line and then stock against the linked document. Every other type goes
                        // to QueueLineStock with the line's own document.
                        if (lineType.Equals(StringTable.GetString2(-1717118469)) || lineType.Equals(StringTable.GetString2(-1717118469))) {
                            priceCalculator.QueueLinkedLine(lineDocument, code, linkedDocument, lineType, lineReference, lineLocation, itemCode, quantity, unit, conversion, ref builder);
                            priceCalculator.QueueLineStock(linkedDocument, string.Empty, itemCode, quantity, unit, conversion, ref builder);
                        } else {
                            priceCalculator.QueueLineStock(lineDocument, code, lineDate, lineType, lineReference, lineLocation, itemCode, quantity, unit, conversion, ref builder);
                        }
                    } else if (Settings2.aiok == Settings2.ConfigMode.Alternate) {
                        if (lineType.Equals(StringTable.GetString2(-1717118469)) || lineType.Equals(StringTable.GetString2(-1717118469))) {
                            string partner = BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]);
                            priceCalculator.QueuePartnerLine(lineDocument, code, partner, lineDate, lineType, lineLocation, BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), netPrice, discount, tax, ref builder);
                        } else {
                            priceCalculator.QueueUnitQuantity(lineDocument, code, lineLocation, lineReference, itemCode, quantity, unit, ref builder);
                        }
                    }
                }
            }
            binder = new LookupBinder();
            binder.WriteSimpleAuditRecord(code, ref builder);
            // defaultAccount comes from a fixed alias lookup. Only the second journal branch uses
            // it, as the opposite entry for amount3.
            defaultAccount = binder.LookupNameAlias(StringTable.GetString2(-1716754068));
            // lineNo restarts at 0 for each record. Every account line, transaction entry and fee
            // line of this record takes the next number through the shared ref.
            lineNo = 0;
            reference = BeepPlayer.ToText(record[StringTable.GetString2(-1716778506)]);
            date = BeepPlayer.ToDateTime(record[StringTable.GetString2(-1716777468)]);
            location = BeepPlayer.ToText(record[StringTable.GetString2(-1716708561)]);
            currencyCode = BeepPlayer.ToText(record[StringTable.GetString2(-1716553848)]);
            currencyRate = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716553826)]);
            account1 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077321)]);
            account2 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077341)]);
            account3 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077357)]);
            account4 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077361)]);
            account5 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077381)]);
            account6 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077400)]);
            account7 = BeepPlayer.ToText(record[StringTable.GetString2(-1716722494)]);
            account8 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077416)]);
            account9 = BeepPlayer.ToText(record[StringTable.GetString2(-1716608412)]);
            account10 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077432)]);
            account11 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077466)]);
            account12 = string.Empty;
            try {
                // A failed read leaves account12 empty. An empty value, read or not, is replaced
                // by a fixed alias lookup, while a non-empty value is read again.
                account12 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077483)]);
            } catch (System.Exception) {
            }
            if (!account12.Equals(string.Empty)) {
                account12 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077483)]);
            } else {
                account12 = binder.LookupNameAlias(StringTable.GetString2(-1716751184));
            }
            extraAmount = default(decimal);
            try {
                // extraAmount, extraType and amount12 fall back to zero or empty when their
                // columns cannot be read. Records from a source without those columns therefore
                // post no extra lines.
                extraAmount = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716903942)]);
            } catch (System.Exception) {
            }
            extraType = string.Empty;
            try {
                extraType = BeepPlayer.ToText(record[StringTable.GetString2(-1716903977)]);
            } catch (System.Exception) {
            }
            account13 = string.Empty;
            try {
                // Unlike account12, account13 falls back to its alias only when the read throws. A
                // successful read of an empty value stays empty.
                account13 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077493)]);
            } catch (System.Exception) {
                account13 = binder.LookupNameAlias(StringTable.GetString2(-1716751880));
            }
            account14 = BeepPlayer.ToText(record[StringTable.GetString2(-1717090822)]);
            account15 = BeepPlayer.ToText(record[StringTable.GetString2(-1717090838)]);
            // When the flag column holds a value, paymentAccount becomes the text true or false in
            // lower case; otherwise it takes the text of the other column. Both branches assign
            // it, so the starting value never survives.
            paymentAccount = StringTable.GetString2(-1716766411);
            if (BeepPlayer.ToNullableBool(record[StringTable.GetString2(-1717090874)]).HasValue) {
                paymentAccount = BeepPlayer.ToBool(record[StringTable.GetString2(-1717090874)]).ToString().ToLower();
            } else {
                paymentAccount = BeepPlayer.ToText(record[StringTable.GetString2(-1717090896)]);
            }
            amount1 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717143864)]);
            amount2 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716553826)]);
            amount3 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904770)]);
            amount4 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904767)]);
            amount5 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717090903)]);
            excess = default(decimal);
            amount6 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717011160)]);
            amount7 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904855)]);
            amount8 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904888)]);
            amount9 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904935)]);
            amount10 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716916345)]);
            amount11 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904919)]);
            fee1 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717090918)]);
            fee2 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717090932)]);
            fee3 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717090946)]);
            fee4 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717090976)]);
            amount12 = default(decimal);
            try {
                amount12 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904786)]);
            } catch (System.Exception) {
            }
            string secondNote;
            decimal creditA;
            // Records of two types take this branch. The AddAccountLinesAlt sides mirror those of
            // the other branch, and no extra-amount lines are written.
            if (recordType.Equals(StringTable.GetString2(-1717118469)) || recordType.Equals(StringTable.GetString2(-1716777999))) {
                AddAccountLinesAlt(ref builder, code, reference, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
                AddAccountLinesAlt(ref builder, code, reference, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767723), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
                AddAccountLinesAlt(ref builder, code, reference, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767675), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
                // The first slot of the transaction entries is empty here, where the other branch
                // puts account1 and amount1.
                binder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref lineNo, account2, amount2, StringTable.GetString2(-1716767675), 0, account3, amount3, StringTable.GetString2(-1716767675), 0, paymentAccount, account4, StringTable.GetString2(-1716767723), 0, account5, amount4, StringTable.GetString2(-1716767723), 0, account6, amount5, StringTable.GetString2(-1716767723), 0, account7, amount6, StringTable.GetString2(-1716767723), 0, account10, amount9, StringTable.GetString2(-1716767723), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, recordType, ref builder);
                lineNo++;
                // The four fees are summed and posted once on each side, to account14 and
                // account15, so fees of 2, 3, 0 and 5 give 10 on each. Their sides are swapped
                // relative to the other branch.
                binder.DistributeAmount(account14, fee1 + fee2 + fee3 + fee4, StringTable.GetString2(-1716767723), lineNo, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref builder);
                lineNo++;
                binder.DistributeAmount(account15, fee1 + fee2 + fee3 + fee4, StringTable.GetString2(-1716767675), lineNo, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref builder);
            } else {
                // amount10 is reduced by amount1 and amount9 before the comparison. 1000 less 200
                // and 100 leaves 700, so an amount5 of 750 gives an excess of 50, and account6
                // receives 700 in the transaction entries.
                amount10 = amount10 - amount1 - amount9;
                if (amount5 > amount10) {
                    excess = amount5 - amount10;
                }
                AddAccountLines(ref builder, code, reference, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
                AddAccountLines(ref builder, code, reference, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767675), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
                AddAccountLines(ref builder, code, reference, StringTable.GetString2(-1716988399), StringTable.GetString2(-1716767723), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
                AddAccountLines(ref builder, code, reference, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767723), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
                // One call posts up to twelve account and amount pairs with their sides, starting
                // at the current lineNo and advancing it through ref. defaultAccount takes amount3
                // on the side opposite to account3.
                binder.PostTransactionEntries(account1, amount1, StringTable.GetString2(-1716767675), ref lineNo, account2, amount2, StringTable.GetString2(-1716767723), 0, account3, amount3, StringTable.GetString2(-1716767675), 0, paymentAccount, account4, StringTable.GetString2(-1716767723), 0, account5, amount4, StringTable.GetString2(-1716767675), 0, account6, amount5 - excess, StringTable.GetString2(-1716767675), 0, account7, amount6, StringTable.GetString2(-1716767675), 0, account8, amount7, StringTable.GetString2(-1716767675), 0, account9, amount8, StringTable.GetString2(-1716767675), 0, account10, amount9, StringTable.GetString2(-1716767675), 0, defaultAccount, amount3, StringTable.GetString2(-1716767723), 0, null, decimal.Zero, null, 0, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, recordType, ref builder);
                // The two labels are fetched once per record. They serve only as notes on the
                // extra-amount lines when QueryFlagByCode flags the target account.
                firstNote = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778669));
                secondNote = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716742889));
                note = string.Empty;
                lineNo++;
                binder.DistributeAmount(account11, amount11, StringTable.GetString2(-1716767675), lineNo, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref builder);
                lineNo++;
                binder.DistributeAmount(account12, amount12, StringTable.GetString2(-1716767723), lineNo, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref builder);
                lineNo++;
                binder.DistributeAmount(account14, fee1 + fee2 + fee3 + fee4, StringTable.GetString2(-1716767675), lineNo, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref builder);
                lineNo++;
                binder.DistributeAmount(account15, fee1 + fee2 + fee3 + fee4, StringTable.GetString2(-1716767723), lineNo, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref builder);
                // Extra lines are written only for a positive extraAmount with one of two
                // extraType values; any other type writes nothing extra. The second case pairs
                // account6 with account13 instead of account10 and takes its note from the second
                // label.
                if (extraAmount > decimal.Zero) {
                    if (extraType.Equals(StringTable.GetString2(-1716777903))) {
                        // In this branch the account6 line is debited with the extra amount and
                        // the account10 line is credited with it, so the two lines balance.
                        debitA = default(decimal);
                        creditA = default(decimal);
                        debitA = extraAmount;
                        lineNo++;
                        note = string.Empty;
                        if (binder.QueryFlagByCode(account6)) {
                            note = firstNote;
                        }
                        binder.WriteAuditRecord(lineNo, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, account6, StringTable.GetString2(-1716767675), debitA, creditA, location, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, note, ref builder);
                        debitA = default(decimal);
                        creditA = extraAmount;
                        lineNo++;
                        note = string.Empty;
                        if (binder.QueryFlagByCode(account10)) {
                            note = firstNote;
                        }
                        binder.WriteAuditRecord(lineNo, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, account10, StringTable.GetString2(-1716767723), debitA, creditA, location, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, note, ref builder);
                    } else if (extraType.Equals(StringTable.GetString2(-1716766739))) {
                        debitB = default(decimal);
                        creditB = default(decimal);
                        debitB = extraAmount;
                        creditB = default(decimal);
                        lineNo++;
                        note = string.Empty;
                        if (binder.QueryFlagByCode(account6)) {
                            note = firstNote;
                        }
                        binder.WriteAuditRecord(lineNo, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, account6, StringTable.GetString2(-1716767675), debitB, creditB, location, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, note, ref builder);
                        debitB = default(decimal);
                        creditB = extraAmount;
                        lineNo++;
                        note = string.Empty;
                        if (binder.QueryFlagByCode(account13)) {
                            note = secondNote;
                        }
                        binder.WriteAuditRecord(lineNo, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, account13, StringTable.GetString2(-1716767723), debitB, creditB, location, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.DefaultReportOptions, note, ref builder);
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Posts payment records of one alias type. Every record gets a simple audit record. A record
    /// with a positive amount also gets one transaction-entry call, with lineNo restarting at 0,
    /// which places the amount on account and on thirdAccount on opposite sides. Unlike the other
    /// journal methods, the currency and rate come from the record rather than the base currency
    /// and 1.
    /// </summary>
    public string PostPaymentJournals(ref QueryBuilder2 builder, string defaultLabel, ref int counter) {
        LookupBinder binder;
        decimal amount;
        string paymentAccount, code;
        string typeList = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778613));
        string result = StringTable.GetString2(-1717090990);
        string sql = StringTable.GetString2(-1717091041) + typeList + StringTable.GetString2(-1717091117);
        foreach (System.Data.DataRow record in sourceSession.QueryTable(sql).Rows) {
            code = BeepPlayer.ToText(record[StringTable.GetString2(-1716773040)]);
            string type = BeepPlayer.ToText(record[StringTable.GetString2(-1716755260)]);
            binder = new LookupBinder();
            binder.WriteSimpleAuditRecord(code, ref builder);
            System.DateTime date = BeepPlayer.ToDateTime(record[StringTable.GetString2(-1716777468)]);
            amount = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717143864)]);
            string account = BeepPlayer.ToText(record[StringTable.GetString2(-1717077321)]);
            // defaultAccount and secondAccount come from fixed alias lookups, and defaultAccount
            // is posted with a zero amount.
            string defaultAccount = binder.LookupNameAlias(StringTable.GetString2(-1716750914));
            paymentAccount = StringTable.GetString2(-1716766411);
            if (BeepPlayer.ToNullableBool(record[StringTable.GetString2(-1717090874)]).HasValue) {
                paymentAccount = BeepPlayer.ToBool(record[StringTable.GetString2(-1717090874)]).ToString().ToLower();
            } else {
                paymentAccount = BeepPlayer.ToText(record[StringTable.GetString2(-1717090896)]);
            }
            string secondAccount = binder.LookupNameAlias(StringTable.GetString2(-1716750783));
            string thirdAccount = BeepPlayer.ToText(record[StringTable.GetString2(-1717091143)]);
            string reference = BeepPlayer.ToText(record[StringTable.GetString2(-1716778506)]);
            string location = BeepPlayer.ToText(record[StringTable.GetString2(-1716708561)]);
            string currency = BeepPlayer.ToText(record[StringTable.GetString2(-1716777607)]);
            // The rate column is read as a decimal for posting, so a fractional rate is kept.
            decimal rateValue = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716778545)]);
            // A record with a zero or negative amount gets only the simple audit record.
            if (amount > decimal.Zero) {
                int lineNo = 0;
                binder.PostTransactionEntries(account, amount, StringTable.GetString2(-1716767723), ref lineNo, string.Empty, decimal.Zero, string.Empty, 0, defaultAccount, decimal.Zero, StringTable.GetString2(-1716767723), 0, paymentAccount, secondAccount, StringTable.GetString2(-1716767675), 0, string.Empty, decimal.Zero, string.Empty, 0, thirdAccount, amount, StringTable.GetString2(-1716767675), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, currency, (decimal)rateValue, LookupBinder.DefaultReportOptions, type, ref builder);
            }
        }
        return result;
    }
    /// <summary>
    /// Posts purchase records of two alias types. It queues stock entries for each target line by
    /// config mode, then a simple audit record, four account-line groups and one transaction-entry
    /// call. There are no fee or extra-amount lines. The line conversion factor is passed as read,
    /// without the fallback used for sales.
    /// </summary>
    public string PostPurchaseJournals(ref QueryBuilder2 builder, string defaultLabel, ref int counter) {
        string code, reference;
        System.DateTime date;
        string location, currencyCode;
        decimal currencyRate;
        string sql, paymentAccount;
        decimal amount5;
        System.Data.DataTable existing;
        decimal amount1, amount9, amount10;
        string lineDocument, lineLocation, itemCode;
        decimal quantity;
        string unit, lineReference;
        string typeList = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
        string result = StringTable.GetString2(-1717091159);
        sql = StringTable.GetString2(-1717077792) + typeList + StringTable.GetString2(-1716766662);
        foreach (System.Data.DataRow record in sourceSession.QueryTable(sql).Rows) {
            code = BeepPlayer.ToText(record[StringTable.GetString2(-1716773040)]);
            string recordType = BeepPlayer.ToText(record[StringTable.GetString2(-1716755260)]);
            sql = StringTable.GetString2(-1717091231);
            existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716773040), code);
            string account1, account2, account3, account4, account5, account6, account7, account8, account9, account10;
            decimal amount2, amount3, amount4, excess, amount6, amount7, amount8;
            // Same lookup shape as in PostSalesJournals: a failed or null select skips the stock
            // entries, but the journal still follows.
            if (builder.Fill(ref existing) == 0 && existing != null) {
                foreach (System.Data.DataRow line in existing.Rows) {
                    lineDocument = BeepPlayer.ToText(line[StringTable.GetString2(-1716732746)]);
                    System.DateTime lineDate = BeepPlayer.ToDateTime(line[StringTable.GetString2(-1716777468)]);
                    string lineType = BeepPlayer.ToText(line[StringTable.GetString2(-1716755260)]);
                    lineLocation = BeepPlayer.ToText(line[StringTable.GetString2(-1716708561)]);
                    itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]);
                    quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]);
                    unit = BeepPlayer.ToText(line[StringTable.GetString2(-1716729196)]);
                    lineReference = BeepPlayer.ToText(line[StringTable.GetString2(-1717077290)]);
                    decimal conversion = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);
                    if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                        priceCalculator.QueueLineStock(lineDocument, code, lineDate, lineType, lineReference, lineLocation, itemCode, quantity, unit, conversion, ref builder);
                    } else if (Settings2.aiok == Settings2.ConfigMode.Alternate) {
                        priceCalculator.QueueUnitQuantity(lineDocument, code, lineLocation, lineReference, itemCode, quantity, unit, ref builder);
                    }
                }
            }
            LookupBinder binder = new LookupBinder();
            binder.WriteSimpleAuditRecord(code, ref builder);
            int lineNo = 0;
            reference = BeepPlayer.ToText(record[StringTable.GetString2(-1716778506)]);
            date = BeepPlayer.ToDateTime(record[StringTable.GetString2(-1716777468)]);
            location = BeepPlayer.ToText(record[StringTable.GetString2(-1716708561)]);
            currencyCode = BeepPlayer.ToText(record[StringTable.GetString2(-1716553848)]);
            currencyRate = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716553826)]);
            account1 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077321)]);
            account2 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077341)]);
            account3 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077357)]);
            account4 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077361)]);
            account5 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077381)]);
            account6 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077400)]);
            account7 = BeepPlayer.ToText(record[StringTable.GetString2(-1716722494)]);
            account8 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077416)]);
            account9 = BeepPlayer.ToText(record[StringTable.GetString2(-1716608412)]);
            account10 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077432)]);
            paymentAccount = StringTable.GetString2(-1716766411);
            if (BeepPlayer.ToNullableBool(record[StringTable.GetString2(-1717090874)]).HasValue) {
                paymentAccount = BeepPlayer.ToBool(record[StringTable.GetString2(-1717090874)]).ToString().ToLower();
            } else {
                paymentAccount = BeepPlayer.ToText(record[StringTable.GetString2(-1717090896)]);
            }
            amount1 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717143864)]);
            amount2 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716553826)]);
            amount3 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904770)]);
            amount4 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904767)]);
            amount5 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717090903)]);
            excess = default(decimal);
            amount6 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717011160)]);
            amount7 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904855)]);
            amount8 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904888)]);
            amount9 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904935)]);
            amount10 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716916345)]);
            // As in the sales path, the test and the subtraction both use the reduced amount10.
            // For example, with amount5 = 400, amount10 = 500, amount1 = 100 and amount9 = 50,
            // the excess is 400 - 350 = 50, so the account6 line carries 350.
            if (amount5 > amount10 - amount1 - amount9) {
                excess = amount5 - (amount10 - amount1 - amount9);
            }
            AddAccountLines(ref builder, code, reference, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
            AddAccountLines(ref builder, code, reference, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767675), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
            AddAccountLines(ref builder, code, reference, StringTable.GetString2(-1716988399), StringTable.GetString2(-1716767723), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
            AddAccountLines(ref builder, code, reference, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767723), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
            // Compared with the sales call, account3 and the payment account take opposite sides,
            // and there is no defaultAccount entry.
            binder.PostTransactionEntries(account1, amount1, StringTable.GetString2(-1716767675), ref lineNo, account2, amount2, StringTable.GetString2(-1716767723), 0, account3, amount3, StringTable.GetString2(-1716767723), 0, paymentAccount, account4, StringTable.GetString2(-1716767675), 0, account5, amount4, StringTable.GetString2(-1716767675), 0, account6, amount5 - excess, StringTable.GetString2(-1716767675), 0, account7, amount6, StringTable.GetString2(-1716767675), 0, account8, amount7, StringTable.GetString2(-1716767675), 0, account9, amount8, StringTable.GetString2(-1716767675), 0, account10, amount9, StringTable.GetString2(-1716767675), 0, string.Empty, decimal.Zero, string.Empty, 0, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, recordType, ref builder);
        }
        return result;
    }
    /// <summary>
    /// Posts stock adjustments. For each source header, it reads the target lines for its code and
    /// document. A positive quantity queues a stock cost and journal lines on one side; a negative
    /// quantity queues stock of the absolute quantity and journal lines on the other side. lineNo
    /// restarts at 0 for every line.
    /// </summary>
    public string PostAdjustmentJournals(ref QueryBuilder2 builder, string defaultLabel, ref int counter) {
        LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716991272));
        string documentNo;
        decimal quantity;
        System.DateTime date;
        string itemCode, kind, lineCode, location, unit, description, direction, sql, code;
        decimal conversion, cost;
        string postDocument;
        System.Data.DataTable lines;
        string type, account, note;
        decimal zeroDiscount, zeroTax;
        string negativeDocument;
        string result = StringTable.GetString2(-1717090481);
        sql = StringTable.GetString2(-1717090559);
        foreach (System.Data.DataRow header in sourceSession.QueryTable(sql).Rows) {
            code = BeepPlayer.ToText(header[StringTable.GetString2(-1717223206)]);
            documentNo = BeepPlayer.ToText(header[StringTable.GetString2(-1716732746)]);
            kind = StringTable.GetString2(-1716991272);
            sql = StringTable.GetString2(-1717090594);
            lines = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716773040), code);
            builder.AddValue(StringTable.GetString2(-1716732746), documentNo);
            // Lines come from the target, selected by both code and document number. A failed
            // select skips the header entirely.
            if (builder.Fill(ref lines) == 0 && lines != null) {
                foreach (System.Data.DataRow line in lines.Rows) {
                    decimal oldQuantity, newQuantity, price;
                    int lineNo = 0;
                    date = BeepPlayer.ToDateTime(line[StringTable.GetString2(-1716777468)]);
                    type = BeepPlayer.ToText(line[StringTable.GetString2(-1716755260)]);
                    lineCode = BeepPlayer.ToText(line[StringTable.GetString2(-1717223206)]);
                    account = BeepPlayer.ToText(line[StringTable.GetString2(-1716777794)]);
                    location = BeepPlayer.ToText(line[StringTable.GetString2(-1716708561)]);
                    itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]);
                    unit = BeepPlayer.ToText(line[StringTable.GetString2(-1716729196)]);
                    BeepPlayer.ToText(line[StringTable.GetString2(-1716732746)]);
                    quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716988109)]);
                    oldQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716988094)]);
                    newQuantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716988077)]);
                    price = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729315)]);
                    BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716713094)]);
                    note = BeepPlayer.ToText(line[StringTable.GetString2(-1717090771)]);
                    conversion = decimal.One;
                    // The description is a fixed prefix, the item code, a separator and the line
                    // code. A further separator and the note are appended only when the note is
                    // not empty.
                    description = StringTable.GetString2(-1716988141) + itemCode + StringTable.GetString2(-1716988156) + lineCode;
                    if (!note.Equals(string.Empty)) {
                        description = description + StringTable.GetString2(-1716777226) + note;
                    }
                    direction = string.Empty;
                    // direction stays empty when the old and new quantities are equal; otherwise
                    // the sign of quantity picks one of two values. AddAdjustmentLines treats an
                    // empty direction like the second value.
                    if (oldQuantity != newQuantity) {
                        if (quantity > decimal.Zero) {
                            direction = StringTable.GetString2(-1716736956);
                        } else if (quantity < decimal.Zero) {
                            direction = StringTable.GetString2(-1716736228);
                        }
                    }
                    // A zero quantity matches neither branch, so that line queues no stock and no
                    // journal lines.
                    if (quantity > decimal.Zero) {
                        cost = price;
                        zeroDiscount = default(decimal);
                        zeroTax = default(decimal);
                        postDocument = documentNo;
                        if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                            // In Standard mode the document is checked against another table. With
                            // no row there, earlier adjustment postings are removed and a fresh
                            // stock cost is queued; with one or more rows, QueuePostedCost is used
                            // instead.
                            if (queryBuilder.CountRows(StringTable.GetString2(-1716553858), documentNo, StringTable.GetString2(-1717172800)) == 0) {
                                priceCalculator.RemovePosting(documentNo, code, kind, PriceCalculator2.PostingKind.Adjustment, ref builder);
                                priceCalculator.QueueStockCost(postDocument, lineCode, date, kind, location, itemCode, quantity, unit, cost, zeroDiscount, zeroTax, conversion, ref builder);
                            } else {
                                priceCalculator.QueuePostedCost(postDocument, code, date, kind, location, itemCode, quantity, unit, cost, zeroDiscount, zeroTax, conversion, ref builder);
                            }
                        } else if (Settings2.aiok == Settings2.ConfigMode.Alternate) {
                            // Alternate mode uses the QueueStockCost overload that takes no
                            // conversion factor.
                            priceCalculator.QueueStockCost(postDocument, lineCode, date, kind, location, itemCode, quantity, unit, cost, zeroDiscount, zeroTax, ref builder);
                        }
                        // A new binder is created for each posted line, and its simple audit
                        // record is keyed by document number. A document with several posted lines
                        // therefore queues that record once per line.
                        LookupBinder binder = new LookupBinder();
                        binder.WriteSimpleAuditRecord(documentNo, ref builder);
                        AddAdjustmentLines(ref builder, documentNo, description, account, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), direction, date, ref lineNo);
                    } else if (quantity < decimal.Zero) {
                        negativeDocument = documentNo;
                        if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                            // A quantity of -3 is queued as 3, and the journal lines below use the
                            // opposite side from the positive branch.
                            priceCalculator.QueueLineStock(negativeDocument, lineCode, date, kind, type, location, itemCode, System.Math.Abs(quantity), unit, conversion, ref builder);
                        } else if (Settings2.aiok == Settings2.ConfigMode.Alternate) {
                            priceCalculator.QueueUnitQuantity(negativeDocument, lineCode, location, type, itemCode, System.Math.Abs(quantity), unit, ref builder);
                        }
                        LookupBinder negativeBinder = new LookupBinder();
                        negativeBinder.WriteSimpleAuditRecord(documentNo, ref builder);
                        AddAdjustmentLines(ref builder, documentNo, description, account, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), direction, date, ref lineNo);
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Posts return records of one alias type. It queues linked lines and stock for each target
    /// line by config mode, then the simple audit record, three AddAccountLinesAlt groups, and one
    /// transaction-entry call whose first slot is empty. Several record columns are read and
    /// discarded, but they must still exist in the source result.
    /// </summary>
    public string PostReturnJournals(ref QueryBuilder2 builder, string defaultLabel, ref int counter) {
        string code, reference;
        System.DateTime date;
        string location, sql, currencyCode;
        decimal currencyRate;
        string paymentAccount;
        System.Data.DataTable existing;
        string lineDocument, linkedDocument, lineType, lineLocation, itemCode;
        decimal quantity;
        string unit;
        decimal conversion;
        string typeList = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999));
        string result = StringTable.GetString2(-1717090790);
        sql = StringTable.GetString2(-1717077792) + typeList + StringTable.GetString2(-1716766662);
        foreach (System.Data.DataRow record in sourceSession.QueryTable(sql).Rows) {
            code = BeepPlayer.ToText(record[StringTable.GetString2(-1716773040)]);
            string recordType = BeepPlayer.ToText(record[StringTable.GetString2(-1716755260)]);
            sql = StringTable.GetString2(-1717091887);
            existing = null;
            builder.BeginStatement(QueryBuilder2.QueryMode.Select);
            builder.SetSql(sql);
            builder.AddValue(StringTable.GetString2(-1716773040), code);
            string account2, account3, account4, account5, account6, account7, account10;
            decimal amount2, amount3, amount4, amount5, amount6, amount9;
            // As in the other journal methods, a failed or null select skips only the per-line
            // entries; the journal for the record is still built.
            if (builder.Fill(ref existing) == 0 && existing != null) {
                foreach (System.Data.DataRow line in existing.Rows) {
                    lineDocument = BeepPlayer.ToText(line[StringTable.GetString2(-1716732746)]);
                    linkedDocument = BeepPlayer.ToText(line[StringTable.GetString2(-1717131932)]);
                    System.DateTime lineDate = BeepPlayer.ToDateTime(line[StringTable.GetString2(-1716777468)]);
                    lineType = BeepPlayer.ToText(line[StringTable.GetString2(-1716755260)]);
                    lineLocation = BeepPlayer.ToText(line[StringTable.GetString2(-1716708561)]);
                    itemCode = BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]);
                    quantity = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716778572)]);
                    unit = BeepPlayer.ToText(line[StringTable.GetString2(-1716729196)]);
                    string lineReference = BeepPlayer.ToText(line[StringTable.GetString2(-1717077290)]);
                    // ApplyRate gets null as its text argument here, where PostSalesJournals
                    // passes the line's text column.
                    decimal netPrice = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]) - priceCalculator.ApplyRate(BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716729579)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716697616)]), null);
                    decimal discount = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716553792)]);
                    decimal tax = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717077305)]);
                    conversion = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1717022916)]);
                    if (Settings2.aiok == Settings2.ConfigMode.Standard) {
                        priceCalculator.QueueLinkedLine(lineDocument, code, linkedDocument, lineType, lineReference, lineLocation, itemCode, quantity, unit, conversion, ref builder);
                        priceCalculator.QueueLineStock(linkedDocument, string.Empty, itemCode, quantity, unit, conversion, ref builder);
                    } else if (Settings2.aiok == Settings2.ConfigMode.Alternate) {
                        string partner = BeepPlayer.ToText(line[StringTable.GetString2(-1717126374)]);
                        priceCalculator.QueuePartnerLine(lineDocument, code, partner, lineDate, lineType, lineLocation, BeepPlayer.ToText(line[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716760397)]), BeepPlayer.ToText(line[StringTable.GetString2(-1716729448)]), netPrice, discount, tax, ref builder);
                    }
                }
            }
            LookupBinder binder = new LookupBinder();
            binder.WriteSimpleAuditRecord(code, ref builder);
            int lineNo = 0;
            reference = BeepPlayer.ToText(record[StringTable.GetString2(-1716778506)]);
            date = BeepPlayer.ToDateTime(record[StringTable.GetString2(-1716777468)]);
            location = BeepPlayer.ToText(record[StringTable.GetString2(-1716708561)]);
            currencyCode = BeepPlayer.ToText(record[StringTable.GetString2(-1716553848)]);
            currencyRate = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716553826)]);
            BeepPlayer.ToText(record[StringTable.GetString2(-1717077321)]);
            account2 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077341)]);
            account3 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077357)]);
            account4 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077361)]);
            account5 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077381)]);
            account6 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077400)]);
            account7 = BeepPlayer.ToText(record[StringTable.GetString2(-1716722494)]);
            BeepPlayer.ToText(record[StringTable.GetString2(-1717077416)]);
            BeepPlayer.ToText(record[StringTable.GetString2(-1716608412)]);
            account10 = BeepPlayer.ToText(record[StringTable.GetString2(-1717077432)]);
            paymentAccount = StringTable.GetString2(-1716766411);
            if (BeepPlayer.ToNullableBool(record[StringTable.GetString2(-1717090874)]).HasValue) {
                paymentAccount = BeepPlayer.ToBool(record[StringTable.GetString2(-1717090874)]).ToString().ToLower();
            } else {
                paymentAccount = BeepPlayer.ToText(record[StringTable.GetString2(-1717090896)]);
            }
            BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717143864)]);
            amount2 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716553826)]);
            amount3 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904770)]);
            amount4 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904767)]);
            amount5 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717090903)]);
            amount6 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1717011160)]);
            BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904855)]);
            BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904888)]);
            amount9 = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716904935)]);
            BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716916345)]);
            // The three groups use the same kinds and sides as the first branch of
            // PostSalesJournals.
            AddAccountLinesAlt(ref builder, code, reference, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
            AddAccountLinesAlt(ref builder, code, reference, StringTable.GetString2(-1716753187), StringTable.GetString2(-1716767723), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
            AddAccountLinesAlt(ref builder, code, reference, StringTable.GetString2(-1716988324), StringTable.GetString2(-1716767675), date, location, currencyCode, currencyRate, defaultLabel, ref lineNo);
            binder.PostTransactionEntries(string.Empty, decimal.Zero, string.Empty, ref lineNo, account2, amount2, StringTable.GetString2(-1716767675), 0, account3, amount3, StringTable.GetString2(-1716767675), 0, paymentAccount, account4, StringTable.GetString2(-1716767723), 0, account5, amount4, StringTable.GetString2(-1716767723), 0, account6, amount5, StringTable.GetString2(-1716767723), 0, account7, amount6, StringTable.GetString2(-1716767723), 0, account10, amount9, StringTable.GetString2(-1716767723), 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, string.Empty, decimal.Zero, string.Empty, 0, code, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, recordType, ref builder);
        }
        return result;
    }
    /// <summary>
    /// Queues journal lines for one record from one of five source kinds, each mapped to a table
    /// and key column; an unrecognised kind leaves both empty and the SQL is built with blanks. Two
    /// kinds post the outstanding amount from ComputeOutstanding, and the others post the row
    /// amount. Each queued line takes the next lineNo through the shared ref, and a positive Fill
    /// status returns without lines.
    /// </summary>
    private void AddAccountLines(ref QueryBuilder2 builder, string code, string reference, string kind, string side, System.DateTime date, string location, string currencyCode, decimal currencyRate, string defaultLabel, ref int lineNo) {
        string tableName;
        decimal amount;
        string keyColumn;
        string recordCode = string.Empty;
        string account;
        string sql = string.Empty;
        amount = default(decimal);
        account = string.Empty;
        decimal rate;
        rate = default(decimal);
        string currencyText;
        LookupBinder binder;
        decimal computed, rounding;
        rounding = default(decimal);
        currencyText = string.Empty;
        binder = new LookupBinder();
        tableName = string.Empty;
        keyColumn = string.Empty;
        // The same kind-to-table mapping is repeated in AddAdjustmentLines and AddAccountLinesAlt.
        // All three copies must agree for a kind to read the same table everywhere.
        if (kind.Equals(StringTable.GetString2(-1716753187))) {
            tableName = StringTable.GetString2(-1716988257);
            keyColumn = StringTable.GetString2(-1716988280);
        } else if (kind.Equals(StringTable.GetString2(-1716777189))) {
            tableName = StringTable.GetString2(-1716988294);
            keyColumn = StringTable.GetString2(-1716988280);
        } else if (kind.Equals(StringTable.GetString2(-1716988324))) {
            tableName = StringTable.GetString2(-1716988351);
            keyColumn = StringTable.GetString2(-1716988381);
        } else if (kind.Equals(StringTable.GetString2(-1716988399))) {
            tableName = StringTable.GetString2(-1716988410);
            keyColumn = StringTable.GetString2(-1716989442);
        } else if (kind.Equals(StringTable.GetString2(-1716989468))) {
            tableName = StringTable.GetString2(-1716989481);
            keyColumn = StringTable.GetString2(-1716989513);
        }
        recordCode = code;
        // Two kinds use one SQL shape, and the other three use another.
        if (kind.Equals(StringTable.GetString2(-1716988324)) || kind.Equals(StringTable.GetString2(-1716988399))) {
            sql = StringTable.GetString2(-1717092227) + tableName + StringTable.GetString2(-1717091368) + keyColumn + StringTable.GetString2(-1717091588) + tableName;
        } else {
            sql = StringTable.GetString2(-1717091655) + tableName + StringTable.GetString2(-1717091768) + keyColumn + StringTable.GetString2(-1717088895) + tableName;
        }
        computed = default(decimal);
        System.Data.DataTable rows = null;
        builder.BeginStatement(QueryBuilder2.QueryMode.Select);
        builder.SetSql(sql);
        // The record code is bound under one fixed parameter name for every kind.
        builder.AddValue(StringTable.GetString2(-1716777434), recordCode);
        if (builder.Fill(ref rows) > 0) {
            return;
        }
        foreach (System.Data.DataRow row in rows.Rows) {
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
            // For these two kinds the row amount is ignored and only a positive outstanding amount
            // is posted. For one of them, the account is replaced by defaultLabel.
            if (kind.Equals(StringTable.GetString2(-1716753187)) || kind.Equals(StringTable.GetString2(-1716777189))) {
                computed = priceCalculator.ComputeOutstanding(recordCode, Settings2.BaseCurrency, decimal.One, account, kind, ref builder);
                if (computed > decimal.Zero) {
                    if (kind.Equals(StringTable.GetString2(-1716777189))) {
                        account = defaultLabel;
                    }
                    lineNo = lineNo + 1;
                    binder.DistributeAmount(account, computed, side, lineNo, recordCode, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref builder);
                }
            } else if (amount > decimal.Zero) {
                // Only one kind, and only with one currency code, gets the rate handling. The
                // rounding figure is taken from the unrounded amount, then the amount is rounded
                // with Math.Round's default round-to-even rule. At two places 100.005 becomes
                // 100.00, and with a positive rate and a rounding of 0.50 the line carries 99.50.
                // With a zero rate the rounded amount is kept.
                if (kind.Equals(StringTable.GetString2(-1716988324)) && currencyCode.Equals(StringTable.GetString2(-1716946377))) {
                    rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]);
                    currencyText = BeepPlayer.ToText(row[StringTable.GetString2(-1717088920)]);
                    rounding = priceCalculator.ApplyRate(amount, rate, currencyText);
                    amount = System.Math.Round(amount, Settings2.DecimalPlaces);
                    if (rate > decimal.Zero) {
                        amount -= rounding;
                    }
                }
                lineNo = lineNo + 1;
                binder.DistributeAmount(account, amount, side, lineNo, recordCode, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref builder);
            }
        }
    }
    /// <summary>
    /// Queues the journal lines for one adjustment document: each positive source row on the given
    /// side, then one balancing line of their total on the opposite side against account. direction
    /// selects the row filter and the note. The note goes on the balancing line only when
    /// QueryFlagByCode reports account as flagged.
    /// </summary>
    private void AddAdjustmentLines(ref QueryBuilder2 builder, string documentNo, string description, string account, string kind, string side, string direction, System.DateTime date, ref int lineNo) {
        string tableName, keyColumn;
        decimal amount;
        string recordCode = string.Empty;
        string location;
        LookupBinder binder;
        decimal total;
        string lineAccount, directionFilter, note;
        string sql = string.Empty;
        amount = default(decimal);
        total = default(decimal);
        lineAccount = string.Empty;
        directionFilter = string.Empty;
        location = string.Empty;
        binder = new LookupBinder();
        tableName = string.Empty;
        keyColumn = string.Empty;
        if (kind.Equals(StringTable.GetString2(-1716753187))) {
            tableName = StringTable.GetString2(-1716988257);
            keyColumn = StringTable.GetString2(-1716988280);
        } else if (kind.Equals(StringTable.GetString2(-1716777189))) {
            tableName = StringTable.GetString2(-1716988294);
            keyColumn = StringTable.GetString2(-1716988280);
        } else if (kind.Equals(StringTable.GetString2(-1716988324))) {
            tableName = StringTable.GetString2(-1716988351);
            keyColumn = StringTable.GetString2(-1716988381);
        } else if (kind.Equals(StringTable.GetString2(-1716988399))) {
            tableName = StringTable.GetString2(-1716988410);
            keyColumn = StringTable.GetString2(-1716989442);
        } else if (kind.Equals(StringTable.GetString2(-1716989468))) {
            tableName = StringTable.GetString2(-1716989481);
            keyColumn = StringTable.GetString2(-1716989513);
        }
        string balanceNote = string.Empty;
        note = string.Empty;
        // Only the first direction value selects the first filter and note. The second value and
        // an empty direction both take the second.
        if (direction.Equals(StringTable.GetString2(-1716736956))) {
            directionFilter = StringTable.GetString2(-1716989511);
            note = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778824));
        } else {
            directionFilter = StringTable.GetString2(-1716989522);
            note = LookupProvider.GetAltLabelStatic(StringTable.GetString2(-1716778851));
        }
        if (binder.QueryFlagByCode(account)) {
            balanceNote = note;
        }
        recordCode = documentNo;
        // The direction filter is spliced into the SQL text, while the document number is bound
        // below.
        sql = StringTable.GetString2(-1717088935) + tableName + StringTable.GetString2(-1716989626) + keyColumn + StringTable.GetString2(-1716989802) + directionFilter + StringTable.GetString2(-1717089055) + tableName;
        System.Data.DataTable rows = null;
        builder.BeginStatement(QueryBuilder2.QueryMode.Select);
        builder.SetSql(sql);
        builder.AddValue(StringTable.GetString2(-1716777434), recordCode);
        // A positive Fill status returns before any line is queued, including the balancing one.
        if (builder.Fill(ref rows) > 0) {
            return;
        }
        foreach (System.Data.DataRow row in rows.Rows) {
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            // Rounding here is AwayFromZero, so 100.005 at two places becomes 100.01, whereas
            // AddAccountLines rounds to even and would give 100.00.
            amount = System.Math.Round(amount, Settings2.DecimalPlaces, System.MidpointRounding.AwayFromZero);
            lineAccount = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
            location = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
            if (amount > decimal.Zero) {
                if (kind.Equals(StringTable.GetString2(-1716777189))) {
                    // For this kind the row's account is replaced by the description found for the
                    // row's location.
                    lineAccount = binder.QueryDescriptionByCode(location);
                }
                lineNo = lineNo + 1;
                binder.DistributeAmount(lineAccount, amount, side, lineNo, recordCode, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, location, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.TextKeyThree, string.Empty, ref builder);
            }
            // The total adds every rounded amount, including rows not posted because they are zero
            // or negative. Rows of 30, -5 and 20 post 30 and 20 but give a balancing total of 45.
            total += amount;
        }
        // A side equal to the first value becomes the second; any other side, including the second
        // value, becomes the first.
        if (side.Equals(StringTable.GetString2(-1716767675))) {
            side = StringTable.GetString2(-1716767723);
        } else {
            side = StringTable.GetString2(-1716767675);
        }
        if (total > decimal.Zero) {
            lineNo = lineNo + 1;
            // The balancing line uses the location of the last row read. With no rows the total is
            // zero and nothing is queued.
            binder.DistributeAmount(account, total, side, lineNo, recordCode, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, location, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.TextKeyThree, balanceNote, ref builder);
        }
    }
    /// <summary>
    /// Identical to AddAccountLines except that, for the two kinds sharing the first SQL shape, the
    /// middle piece of the SQL text differs. PostSalesJournals uses it for its first record branch,
    /// and PostReturnJournals uses it for every record.
    /// </summary>
    private void AddAccountLinesAlt(ref QueryBuilder2 builder, string code, string reference, string kind, string side, System.DateTime date, string location, string currencyCode, decimal currencyRate, string defaultLabel, ref int lineNo) {
        string tableName;
        decimal amount;
        string keyColumn;
        string recordCode = string.Empty;
        string account;
        string sql = string.Empty;
        amount = default(decimal);
        decimal rate;
        rate = default(decimal);
        string currencyText;
        LookupBinder binder;
        decimal computed, rounding;
        rounding = default(decimal);
        account = string.Empty;
        currencyText = string.Empty;
        binder = new LookupBinder();
        tableName = string.Empty;
        keyColumn = string.Empty;
        if (kind.Equals(StringTable.GetString2(-1716753187))) {
            tableName = StringTable.GetString2(-1716988257);
            keyColumn = StringTable.GetString2(-1716988280);
        } else if (kind.Equals(StringTable.GetString2(-1716777189))) {
            tableName = StringTable.GetString2(-1716988294);
            keyColumn = StringTable.GetString2(-1716988280);
        } else if (kind.Equals(StringTable.GetString2(-1716988324))) {
            tableName = StringTable.GetString2(-1716988351);
            keyColumn = StringTable.GetString2(-1716988381);
        } else if (kind.Equals(StringTable.GetString2(-1716988399))) {
            tableName = StringTable.GetString2(-1716988410);
            keyColumn = StringTable.GetString2(-1716989442);
        } else if (kind.Equals(StringTable.GetString2(-1716989468))) {
            tableName = StringTable.GetString2(-1716989481);
            keyColumn = StringTable.GetString2(-1716989513);
        }
        recordCode = code;
        if (kind.Equals(StringTable.GetString2(-1716988324)) || kind.Equals(StringTable.GetString2(-1716988399))) {
            sql = StringTable.GetString2(-1717092227) + tableName + StringTable.GetString2(-1717091768) + keyColumn + StringTable.GetString2(-1717091588) + tableName;
        } else {
            sql = StringTable.GetString2(-1717091655) + tableName + StringTable.GetString2(-1717091768) + keyColumn + StringTable.GetString2(-1717088895) + tableName;
        }
        computed = default(decimal);
        System.Data.DataTable rows = null;
        builder.BeginStatement(QueryBuilder2.QueryMode.Select);
        builder.SetSql(sql);
        builder.AddValue(StringTable.GetString2(-1716777434), recordCode);
        if (builder.Fill(ref rows) > 0) {
            return;
        }
        foreach (System.Data.DataRow row in rows.Rows) {
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
            if (kind.Equals(StringTable.GetString2(-1716753187)) || kind.Equals(StringTable.GetString2(-1716777189))) {
                computed = priceCalculator.ComputeOutstanding(recordCode, Settings2.BaseCurrency, decimal.One, account, kind, ref builder);
                if (computed > decimal.Zero) {
                    if (kind.Equals(StringTable.GetString2(-1716777189))) {
                        account = defaultLabel;
                    }
                    lineNo = lineNo + 1;
                    binder.DistributeAmount(account, computed, side, lineNo, recordCode, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref builder);
                }
            } else if (amount > decimal.Zero) {
                if (kind.Equals(StringTable.GetString2(-1716988324)) && currencyCode.Equals(StringTable.GetString2(-1716946377))) {
                    rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]);
                    currencyText = BeepPlayer.ToText(row[StringTable.GetString2(-1717088920)]);
                    rounding = priceCalculator.ApplyRate(amount, rate, currencyText);
                    amount = System.Math.Round(amount, Settings2.DecimalPlaces);
                    if (rate > decimal.Zero) {
                        amount -= rounding;
                    }
                }
                lineNo = lineNo + 1;
                binder.DistributeAmount(account, amount, side, lineNo, recordCode, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), reference, location, Settings2.BaseCurrency, decimal.One, LookupBinder.DefaultReportOptions, string.Empty, ref builder);
            }
        }
    }
    /// <summary>
    /// Posts balance records. For each source record it queues a simple audit record. For every
    /// source line of the record it then looks up a status, builds close and archive commands for
    /// the line's account, and queues monthly entries. Last come period entries from the record's
    /// debit and credit accounts and amounts. One binder and one repository serve all records.
    /// </summary>
    public string PostBalanceJournals(ref QueryBuilder2 builder, ref int counter) {
        string code;
        TransactionRepository repository;
        LookupBinder binder;
        string sql, account;
        System.DateTime date;
        string location, reference, description;
        string result = StringTable.GetString2(-1717089107);
        string debitAccount, creditAccount;
        decimal debit, credit;
        System.Data.DataTable lines;
        decimal lineDebit, lineCredit;
        string statusText;
        string error = string.Empty;
        repository = new TransactionRepository();
        binder = new LookupBinder();
        sql = StringTable.GetString2(-1717089170);
        System.Data.DataTable records = sourceSession.QueryTable(sql);
        // lineNo is set once before the loop and never reset, so numbering continues across
        // records: if the first record's entries end at 4, the next record's begin after 4.
        int lineNo = 0;
        foreach (System.Data.DataRow record in records.Rows) {
            code = BeepPlayer.ToText(record[StringTable.GetString2(-1716773040)]);
            date = BeepPlayer.ToDateTime(record[StringTable.GetString2(-1716777468)]);
            location = BeepPlayer.ToText(record[StringTable.GetString2(-1716708561)]);
            reference = BeepPlayer.ToText(record[StringTable.GetString2(-1716778506)]);
            debitAccount = BeepPlayer.ToText(record[StringTable.GetString2(-1716984798)]);
            creditAccount = BeepPlayer.ToText(record[StringTable.GetString2(-1716984814)]);
            description = BeepPlayer.ToText(record[StringTable.GetString2(-1716984757)]);
            debit = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716984828)]);
            credit = BeepPlayer.ToDecimal(record[StringTable.GetString2(-1716983821)]);
            binder.WriteSimpleAuditRecord(code, ref builder);
            lines = null;
            sql = StringTable.GetString2(-1717089207);
            sourceSession.Prepare(sql);
            sourceSession.AddValue(StringTable.GetString2(-1716700654), code);
            // If the line query fails, the record's lines are skipped, but its period entries
            // below are still queued.
            if (sourceSession.Fill(out lines, out error) == 0) {
                foreach (System.Data.DataRow line in lines.Rows) {
                    account = BeepPlayer.ToText(line[StringTable.GetString2(-1716985202)]);
                    lineDebit = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716985814)]);
                    lineCredit = BeepPlayer.ToDecimal(line[StringTable.GetString2(-1716985796)]);
                    // All three repository calls take the line's account and the same builder.
                    statusText = repository.GetStatusText(account, ref builder);
                    repository.BuildCloseCommand(account, ref builder);
                    repository.BuildArchiveCommand(account, ref builder);
                    // The line credit is passed before the line debit in this call.
                    binder.PostMonthlyEntries(code, date, statusText, lineCredit, lineDebit, reference, location, LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), description, ref builder, ref lineNo);
                }
            }
            // Period entries use the record's own accounts and amounts, whatever its lines held.
            binder.PostPeriodEntries(code, date, debitAccount, creditAccount, debit, credit, reference, location, LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), description, ref builder, ref lineNo);
        }
        return result;
    }
}
