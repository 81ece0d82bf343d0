#region using
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;
#endregion

public sealed partial class PostgresAccess
{
    #region -- var --
    private NpgsqlConnection connection;
    private NpgsqlCommand command;
    private ConnectionPhase phase;
    private DbConnectionHelper connectionHelper;
    private string commandText;
    private string connectionString;
    private int rowCount;
    private int errorCount;
    private bool inTransaction;
    private ArrayList commandList;
    private ArrayList parameterNameList;
    private ArrayList parameterValueList;
    private ArrayList parameterTypeList;
    private ArrayList batchCommandList;
    private ArrayList batchParameterNameList;
    private ArrayList batchParameterValueList;
    private ArrayList batchParameterTypeList;
    private ArrayList resultList;
    private MainRibbonForm mainForm;
    private string lastError = string.Empty;
    private string lastQuery = string.Empty;
    private string lastMessage = string.Empty;
    private NpgsqlTransaction transaction;
    private int commandTimeout = 30;
    // Set once the prepared command has run, so that AppendSql starts a new one.
    private bool commandRan;
    #endregion

    #region -- kinds --
    /// <summary>
    /// What the prepared command is: a statement built for a table (insert, update, delete), a
    /// stored function called with the parameters in order, plain SQL text, or the rows of a
    /// settings table replaced by the settings queued with AddSetting.
    /// </summary>
    public enum ConnectionPhase
    {
        Insert = 0,
        Update = 1,
        Delete = 2,
        StoredProcedure = 3,
        Sql = 4,
        UserSettings = 5,

        Default = Insert, insert = Insert, Add = Insert, AddNewMode = Insert, COMMAND_INSERT = Insert,
        bdi = Insert, Upsert = Insert, DataRow = Insert, Prepare = Insert, ob_function = Insert,
        update = Update, Edit = Update, EditMode = Update, Modify = Update, ModifiedRow = Update,
        COMMAND_UPDATE = Update, bdr = Update, ob_update = Update, Perbarui = Update, UpdateWhere = Update,
        Statement = Update, Text = Update, _1 = Update,
        delete = Delete, DELETE = Delete, sql_del = Delete, BeginTransaction = Delete,
        OBJECT_STORED_PROCEDURE = StoredProcedure,
        CommandType_Select = Sql,
    }

    // Role of an entry in the parameter lists: a column value (or a plain parameter) or a value
    // compared in the WHERE part of a built statement.
    private const string FieldRole = "F";
    private const string ConditionRole = "W";
    // A key, its value and its group, queued by AddSetting for a UserSettings command.
    private const string SettingRole = "S";
    #endregion

    #region -- constructor --
    /// <summary>
    /// Takes the connection from the helper when built. The helper is kept for later use, and every
    /// instance starts outside a transaction.
    /// </summary>
    public PostgresAccess(DbConnectionHelper helper)
    {
        connection = helper.GetConnection();
        connectionHelper = helper;
        mainForm = MainRibbonForm.GetInstance();
        inTransaction = false;
        commandList = new ArrayList();
        parameterNameList = new ArrayList();
        parameterValueList = new ArrayList();
        parameterTypeList = new ArrayList();
        batchCommandList = new ArrayList();
        batchParameterNameList = new ArrayList();
        batchParameterValueList = new ArrayList();
        batchParameterTypeList = new ArrayList();
        resultList = new ArrayList();
        phase = ConnectionPhase.Sql;
        commandText = string.Empty;
    }
    #endregion

    #region -- connection --
    /// <summary>
    /// Makes sure the helper's connection is open, opening it when it is missing or closed.
    /// Returns 0 when open, another value when opening failed.
    /// </summary>
    public int OpenConnection()
    {
        connection = connectionHelper.GetConnection();
        if (connection != null && connection.State == ConnectionState.Open)
            return 0;
        int result = connectionHelper.OpenConnection(false);
        connection = connectionHelper.GetConnection();
        if (result != 0)
            lastError = "Connection to the database failed.";
        return result;
    }
    #endregion

    #region -- preparing --
    /// <summary>
    /// Starts a new plain SQL command; parameters and conditions of the previous one are dropped.
    /// </summary>
    public void Prepare(string sql)
    {
        Prepare(ConnectionPhase.Sql, sql);
    }

    /// <summary>
    /// Starts a new command of the given kind on a table (insert, update, delete) or a stored
    /// function; the columns, parameters and conditions added afterwards belong to it.
    /// </summary>
    public void Prepare(ConnectionPhase kind, string name)
    {
        phase = kind;
        commandText = name;
        commandRan = false;
        commandList.Clear();
        parameterNameList.Clear();
        parameterValueList.Clear();
        parameterTypeList.Clear();
    }

    /// <summary>
    /// Appends a line of text to the prepared plain SQL command; it starts a new command when the
    /// prepared one has already run or is not plain SQL.
    /// </summary>
    public void AppendSql(string sql)
    {
        if (commandRan || phase != ConnectionPhase.Sql || string.IsNullOrEmpty(commandText))
            Prepare(sql);
        else
            commandText = commandText + "\n" + sql;
    }

    /// <summary>
    /// Appends a line of text and binds value to the parameter (@name) that the text names.
    /// </summary>
    public void AppendSql(string sql, object value)
    {
        AppendSql(sql);
        System.Text.RegularExpressions.Match name = System.Text.RegularExpressions.Regex.Match(sql, @"[@:]\w+");
        if (name.Success)
            AddParameter(name.Value, value);
    }

    public void AddParameter(string name, object value)
    {
        parameterNameList.Add(name);
        parameterValueList.Add(value);
        parameterTypeList.Add(FieldRole);
    }

    /// <summary>
    /// Adds "column op value" to the WHERE part of a built update or delete, followed by the
    /// joining word (e.g. AND) that the caller gives, empty for the last condition.
    /// </summary>
    public void AddCondition(string column, string op, object value, string joinWord)
    {
        string placeholder = "w" + parameterNameList.Count.ToString();
        // An operator holding {0} is the whole condition, with {0} where the value goes.
        commandList.Add((op.Contains("{0}") ? op.Replace("{0}", "@" + placeholder) : column + " " + op + " @" + placeholder) + " " + joinWord);
        parameterNameList.Add(placeholder);
        parameterValueList.Add(value);
        parameterTypeList.Add(ConditionRole);
    }

    /// <summary>
    /// Queues one stored setting of a UserSettings command: the row of its table for key in group
    /// is replaced by one holding value.
    /// </summary>
    public void AddSetting(string key, object value, string group)
    {
        foreach (object part in new object[] { key, value, group })
        {
            parameterNameList.Add(string.Empty);
            parameterValueList.Add(part);
            parameterTypeList.Add(SettingRole);
        }
    }

    /// <summary>
    /// Sets the time in seconds a command may run; 0 means no limit.
    /// </summary>
    public void SetTimeout(int seconds)
    {
        commandTimeout = seconds;
    }
    #endregion

    #region -- running --
    /// <summary>
    /// Runs the prepared query and puts its rows into a new table named tableName. Returns 0 on
    /// success; on failure returns 1 with the error text in error, and shows it when showError is
    /// set.
    /// </summary>
    public int Fill(string tableName, ref DataTable table, out string error, bool showError)
    {
        error = string.Empty;
        DataTable result = new DataTable(tableName);
        int status = Run(cmd =>
        {
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
                rowCount = adapter.Fill(result);
        }, showError);
        if (status != 0)
        {
            error = lastError;
            return status;
        }
        table = result;
        return 0;
    }

    public int Fill(string tableName, ref DataTable table, bool showError)
    {
        string error;
        return Fill(tableName, ref table, out error, showError);
    }

    /// <summary>
    /// Runs the prepared command. Returns 0 on success (rowCount holds the rows touched); on
    /// failure returns 1 with the error text in error.
    /// </summary>
    public int TryExecute(out string error)
    {
        int status = Run(cmd => rowCount = cmd.ExecuteNonQuery(), false);
        error = status == 0 ? string.Empty : lastError;
        return status;
    }

    /// <summary>
    /// Runs the prepared command and returns 0; a failure is thrown as a DataException carrying
    /// the database's error text.
    /// </summary>
    public int Execute()
    {
        string error;
        if (TryExecute(out error) != 0)
            throw new DataException(error);
        return 0;
    }

    /// <summary>
    /// Runs the prepared query and returns the first column of its first row as text, or an empty
    /// string when there is no row or the query fails.
    /// </summary>
    public string GetSingleValue(string sql)
    {
        Prepare(sql);
        object value = null;
        if (Run(cmd => value = cmd.ExecuteScalar(), false) != 0 || value == null || value == DBNull.Value)
            return string.Empty;
        return value.ToString();
    }

    /// <summary>
    /// Counts the rows of table whose column equals value. Returns -1 when the query fails.
    /// </summary>
    public int CheckExists(string table, string column, object value)
    {
        DataTable result = SelectTable(table, column, value, "count(*)");
        if (result == null || result.Rows.Count == 0)
            return -1;
        return Convert.ToInt32(result.Rows[0][0]);
    }

    /// <summary>
    /// Reads the rows of table whose column equals value; null when the query fails.
    /// </summary>
    public DataTable SelectTable(string table, string column, object value)
    {
        return SelectTable(table, column, value, "*");
    }

    private DataTable SelectTable(string table, string column, object value, string columns)
    {
        // The table and column names come from the program's code; only the value is a parameter.
        Prepare("select " + columns + " from " + table + " where " + column + " = @value");
        AddParameter("value", value);
        DataTable result = null;
        if (Fill(table, ref result, false) != 0)
            return null;
        return result;
    }

    /// <summary>
    /// Tells how many tables of that name the database holds (0 when there is none).
    /// </summary>
    public int CountTable(string tableName)
    {
        DataTable result = null;
        Prepare("select count(*) from information_schema.tables where table_name = @name");
        AddParameter("name", tableName);
        if (Fill("tables", ref result, false) != 0 || result.Rows.Count == 0)
            return 0;
        return Convert.ToInt32(result.Rows[0][0]);
    }
    #endregion

    #region -- batch and transaction --
    /// <summary>
    /// Queues the prepared command (if any) and starts a new plain SQL command; ExecuteTransaction
    /// runs everything queued in one transaction.
    /// </summary>
    public void AddQuery(string sql)
    {
        QueueCurrent();
        Prepare(sql);
    }

    /// <summary>
    /// Runs the queued commands and the prepared one in one transaction; a failure rolls all back
    /// and is thrown as a DataException.
    /// </summary>
    public int ExecuteTransaction()
    {
        QueueCurrent();
        ArrayList commands = (ArrayList)batchCommandList.Clone();
        ArrayList names = (ArrayList)batchParameterNameList.Clone();
        ArrayList values = (ArrayList)batchParameterValueList.Clone();
        ArrayList roles = (ArrayList)batchParameterTypeList.Clone();
        batchCommandList.Clear();
        batchParameterNameList.Clear();
        batchParameterValueList.Clear();
        batchParameterTypeList.Clear();
        bool ownTransaction = !inTransaction;
        if (ownTransaction && BeginTransaction() != 0)
            throw new DataException(lastError);
        try
        {
            for (int i = 0; i < commands.Count; i++)
            {
                Prepare((string)commands[i]);
                parameterNameList.AddRange((ArrayList)names[i]);
                parameterValueList.AddRange((ArrayList)values[i]);
                parameterTypeList.AddRange((ArrayList)roles[i]);
                Execute();
            }
        }
        catch
        {
            if (ownTransaction)
                Rollback();
            throw;
        }
        if (ownTransaction && Commit() != 0)
            throw new DataException(lastError);
        return 0;
    }

    private void QueueCurrent()
    {
        if (phase != ConnectionPhase.Sql || string.IsNullOrEmpty(commandText))
            return;
        batchCommandList.Add(commandText);
        batchParameterNameList.Add(parameterNameList.Clone());
        batchParameterValueList.Add(parameterValueList.Clone());
        batchParameterTypeList.Add(parameterTypeList.Clone());
        Prepare(string.Empty);
    }

    /// <summary>
    /// Starts a transaction on the connection; the commands run until Commit or Rollback belong
    /// to it. Returns 0 on success.
    /// </summary>
    public int BeginTransaction()
    {
        if (OpenConnection() != 0)
            return 1;
        try
        {
            transaction = connection.BeginTransaction();
            inTransaction = true;
            return 0;
        }
        catch (Exception ex)
        {
            lastError = ex.Message;
            return 1;
        }
    }

    public int Commit()
    {
        // Outside a transaction, Commit runs the prepared command that has not run yet.
        if (!inTransaction && !commandRan && !string.IsNullOrEmpty(commandText))
            return Execute();
        return EndTransaction(true);
    }

    public int Rollback()
    {
        return EndTransaction(false);
    }

    private int EndTransaction(bool commit)
    {
        if (!inTransaction)
            return 0;
        try
        {
            if (commit)
                transaction.Commit();
            else
                transaction.Rollback();
            return 0;
        }
        catch (Exception ex)
        {
            lastError = ex.Message;
            return 1;
        }
        finally
        {
            transaction = null;
            inTransaction = false;
        }
    }
    #endregion

    #region -- building the command --
    /// <summary>
    /// Builds the Npgsql command for the prepared kind and runs work on it. Returns 0 on success;
    /// on failure keeps the message in lastError, counts it, shows it when showError is set and
    /// returns 1.
    /// </summary>
    private int Run(Action<NpgsqlCommand> work, bool showError)
    {
        try
        {
            if (OpenConnection() != 0)
                throw new DataException(lastError);
            command = BuildCommand();
            lastQuery = command.CommandText;
            work(command);
            commandRan = true;
            lastError = string.Empty;
            return 0;
        }
        catch (Exception ex)
        {
            lastError = ex.Message;
            errorCount++;
            if (showError)
                MessageBox.Show(lastError, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return 1;
        }
    }

    private NpgsqlCommand BuildCommand()
    {
        NpgsqlCommand cmd = new NpgsqlCommand();
        cmd.Connection = connection;
        cmd.Transaction = transaction;
        cmd.CommandTimeout = commandTimeout;
        StringBuilder columns = new StringBuilder();
        StringBuilder values = new StringBuilder();
        int settingPart = 0;
        for (int i = 0; i < parameterNameList.Count; i++)
        {
            string name = ((string)parameterNameList[i]).TrimStart('@', ':');
            string placeholder = name;
            if ((string)parameterTypeList[i] == SettingRole)
            {
                // AddSetting queues key, value and group together; at the group a row is replaced.
                // The rows of a settings table hold (key, value, group) in that order; the code
                // names none of its columns, so they are taken by position.
                placeholder = "p" + i.ToString();
                if (++settingPart % 3 == 0)
                {
                    string key = "@p" + (i - 2).ToString();
                    string group = "@" + placeholder;
                    columns.Append("delete from " + commandText + " where ctid in (select s.c from (select ctid, * from "
                        + commandText + ") as s(c, k, v, g) where s.k = " + key + " and s.g = " + group + "); ");
                    columns.Append("insert into " + commandText + " values (" + key + ", @p" + (i - 1).ToString() + ", " + group + "); ");
                }
            }
            else if ((string)parameterTypeList[i] == FieldRole && phase != ConnectionPhase.Sql)
            {
                // Built statements use generated placeholders; the column name may be any text.
                placeholder = "p" + i.ToString();
                string separator = columns.Length == 0 ? string.Empty : ", ";
                if (phase == ConnectionPhase.Update)
                    columns.Append(separator + name + " = @" + placeholder);
                else
                {
                    columns.Append(separator + name);
                    values.Append(separator + "@" + placeholder);
                }
            }
            cmd.Parameters.Add(MakeParameter(placeholder, parameterValueList[i]));
        }
        string where = commandList.Count == 0 ? string.Empty : " where " + string.Join(" ", (string[])commandList.ToArray(typeof(string)));
        switch (phase)
        {
            case ConnectionPhase.Insert:
                cmd.CommandText = "insert into " + commandText + " (" + columns + ") values (" + values + ")";
                break;
            case ConnectionPhase.Update:
                cmd.CommandText = "update " + commandText + " set " + columns + where;
                break;
            case ConnectionPhase.Delete:
                cmd.CommandText = "delete from " + commandText + where;
                break;
            case ConnectionPhase.UserSettings:
                cmd.CommandText = columns.ToString();
                break;
            case ConnectionPhase.StoredProcedure:
                cmd.CommandText = "select * from " + commandText + "(" + values + ")";
                break;
            default:
                cmd.CommandText = commandText;
                // A bare table name reads the table; the parameters added to it select its rows by equality. A word that
                // is a statement of its own (begin, commit ...) stays as it is.
                if (System.Text.RegularExpressions.Regex.IsMatch(commandText, @"^(?!(begin|commit|rollback|end|abort)$)[A-Za-z_][\w.]*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    ArrayList equal = new ArrayList();
                    for (int i = 0; i < parameterNameList.Count; i++)
                        if ((string)parameterTypeList[i] == FieldRole)
                            equal.Add(cmd.Parameters[i].ParameterName + " = @" + cmd.Parameters[i].ParameterName);
                    cmd.CommandText = "select * from " + commandText + (equal.Count == 0 ? string.Empty : " where " + string.Join(" and ", (string[])equal.ToArray(typeof(string))));
                }
                break;
        }
        return cmd;
    }

    private static NpgsqlParameter MakeParameter(string name, object value)
    {
        NpgsqlParameter parameter = new NpgsqlParameter();
        parameter.ParameterName = name;
        if (value == null)
            value = DBNull.Value;
        // Text goes as an untyped literal, so the server reads it as the column's or argument's
        // own type (a number typed into a text box can fill a numeric column).
        if (value is string)
            parameter.NpgsqlDbType = NpgsqlDbType.Unknown;
        parameter.Value = value;
        return parameter;
    }
    #endregion
}
