/*
 * Wraps one SQLite connection to the file from Settings2.GetLocationReportFile, with helpers that
 * swallow errors and report them as return codes or empty tables. Connect must run before any
 * query, because every command is built on the public Connection field. A batch mode collects
 * pairs of SET clauses and table stems between BeginBatch or ResetBatch and FlushBatch, which
 * joins them into one multi-statement command. The static sInstance refers to the most recently
 * constructed object.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

class SqliteDatabase
{
    public SQLiteConnection Connection;
    private static SqliteDatabase sInstance;
    private ArrayList mStatements;
    private ArrayList mTables;
    private Boolean mBatchActive;

    public SqliteDatabase()
    {
        sInstance = this;
    }

    public void BeginBatch()
    {
        mStatements = new ArrayList();
        mTables = new ArrayList();
        mBatchActive = true;
    }
    /// <summary>
    /// Returns 0 when the connection is open and 1 after showing an error box. On failure,
    /// Connection may still hold a connection that is not open.
    /// </summary>
    public int Connect()
    {
        int ret = -1;
        try
        {
            string lsfile = Settings2.GetLocationReportFile();
            Connection = new SQLiteConnection("Data Source=" + lsfile + ";Version=3");
            Connection.Open();
            ret = 0;
        }
        catch (Exception x)
        {
            ret = 1;
            System.Windows.Forms.MessageBox.Show("cannot update ppf file :" + x.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        return ret;
    }
    public void Disconnect()
    {
        // Any exception is ignored, including one from a Connection that was never assigned.
        try
        {
            if (Connection.State == System.Data.ConnectionState.Open)
            {
                Connection.Close();
            }
        }
        catch (Exception)
        {
        }

    }

    /// <summary>
    /// Errors are swallowed, so an empty table named sqlite table means either no rows or a failed
    /// query.
    /// </summary>
    public DataTable QueryTable(string argtsql)
    {
        DataTable ret = new DataTable("sqlite table");
        SQLiteCommand comm = new SQLiteCommand(Connection);
        comm.CommandText = argtsql;
        try
        {
            SQLiteDataReader reader = comm.ExecuteReader();
            ret.Load(reader);
            reader.Close();
        }
        catch (Exception)
        {
        }
        return ret;
    }

    /// <summary>
    /// Returns 0 on success and 1 on any exception, and the initial -1 is never returned. The
    /// affected-row count is ignored, so an update that matches nothing still returns 0.
    /// </summary>
    public int ExecuteCommand(string argsql)
    {
        int ret = -1;
        SQLiteCommand comm = new SQLiteCommand(Connection);
        comm.CommandText = argsql;
        try
        {
            comm.ExecuteNonQuery();
            ret = 0;
        }
        catch (Exception)
        {
            ret = 1;
        }
        return ret;
    }

    public string ReadSingleValue(string argsAgency)
    {
        DataTable ldtTemp = new System.Data.DataTable("temp");
        string lsql;
        lsql = "select * from tbsettingAgency where agencyCode=@agencyCode";
        SQLiteCommand comm = new SQLiteCommand(Connection);
        comm.CommandText = lsql;
        // A null agency code is sent as an empty string.
        comm.Parameters.AddWithValue("@agencyCode", argsAgency ?? string.Empty);
        DataTable ldtP = QueryTable(comm);
        string lret = string.Empty;
        // If several rows share the agency code, the last one's parGcode wins. With no rows, the
        // result is an empty string.
        foreach (DataRow dr2 in ldtP.Rows)
        {
            lret = BeepPlayer.ToText(dr2["parGcode"]);
        }
        return lret;
    }

    public int ExecuteKeyed(string argsSetting, string argsPar)
    {
        string lsql;
        lsql = "update tbsettingAgency set parGcode=@par where agencyCode=@agencyCode";
        SQLiteCommand comm = new SQLiteCommand(Connection);
        comm.CommandText = lsql;
        comm.Parameters.AddWithValue("@par", argsPar ?? string.Empty);
        comm.Parameters.AddWithValue("@agencyCode", argsSetting ?? string.Empty);
        return ExecuteCommand(comm);
    }

    #region "Transaction"
    public void ResetBatch()
    {
        mStatements = new ArrayList();
        mTables = new ArrayList();
        mBatchActive = true;

    }
    /// <summary>
    /// Ignored unless a batch is active. Each SQL fragment is stored at the same index as its table
    /// stem.
    /// </summary>
    public void QueueStatement(string argsSql, string argsPar)
    {
        if (mBatchActive == false)
        {
            return;
        }
        mStatements.Add(argsSql);
        mTables.Add(argsPar);
    }
    public int FlushBatch()
    {
        if (mBatchActive == false)
        {
            return -1;
        }
        string lsql = string.Empty;
        string lpar = string.Empty;
        int j = 0;
        // For example, fragment a=1 with stem X becomes update tbXMain set a=1; and each further
        // pair is appended on its own line. All of them are sent as a single command.
        foreach (string sql in mStatements)
        {
            lpar = mTables[j].ToString();
            lsql = lsql + "update tb" + lpar + "Main set " + sql + ";\n";
            j += 1;
        }
        int ret = ExecuteCommand(lsql);
        // Clearing both lists and the active flag means later QueueStatement calls are ignored
        // until BeginBatch or ResetBatch runs again. This happens whether or not the command
        // succeeded.
        mStatements = null;
        mTables = null;
        mBatchActive = false;
        return ret;
    }
    #endregion

    /// <summary>
    /// These private overloads take a prepared command, so the parameters set by ReadSingleValue
    /// and ExecuteKeyed are kept. They apply the same error handling as the string versions.
    /// </summary>
    private DataTable QueryTable(SQLiteCommand comm)
    {
        DataTable ret = new DataTable("sqlite table");
        try
        {
            SQLiteDataReader reader = comm.ExecuteReader();
            ret.Load(reader);
            reader.Close();
        }
        catch (Exception)
        {
        }
        return ret;
    }

    private int ExecuteCommand(SQLiteCommand comm)
    {
        int ret = -1;
        try
        {
            comm.ExecuteNonQuery();
            ret = 0;
        }
        catch (Exception)
        {
            ret = 1;
        }
        return ret;
    }
}
