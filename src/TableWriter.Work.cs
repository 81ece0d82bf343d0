using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;

/// <summary>
/// The work of the writer on a local SQLite file: Open() opens it, SetQuery(sql) with AddValue(name, value)
/// and Fill(tableName, ref table) read rows, Prepare(kind, table) with AddValue(name, value) and conditions
/// builds an insert or delete that Execute(out error) runs (0 on success), Close() closes the file.
/// </summary>
internal sealed partial class TableWriter
{
    /// <summary>
    /// Kind of statement built by Prepare(kind, table).
    /// </summary>
    public enum WriteState
    {
        Insert, Delete
    }

    /// <summary>
    /// Opens the file given to the constructor (a path, or an SQLite connection string).
    /// Returns 0, or 1 with the error kept.
    /// </summary>
    public int Open()
    {
        try
        {
            string text = connectionString.Contains("=") ? connectionString : "Data Source=" + connectionString + ";";
            connection = new SQLiteConnection(text);
            connection.Open();
            return 0;
        }
        catch (Exception ex)
        {
            lastError = ex.Message;
            return 1;
        }
    }

    /// <summary>
    /// Closes the file.
    /// </summary>
    public void Close()
    {
        if (connection != null)
            connection.Close();
    }

    /// <summary>
    /// Prepares a query; parameters added afterwards belong to it.
    /// </summary>
    public void SetQuery(string sql)
    {
        commandText = sql;
        fieldNames = new ArrayList();
        fieldValues = new ArrayList();
    }

    /// <summary>
    /// Runs the prepared query into a new table named tableName. Returns 0, or 1 with the error
    /// kept (the table is then left as it was).
    /// </summary>
    public int Fill(string tableName, ref DataTable table)
    {
        try
        {
            DataTable result = new DataTable(tableName);
            using (SQLiteCommand cmd = NewCommand(commandText))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                adapter.Fill(result);
            table = result;
            return 0;
        }
        catch (Exception ex)
        {
            lastError = ex.Message;
            return 1;
        }
    }

    /// <summary>
    /// Starts an insert into, or a delete from, table.
    /// </summary>
    public void Prepare(WriteState kind, string table)
    {
        state = kind;
        tableName = table;
        commandText = string.Empty;
        fieldNames = new ArrayList();
        fieldValues = new ArrayList();
        keyNames = new ArrayList();
        keyValues = new ArrayList();
    }

    /// <summary>
    /// Adds a column value of the insert being built (or a parameter of the prepared query).
    /// </summary>
    public void AddValue(string name, object value)
    {
        if (fieldNames == null)
        {
            fieldNames = new ArrayList();
            fieldValues = new ArrayList();
        }
        fieldNames.Add(name);
        fieldValues.Add(value);
    }

    /// <summary>
    /// Adds "column op value" to the WHERE part, followed by the joining word the caller gives.
    /// </summary>
    public void AddCondition(string column, string op, object value, string joinWord)
    {
        if (keyNames == null)
        {
            keyNames = new ArrayList();
            keyValues = new ArrayList();
        }
        keyNames.Add(column + " " + op + " @w" + keyNames.Count.ToString() + " " + joinWord);
        keyValues.Add(value);
    }

    /// <summary>
    /// Runs the statement built. Returns 0, or 1 with the error text in error.
    /// </summary>
    public int Execute(out string error)
    {
        error = string.Empty;
        try
        {
            string sql;
            string columns = string.Empty;
            string values = string.Empty;
            for (int i = 0; i < fieldNames.Count; i++)
            {
                columns += (i == 0 ? string.Empty : ", ") + fieldNames[i];
                values += (i == 0 ? string.Empty : ", ") + "@p" + i.ToString();
            }
            string where = keyNames == null || keyNames.Count == 0 ? string.Empty : " where " + string.Join(" ", (string[])keyNames.ToArray(typeof(string)));
            if (state == WriteState.Delete)
                sql = "delete from " + tableName + where;
            else
                sql = "insert into " + tableName + " (" + columns + ") values (" + values + ")";
            using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
            {
                for (int i = 0; i < fieldNames.Count; i++)
                    cmd.Parameters.Add(new SQLiteParameter("@p" + i.ToString(), fieldValues[i] ?? DBNull.Value));
                for (int i = 0; keyValues != null && i < keyValues.Count; i++)
                    cmd.Parameters.Add(new SQLiteParameter("@w" + i.ToString(), keyValues[i] ?? DBNull.Value));
                cmd.ExecuteNonQuery();
            }
            return 0;
        }
        catch (Exception ex)
        {
            lastError = ex.Message;
            error = ex.Message;
            return 1;
        }
    }

    private SQLiteCommand NewCommand(string sql)
    {
        command = new SQLiteCommand(sql, connection);
        for (int i = 0; fieldNames != null && i < fieldNames.Count; i++)
        {
            string name = (string)fieldNames[i];
            if (!name.StartsWith("@") && !name.StartsWith(":") && !name.StartsWith("$"))
                name = "@" + name;
            command.Parameters.Add(new SQLiteParameter(name, fieldValues[i] ?? DBNull.Value));
        }
        return command;
    }
}
