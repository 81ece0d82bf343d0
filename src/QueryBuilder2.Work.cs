using System;
using System.Collections;
using System.Data;
using System.Text;
using Npgsql;
using NpgsqlTypes;

/// <summary>
/// The work of the builder. A batch is started with BeginBatch(); each statement is started with
/// BeginStatement(mode, table) (a table's insert, update or delete built from the values and conditions
/// given, or a function's name in the procedure modes) or BeginStatement(mode) and SetSql(sql) (SQL text, or a
/// function name in the procedure modes), takes its values with AddValue(name, value) and its
/// conditions with AddCondition(column, op, value, joinWord), and is queued by AddToBatch(). ExecuteBatch(out message) runs the queued statements in one transaction;
/// Fill(ref table) runs the current query into a table. Both return 0 on success.
/// </summary>
internal sealed partial class QueryBuilder2
{
    // The statements queued by AddToBatch(): their SQL text and their parameters.
    private ArrayList _queuedSql;
    private ArrayList _queuedParameters;

    #region batch and statement
    /// <summary>
    /// Starts a new batch: statements queued before are dropped.
    /// </summary>
    public void BeginBatch()
    {
        ClearBatch();
        BeginStatement(QueryMode.Select);
    }

    /// <summary>
    /// Starts a statement of the given kind without a table; SetSql(sql) gives its text.
    /// </summary>
    public void BeginStatement(QueryMode mode)
    {
        BeginStatement(mode, string.Empty);
    }

    /// <summary>
    /// Starts a statement of the given kind on a table.
    /// </summary>
    public void BeginStatement(QueryMode mode, string tableName)
    {
        _mode = mode;
        _tableName = tableName;
        _mySQL = new StringBuilder();
        _Field = new ArrayList();
        _NewValue = new ArrayList();
        _keyFields = new ArrayList();
        _keyValues = new ArrayList();
        _extraFields = new ArrayList();
        _extraValues = new ArrayList();
        _jlhField = 0;
    }

    /// <summary>
    /// Sets the SQL text of the statement (the function name in the procedure modes).
    /// </summary>
    public void SetSql(string sql)
    {
        if (_Field == null)
            BeginStatement(_mode);
        _mySQL = new StringBuilder(sql);
    }

    /// <summary>
    /// Adds a column value of the built statement, or a parameter of the SQL text.
    /// </summary>
    public void AddValue(string name, object value)
    {
        if (_Field == null)
            BeginStatement(_mode);
        _Field.Add(name);
        _NewValue.Add(value);
        _jlhField++;
    }

    /// <summary>
    /// Adds "column op value" to the WHERE part, followed by the joining word the caller gives
    /// (e.g. AND), empty for the last condition.
    /// </summary>
    public void AddCondition(string column, string op, object value, string joinWord)
    {
        if (_Field == null)
            BeginStatement(_mode);
        _keyFields.Add(column + " " + op);
        _keyValues.Add(value);
        _extraFields.Add(joinWord);
    }

    /// <summary>
    /// Builds the current statement and queues it in the batch.
    /// </summary>
    public void AddToBatch()
    {
        if (_queuedSql == null)
            ClearBatch();
        ArrayList parameters = new ArrayList();
        string sql = BuildStatement(parameters);
        _queuedSql.Add(sql);
        _queuedParameters.Add(parameters);
        _StringSQL.Append(sql).Append(";\n");
        _jlhRow++;
    }

    private void ClearBatch()
    {
        _queuedSql = new ArrayList();
        _queuedParameters = new ArrayList();
        _StringSQL = new StringBuilder();
        _jlhRow = 0;
    }
    #endregion

    #region running
    /// <summary>
    /// Runs the queued statements in order in one transaction. Returns 0 when all succeed;
    /// otherwise rolls all back and returns 1 with the error text in message.
    /// </summary>
    public int ExecuteBatch(out string message)
    {
        message = string.Empty;
        if (_queuedSql == null || _queuedSql.Count == 0)
            return 0;
        try
        {
            OpenConnection();
            _trans = _conn.BeginTransaction();
            for (int i = 0; i < _queuedSql.Count; i++)
            {
                _cmd = NewCommand((string)_queuedSql[i], (ArrayList)_queuedParameters[i]);
                _cmd.ExecuteNonQuery();
            }
            _trans.Commit();
            _trans = null;
            ClearBatch();
            return 0;
        }
        catch (Exception ex)
        {
            if (_trans != null)
            {
                try { _trans.Rollback(); } catch (Exception) { }
                _trans = null;
            }
            _errorMessage = ex.Message;
            message = ex.Message;
            return 1;
        }
    }

    /// <summary>
    /// Runs the current query and puts its rows into a new table. Returns 0 on success, 1 on
    /// failure (the error text is kept in the builder).
    /// </summary>
    public int Fill(ref DataTable table)
    {
        try
        {
            OpenConnection();
            ArrayList parameters = new ArrayList();
            _cmd = NewCommand(BuildStatement(parameters), parameters);
            DataTable result = new DataTable();
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(_cmd))
                adapter.Fill(result);
            _dataTable = result;
            table = result;
            return 0;
        }
        catch (Exception ex)
        {
            _errorMessage = ex.Message;
            return 1;
        }
    }

    private void OpenConnection()
    {
        if (_sapp == null)
            _sapp = SharedState.CurrentSession;
        _conn = _sapp.GetConnection();
        if (_conn == null || _conn.State != ConnectionState.Open)
        {
            _sapp.OpenConnection(false);
            _conn = _sapp.GetConnection();
        }
        if (_conn == null || _conn.State != ConnectionState.Open)
            throw new DataException("Connection to the database failed.");
    }

    private NpgsqlCommand NewCommand(string sql, ArrayList parameters)
    {
        NpgsqlCommand cmd = new NpgsqlCommand(sql, _conn, _trans);
        foreach (NpgsqlParameter parameter in parameters)
            cmd.Parameters.Add(parameter);
        return cmd;
    }
    #endregion

    #region building
    private enum StatementKind { Text, Procedure, Insert, Update, Delete }

    private StatementKind KindOfStatement()
    {
        switch (_mode)
        {
            case QueryMode.Procedure:
            case QueryMode.StoredProcedure:
            case QueryMode._3:
                return StatementKind.Procedure;
            case QueryMode.Insert:
            case QueryMode.newItem:
            case QueryMode.AddToTable:
            case QueryMode.New:
                return StatementKind.Insert;
            case QueryMode.Delete:
            case QueryMode.deleteItem:
            case QueryMode.DELETEALL:
            case QueryMode.Del:
                return StatementKind.Delete;
        }
        if (_mySQL != null && _mySQL.Length > 0)
            return StatementKind.Text;
        switch (_mode)
        {
            case QueryMode.Update:
            case QueryMode.UpdateQuery:
            case QueryMode.editItem:
            case QueryMode.EditTable:
                return StatementKind.Update;
        }
        // The other kinds are told apart by what the caller gave: values and conditions make an
        // update, values alone an insert, conditions alone a delete.
        if (_Field != null && _Field.Count > 0)
            return _keyFields.Count > 0 ? StatementKind.Update : StatementKind.Insert;
        return StatementKind.Delete;
    }

    private string BuildStatement(ArrayList parameters)
    {
        if (_Field == null)
            BeginStatement(_mode);
        StatementKind kind = KindOfStatement();
        StringBuilder columns = new StringBuilder();
        StringBuilder values = new StringBuilder();
        for (int i = 0; i < _Field.Count; i++)
        {
            string name = ((string)_Field[i]).TrimStart('@', ':');
            string placeholder = kind == StatementKind.Text ? name : "p" + i.ToString();
            parameters.Add(MakeParameter(placeholder, _NewValue[i]));
            string separator = i == 0 ? string.Empty : ", ";
            if (kind == StatementKind.Update)
                columns.Append(separator + name + " = @" + placeholder);
            else
            {
                columns.Append(separator + name);
                values.Append(separator + "@" + placeholder);
            }
        }
        StringBuilder where = new StringBuilder();
        for (int i = 0; i < _keyFields.Count; i++)
        {
            string placeholder = "w" + i.ToString();
            parameters.Add(MakeParameter(placeholder, _keyValues[i]));
            where.Append((where.Length == 0 ? " where " : " ") + _keyFields[i] + " @" + placeholder + " " + _extraFields[i]);
        }
        switch (kind)
        {
            case StatementKind.Procedure:
                // The function is named by SetSql(sql), or else in the table's place; its arguments
                // are the values followed by the condition values.
                string function = _mySQL.Length > 0 ? _mySQL.ToString() : _tableName;
                for (int i = 0; i < _keyFields.Count; i++)
                    values.Append((values.Length == 0 ? "@w" : ", @w") + i.ToString());
                return "select * from " + function + "(" + values + ")";
            case StatementKind.Insert:
                return "insert into " + _tableName + " (" + columns + ") values (" + values + ")";
            case StatementKind.Update:
                return "update " + _tableName + " set " + columns + where;
            case StatementKind.Delete:
                return "delete from " + _tableName + where;
            default:
                return _mySQL.ToString();
        }
    }

    private static NpgsqlParameter MakeParameter(string name, object value)
    {
        NpgsqlParameter parameter = new NpgsqlParameter();
        parameter.ParameterName = name;
        // Text goes as an untyped literal, so the server reads it as the column's own type.
        if (value is string)
            parameter.NpgsqlDbType = NpgsqlDbType.Unknown;
        parameter.Value = value ?? DBNull.Value;
        return parameter;
    }
    #endregion
}
