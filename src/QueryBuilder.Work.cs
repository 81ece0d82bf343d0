using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The work of the builder, which moves rows between the back-office database (PostgreSQL,
/// through connectionHelper) and the local SQLite file (session):
/// - copying: BeginCopy(mode), SetSource(sourceSql, targetTable[, parameter, value]), optionally
///   SetReplaceKey(targetTable, targetKey, sourceKey), then RunCopy(out error) reads the rows from the
///   back-office database and writes them into the file's table, replacing the rows whose key
///   matches;
/// - queueing: SetTarget(table) or SetTarget(table, keyValues, joinWords), optionally SetValues(values), then
///   QueueRow(ref batch, row) queues an insert (or a keyed update) of a local row into a back-office
///   batch.
/// </summary>
internal sealed partial class QueryBuilder
{
    /// <summary>
    /// Kind of copy being set up.
    /// </summary>
    public enum ParamSet
    {
        Select, Insert, Upsert, eqMASTER, eqDETAIL, fyx, fyy, fyz
    }

    public enum ResultSet
    {
    }

    #region copying
    /// <summary>
    /// Starts setting up a copy of the given kind.
    /// </summary>
    public void BeginCopy(ParamSet kind)
    {
        Parameters = kind;
        tableName = string.Empty;
        selectClause = string.Empty;
        columnMap = new Dictionary<string, string>();
        parameterValues = new Dictionary<string, object>();
        columns = null;
    }

    /// <summary>
    /// The back-office query whose rows are copied, and the file's table they go to.
    /// </summary>
    public void SetSource(string sourceSql, string targetTable)
    {
        selectClause = sourceSql;
        tableName = targetTable;
    }

    /// <summary>
    /// As SetSource(sourceSql, targetTable), with one parameter of the query.
    /// </summary>
    public void SetSource(string sourceSql, string targetTable, string parameterName, object value)
    {
        SetSource(sourceSql, targetTable);
        parameterValues[parameterName] = value;
    }

    /// <summary>
    /// Copied rows replace the rows of the target table whose targetKey equals the row's sourceKey.
    /// </summary>
    public void SetReplaceKey(string targetTable, string targetKey, string sourceKey)
    {
        tableName = targetTable;
        columnMap[targetKey] = sourceKey;
    }

    /// <summary>
    /// Runs the copy set up. Returns 0, or 1 with the error text (named after the table) in error.
    /// </summary>
    public int RunCopy(out string error)
    {
        error = string.Empty;
        PostgresAccess source = new PostgresAccess(connectionHelper);
        source.Prepare(selectClause);
        foreach (KeyValuePair<string, object> parameter in parameterValues)
            source.AddParameter(parameter.Key, parameter.Value);
        DataTable rows = null;
        string message;
        if (source.Fill(tableName, ref rows, out message, false) != 0)
        {
            error = tableName + ": " + message;
            return 1;
        }
        lastQuery = selectClause;
        // Rows already in the file under the same key are removed first, then all rows are
        // written in one go.
        foreach (DataRow row in rows.Rows)
        {
            foreach (KeyValuePair<string, string> key in columnMap)
            {
                // The table and column names come from the program's code; the key is a parameter.
                session.Prepare("delete from " + tableName + " where " + key.Key + " = @key");
                session.AddValue("key", row[key.Value]);
                if (session.Execute(out message) != 0)
                {
                    error = tableName + ": " + message;
                    return 1;
                }
            }
        }
        session.Clear();
        foreach (DataRow row in rows.Rows)
        {
            session.BeginStatement(SqlSession.StatementCache.Insert, tableName);
            foreach (DataColumn column in rows.Columns)
                session.AddValue(column.ColumnName, row[column]);
            session.AddToBatch();
        }
        if (session.Execute(out message) != 0)
        {
            error = tableName + ": " + message;
            return 1;
        }
        return 0;
    }
    #endregion

    #region queueing
    /// <summary>
    /// The next queued row is inserted into table.
    /// </summary>
    public void SetTarget(string table)
    {
        tableName = table;
        columnMap = new Dictionary<string, string>();
        parameterValues = new Dictionary<string, object>();
        columns = null;
    }

    /// <summary>
    /// The next queued row updates the rows of table whose columns hold the given values; each
    /// condition is followed by its joining word (AND when none is given, nothing after the last).
    /// </summary>
    public void SetTarget(string table, Dictionary<string, string> keyValues, string[] joinWords)
    {
        SetTarget(table);
        columnMap = new Dictionary<string, string>(keyValues);
        columns = joinWords;
    }

    /// <summary>
    /// Values written instead of (or besides) the row's own columns.
    /// </summary>
    public void SetValues(Dictionary<string, object> values)
    {
        parameterValues = new Dictionary<string, object>(values);
    }

    /// <summary>
    /// Queues the row's insert, or keyed update, into the batch.
    /// </summary>
    public void QueueRow(ref QueryBuilder2 batch, DataRow row)
    {
        batch.BeginStatement(columnMap.Count == 0 ? QueryBuilder2.QueryMode.Insert : QueryBuilder2.QueryMode.Update, tableName);
        foreach (DataColumn column in row.Table.Columns)
        {
            if (!parameterValues.ContainsKey(column.ColumnName))
                batch.AddValue(column.ColumnName, row[column]);
        }
        foreach (KeyValuePair<string, object> value in parameterValues)
            batch.AddValue(value.Key, value.Value);
        int index = 0;
        foreach (KeyValuePair<string, string> key in columnMap)
        {
            string joinWord = index == columnMap.Count - 1 ? string.Empty : "and";
            if (columns != null && index < columns.Length && columns[index] != string.Empty)
                joinWord = columns[index];
            batch.AddCondition(key.Key, "=", key.Value, joinWord);
            index++;
        }
        batch.AddToBatch();
    }
    #endregion

    #region lookups in the back-office database
    /// <summary>
    /// Tells whether table holds a row whose column equals value.
    /// </summary>
    public bool RowExists(string table, string column, object value)
    {
        return new PostgresAccess(connectionHelper).CheckExists(table, column, value) > 0;
    }

    /// <summary>
    /// Counts the rows of table whose column equals value (-1 when the lookup fails).
    /// </summary>
    public int CountRows(string column, object value, string table)
    {
        return new PostgresAccess(connectionHelper).CheckExists(table, column, value);
    }
    #endregion
}
