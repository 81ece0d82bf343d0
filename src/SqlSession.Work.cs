using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.IO;

/// <summary>
/// The work of a session on a local SQLite file: opening it, running SQL text with parameters,
/// and building insert statements from column values, queued until they are run together.
/// Every call that can fail returns 0 on success and 1 on failure, with the error text kept.
/// </summary>
internal sealed partial class SqlSession
{
    /// <summary>
    /// Kind of statement built by BeginStatement(kind, table); every kind the callers use builds an insert.
    /// </summary>
    public enum StatementCache
    {
        Insert = 0,
        StoredProcedure = Insert,
        fxu = Insert,
    }

    private SQLiteTransaction transaction;

    #region connection
    /// <summary>
    /// Chooses the SQLite file the session works on. Returns 0 when the file exists, 1 otherwise.
    /// </summary>
    public int SetDatabaseFile(string databasePath)
    {
        connectionString = databasePath;
        if (File.Exists(databasePath))
            return 0;
        lastError = "File not found: " + databasePath;
        return 1;
    }

    /// <summary>
    /// Opens the chosen file. Returns 0 when the session is open.
    /// </summary>
    public int Open()
    {
        if (isOpen)
            return 0;
        try
        {
            Connection = new SQLiteConnection("Data Source=" + connectionString + ";");
            Connection.Open();
            isOpen = true;
            openCount++;
            return 0;
        }
        catch (Exception ex)
        {
            lastError = ex.Message;
            return 1;
        }
    }

    /// <summary>
    /// Starts a transaction; what runs until Close() is written together when the session closes.
    /// </summary>
    public int BeginTransaction()
    {
        if (Open() != 0)
            return 1;
        if (transaction == null)
            transaction = Connection.BeginTransaction();
        return 0;
    }

    /// <summary>
    /// Commits the open transaction, if any, and closes the file.
    /// </summary>
    public void Close()
    {
        if (transaction != null)
        {
            transaction.Commit();
            transaction = null;
        }
        if (Connection != null)
            Connection.Close();
        isOpen = false;
    }
    #endregion

    #region preparing
    /// <summary>
    /// Drops the prepared SQL, its parameters and the queued statements.
    /// </summary>
    public void Clear()
    {
        commandText = string.Empty;
        fieldNames = new ArrayList();
        fieldValues = new ArrayList();
        statements = new ArrayList();
        statementParameters = new ArrayList();
    }

    /// <summary>
    /// Prepares SQL text; parameters added afterwards belong to it.
    /// </summary>
    public void Prepare(string sql)
    {
        commandText = sql;
        fieldNames = new ArrayList();
        fieldValues = new ArrayList();
    }

    /// <summary>
    /// Starts an insert into table; AddValue adds its column values and AddToBatch queues it.
    /// </summary>
    public void BeginStatement(StatementCache kind, string table)
    {
        statementCache = kind;
        commandText = table;
        fieldNames = new ArrayList();
        fieldValues = new ArrayList();
    }

    /// <summary>
    /// Adds a column value of the statement being built (or a parameter of the prepared SQL).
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
    /// Builds the insert from the table and column values given and queues it; Execute(out error)
    /// runs the queue.
    /// </summary>
    public void AddToBatch()
    {
        string columns = string.Empty;
        string values = string.Empty;
        ArrayList parameters = new ArrayList();
        for (int i = 0; i < fieldNames.Count; i++)
        {
            string separator = i == 0 ? string.Empty : ", ";
            columns += separator + fieldNames[i];
            values += separator + "@p" + i.ToString();
            parameters.Add(new SQLiteParameter("@p" + i.ToString(), fieldValues[i] ?? DBNull.Value));
        }
        if (statements == null)
        {
            statements = new ArrayList();
            statementParameters = new ArrayList();
        }
        statements.Add("insert into " + commandText + " (" + columns + ") values (" + values + ")");
        statementParameters.Add(parameters);
        commandText = string.Empty;
        fieldNames = new ArrayList();
        fieldValues = new ArrayList();
    }
    #endregion

    #region running
    /// <summary>
    /// Runs the queued statements in order, or else the prepared SQL. Returns 0, or 1 with the
    /// error text in error.
    /// </summary>
    public int Execute(out string error)
    {
        error = string.Empty;
        try
        {
            if (statements != null && statements.Count > 0)
            {
                for (int i = 0; i < statements.Count; i++)
                    using (SQLiteCommand cmd = NewCommand((string)statements[i], (ArrayList)statementParameters[i]))
                        cmd.ExecuteNonQuery();
                statements.Clear();
                statementParameters.Clear();
            }
            else
            {
                using (SQLiteCommand cmd = NewCommand(commandText, CurrentParameters()))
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

    /// <summary>
    /// Runs the prepared query into table. Returns 0, or 1 with the error text in error.
    /// </summary>
    public int Fill(out DataTable table, out string error)
    {
        table = null;
        error = string.Empty;
        try
        {
            DataTable result = new DataTable();
            using (SQLiteCommand cmd = NewCommand(commandText, CurrentParameters()))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                adapter.Fill(result);
            table = result;
            return 0;
        }
        catch (Exception ex)
        {
            lastError = ex.Message;
            error = ex.Message;
            return 1;
        }
    }

    /// <summary>
    /// Runs a query without parameters; null when it fails.
    /// </summary>
    public DataTable QueryTable(string sql)
    {
        Prepare(sql);
        DataTable table;
        string error;
        return Fill(out table, out error) == 0 ? table : null;
    }

    /// <summary>
    /// Runs one statement without parameters. Returns 0, or 1 when it fails.
    /// </summary>
    public int execSql(string sql)
    {
        Prepare(sql);
        string error;
        return Execute(out error);
    }

    private ArrayList CurrentParameters()
    {
        ArrayList parameters = new ArrayList();
        if (fieldNames == null)
            return parameters;
        for (int i = 0; i < fieldNames.Count; i++)
        {
            string name = (string)fieldNames[i];
            if (!name.StartsWith("@") && !name.StartsWith(":") && !name.StartsWith("$"))
                name = "@" + name;
            parameters.Add(new SQLiteParameter(name, fieldValues[i] ?? DBNull.Value));
        }
        return parameters;
    }

    private SQLiteCommand NewCommand(string sql, ArrayList parameters)
    {
        if (Open() != 0)
            throw new DataException(lastError);
        Command = new SQLiteCommand(sql, Connection, transaction);
        Command.CommandTimeout = commandTimeout / 1000;
        foreach (SQLiteParameter parameter in parameters)
            Command.Parameters.Add(parameter);
        return Command;
    }
    #endregion
}
