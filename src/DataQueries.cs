/*
 * Reads single text values from the session's database and checks whether a local SQLite file
 * holds a readable User table. Every database reader takes the same path: a fresh
 * DbConnectionHelper gets the connection string built from SharedState.CurrentSession, a
 * PostgresAccess prepares a query from StringTable and fills a DataTable, BeepPlayer.ToText turns
 * one column into text, and the connection is closed. The readers differ only in the query key and
 * in whether they keep the first row or the last row. No connection or table is kept between
 * calls, so each call builds its own connection.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

sealed class DataQueries
{
    public DataQueries()
    {
    }

    /// <summary>
    /// Returns the column value from the last row of the result. It returns an empty string when
    /// the connection cannot be opened or when no rows come back.
    /// </summary>
    public static string LoadLastRowValue()
    {
        DbConnectionHelper DbHelper;
        string Value = string.Empty;

        DbHelper = new DbConnectionHelper();
        DbHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());

        // Any result from OpenConnection other than 0 counts as failure, and the method then
        // returns the still-empty Value without preparing a query.
        if (DbHelper.OpenConnection(true) != 0)
        {
            return Value;
        }

        PostgresAccess Logic = new PostgresAccess(DbHelper);

        DataTable Tbl = null;

        // Prepare receives the query text and Fill runs it into Tbl under the table-name key.
        // Every reader in this class shares the same table key and column key; only the query key
        // changes.
        Logic.Prepare(StringTable.GetString2(-1716700786));

        String ErrorMsg = string.Empty;

        // ErrorMsg is filled but not read here, so the returned value depends only on what lands
        // in Tbl.
        Logic.Fill(StringTable.GetString2(-1716700889), ref Tbl, out ErrorMsg, true);

        if ((Tbl != null) && (Tbl.Rows.Count > 0))
        {
            // Each row overwrites Value, so the last row wins. With rows holding A, B and C the
            // method returns C, and with a single row it gives the same result as the first-row
            // readers.
            foreach (DataRow Dr in Tbl.Rows)
            {
                Value = BeepPlayer.ToText(Dr[StringTable.GetString2(-1716700888)]);
            }
        }

        // The connection is closed only on the path where the open succeeded.
        DbHelper.CloseConnection(true);

        return Value;
    }

    /// <summary>
    /// Reads the first row only. Unlike the last-row readers, it does not check Tbl for null.
    /// </summary>
    public static string LoadFirstRowValue()
    {
        string Value = string.Empty;
        string Query = string.Empty;

        DbConnectionHelper DbHelper = new DbConnectionHelper();
        DbHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());

        if (DbHelper.OpenConnection(true) != 0)
        {
            return Value;
        }

        Query = StringTable.GetString2(-1716700904);

        PostgresAccess Logic = new PostgresAccess(DbHelper);

        Logic.Prepare(Query);

        DataTable Tbl = null;
        String ErrorMsg = string.Empty;

        Logic.Fill(StringTable.GetString2(-1716700889), ref Tbl, out ErrorMsg, true);

        // Only Rows[0] is read and any further rows are ignored, so with rows A, B and C the
        // result is A.
        if (Tbl.Rows.Count > 0)
        {
            Value = BeepPlayer.ToText(Tbl.Rows[0][StringTable.GetString2(-1716700888)]);
        }

        Tbl = null;

        DbHelper.CloseConnection(true);

        return Value;
    }

    /// <summary>
    /// Uses the same first-row read as LoadFirstRowValue, run with a different query key.
    /// </summary>
    public static string LoadFirstRowValueAlt()
    {
        string Value = string.Empty;
        string Query = string.Empty;

        DbConnectionHelper DbHelper = new DbConnectionHelper();
        DbHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());

        if (DbHelper.OpenConnection(true) != 0)
        {
            return Value;
        }

        Query = StringTable.GetString2(-1716700993);

        PostgresAccess Logic = new PostgresAccess(DbHelper);

        Logic.Prepare(Query);

        DataTable Tbl = null;
        String ErrorMsg = string.Empty;

        Logic.Fill(StringTable.GetString2(-1716700889), ref Tbl, out ErrorMsg, true);

        if (Tbl.Rows.Count > 0)
        {
            Value = BeepPlayer.ToText(Tbl.Rows[0][StringTable.GetString2(-1716700888)]);
        }

        Tbl = null;

        DbHelper.CloseConnection(true);

        return Value;
    }

    /// <summary>
    /// Opens the local SQLite file and tries to read the User table. The returned flag starts false
    /// and is set to true only when the table is read.
    /// </summary>
    public static Boolean TestSqliteConnection()
    {
        SQLiteConnection Connection;
        Boolean TableCreate = false;

        string SelectQuery;
        SQLiteCommand DataAccess;
        SQLiteDataReader DataReceiver;

        DataTable DtTable = new DataTable();


        SelectQuery = string.Empty;

        // The SQLite file path comes from Settings2, not from the session that the PostgresAccess
        // readers use.
        string DatabasePath = Settings2.GetLocationConfigFile();

        // Journal Mode=TRUNCATE makes SQLite truncate its rollback journal after each transaction
        // instead of deleting it.
        Connection = new SQLiteConnection("Data Source=" + DatabasePath + ";Version=3;Journal Mode=TRUNCATE;");
        try
        {
            Connection.Open();
        }
        catch (Exception ex)
        {
            // A failed open only shows an error box and execution continues. The later
            // ExecuteReader on the unopened connection then throws, and the catch below turns that
            // into a false result.
            MessageBox.Show("Can't open connection in SQLLite due to : " + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        SelectQuery = "Select * from User";
        DataAccess = new SQLiteCommand(Connection);
        DataAccess.CommandText = SelectQuery;

        try
        {
            // DtTable is not returned. The result depends only on whether the read, the load and
            // the close finish without an exception, so a missing User table also gives false.
            DataReceiver = DataAccess.ExecuteReader();
            DtTable.Load(DataReceiver);
            DataReceiver.Close();
            TableCreate = true;
        }
        catch
        {
            TableCreate = false;
        }
        Connection = null;
        return TableCreate;
    }

    /// <summary>
    /// Uses the same first-row path as LoadFirstRowValue, with its own query key.
    /// </summary>
    public static string LoadFirstRowValueAlt2()
    {
        string Value = string.Empty;
        string Query = string.Empty;

        DbConnectionHelper DbHelper = new DbConnectionHelper();
        DbHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());

        if (DbHelper.OpenConnection(true) != 0)
        {
            return Value;
        }

        Query = StringTable.GetString2(-1716700190);

        PostgresAccess Logic = new PostgresAccess(DbHelper);

        Logic.Prepare(Query);

        DataTable Tbl = null;
        String ErrorMsg = string.Empty;

        Logic.Fill(StringTable.GetString2(-1716700889), ref Tbl, out ErrorMsg, true);

        if (Tbl.Rows.Count > 0)
        {
            Value = BeepPlayer.ToText(Tbl.Rows[0][StringTable.GetString2(-1716700888)]);
        }

        Tbl = null;

        DbHelper.CloseConnection(true);

        return Value;
    }

    /// <summary>
    /// Last-row reader with its own query key. Its flow matches LoadLastRowValue step for step,
    /// including the null check on Tbl before the loop.
    /// </summary>
    public static string LoadLastRowValueAlt()
    {
        DbConnectionHelper DbHelper;
        string Value = string.Empty;

        DbHelper = new DbConnectionHelper();
        DbHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());

        if (DbHelper.OpenConnection(true) != 0)
        {
            return Value;
        }

        PostgresAccess Logic = new PostgresAccess(DbHelper);

        DataTable Tbl = null;

        Logic.Prepare(StringTable.GetString2(-1716700281));

        String ErrorMsg = string.Empty;

        Logic.Fill(StringTable.GetString2(-1716700889), ref Tbl, out ErrorMsg, true);

        if ((Tbl != null) && (Tbl.Rows.Count > 0))
        {
            foreach (DataRow Dr in Tbl.Rows)
            {
                Value = BeepPlayer.ToText(Dr[StringTable.GetString2(-1716700888)]);
            }
        }

        DbHelper.CloseConnection(true);

        return Value;
    }

    /// <summary>
    /// Another last-row reader that differs from LoadLastRowValue only in the query key passed to
    /// Prepare.
    /// </summary>
    public static string LoadLastRowValueAlt2()
    {
        DbConnectionHelper DbHelper;
        string Value = string.Empty;

        DbHelper = new DbConnectionHelper();
        DbHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());

        if (DbHelper.OpenConnection(true) != 0)
        {
            return Value;
        }

        PostgresAccess Logic = new PostgresAccess(DbHelper);

        DataTable Tbl = null;

        Logic.Prepare(StringTable.GetString2(-1716700361));

        String ErrorMsg = string.Empty;

        Logic.Fill(StringTable.GetString2(-1716700889), ref Tbl, out ErrorMsg, true);

        if ((Tbl != null) && (Tbl.Rows.Count > 0))
        {
            foreach (DataRow Dr in Tbl.Rows)
            {
                Value = BeepPlayer.ToText(Dr[StringTable.GetString2(-1716700888)]);
            }
        }

        DbHelper.CloseConnection(true);

        return Value;
    }

    /// <summary>
    /// Another last-row reader with its own query key; if several rows come back, the final one
    /// still decides the result.
    /// </summary>
    public static string LoadLastRowValueAlt3()
    {
        DbConnectionHelper DbHelper;
        string Value = string.Empty;

        DbHelper = new DbConnectionHelper();
        DbHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());

        if (DbHelper.OpenConnection(true) != 0)
        {
            return Value;
        }

        PostgresAccess Logic = new PostgresAccess(DbHelper);

        DataTable Tbl = null;

        Logic.Prepare(StringTable.GetString2(-1716700435));

        String ErrorMsg = string.Empty;

        Logic.Fill(StringTable.GetString2(-1716700889), ref Tbl, out ErrorMsg, true);

        if ((Tbl != null) && (Tbl.Rows.Count > 0))
        {
            foreach (DataRow Dr in Tbl.Rows)
            {
                Value = BeepPlayer.ToText(Dr[StringTable.GetString2(-1716700888)]);
            }
        }

        DbHelper.CloseConnection(true);

        return Value;
    }
}
