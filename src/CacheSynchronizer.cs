/*
 * Keeps a set of process-wide string-to-string maps refreshed from a PostgreSQL database on a
 * background thread. The constructor registers the object as the one GetInstance returns. Start
 * launches a thread that, in each cycle, opens the connection, runs the value, entry and name
 * loaders in that order, sleeps for the refresh interval and then closes the connection. Each
 * loader reads its query into new dictionaries and assigns them to the public static fields only
 * after every row is read. Stop aborts the thread and closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Npgsql;

internal sealed class CacheSynchronizer
{
    private Npgsql.NpgsqlConnection connection;
    private Thread worker;
    private string connectionString = string.Empty;
    /// <summary>
    /// Milliseconds passed to Thread.Sleep in each cycle: 600000 ms gives ten minutes between
    /// refreshes.
    /// </summary>
    private int refreshInterval = 600000;

    public CacheSynchronizer(string connectionString)
    {
        this.connectionString = connectionString;
        connection = new Npgsql.NpgsqlConnection(connectionString);
        // The most recently constructed object replaces any earlier one, and GetInstance returns
        // null until a constructor has run.
        instance = this;
    }
    static CacheSynchronizer instance = null;
    /// <summary>
    /// These maps are rebuilt by the worker thread and then swapped in whole while other threads may read them.
    /// </summary>
    public static Dictionary<string, string> ValueMap = new Dictionary<string, string>();
    public static Dictionary<string, string> TypeEntries = new Dictionary<string, string>();
    public static Dictionary<string, string> UnflaggedTypeEntries = new Dictionary<string, string>();
    public static Dictionary<string, string> OtherEntries = new Dictionary<string, string>();
    public static Dictionary<string, string> FlaggedEntries = new Dictionary<string, string>();
    public static Dictionary<string, string> UnusedEntries = new Dictionary<string, string>();
    public static Dictionary<string, string> NameMap = new Dictionary<string, string>();
    public static Dictionary<string, string> WriteEntries = new Dictionary<string, string>();
    public static Dictionary<string, string> ReadOnlyEntries = new Dictionary<string, string>();

    public static CacheSynchronizer GetInstance()
    {
        return instance; 
    }

    public void Start()
    {
        worker = new Thread(Run);
        worker.Name = StringTable.GetString2(-1716781002); 
        worker.Start();
    }

    //   0 - Была закрыта, открыли
    //   1 - Ошибка
    //   2 - Была открыта
    //  -1 - Не определен статус
    private int OpenConnection()
    {
        int status = -1;
        try
        {
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
                status = 0;
            }
            else
            {
                status = 2;
            }
        }
        catch (Exception ex)
        {
            // Any failure to open yields 1, which makes Run skip all loading for that cycle and
            // try again after the sleep.
            status = 1;
        }
        return status;
    }

    /// <summary>
    ///  0 - Была открыта, закрыли
    ///  1 - Ошибка
    /// -1 - Была закрыта
    /// </summary>
    private int CloseConnection()
    {
        int status = -1;
        try
        {
            if (connection.State == ConnectionState.Open)
            {
                connection.Close();
                status = 0;
            }
        }
        catch (Exception ex)
        {
            status = 1;
        }
        return status;
    }

    private void Run()
    {
        // The loop has no exit of its own and ends only when Stop aborts the thread.
        while (2 > 1)
        {
            try
            {
                int status = OpenConnection();
                if (status == 0 || status == 2)
                {
                    // One try block covers all three loaders, so an exception in an earlier loader
                    // skips the later ones for this cycle, and their maps keep the previous
                    // contents.
                    LoadValueMap();
                    LoadEntries();
                    LoadNameMap();
                }
            }
            catch (Exception ex)
            {

            }
            // The connection stays open through the sleep and is closed only afterwards, so the
            // next cycle's OpenConnection normally finds it closed and reopens it with status 0.
            Thread.Sleep(refreshInterval);
            CloseConnection();
        }
    }

    public void Stop()
    {
        try
        {
            // If Start was never called, worker is null and the resulting exception is swallowed,
            // so connection.Close is skipped as well.
            worker.Abort();
            connection.Close();
        }
        catch (Exception ex)
        {
        }
    }

    private void LoadValueMap()
    {
        NpgsqlCommand command = new NpgsqlCommand(StringTable.GetString2(-1716781018), connection);
        // Rows are limited by the value of Settings2.ActiveScope, which is read again on every
        // cycle.
        command.Parameters.AddWithValue(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        NpgsqlDataReader reader = command.ExecuteReader();
        // A new map is filled and swapped in only when every row has been read, so a failed query
        // or a duplicate key (Add throws) leaves the old contents until the next cycle.
        Dictionary<string, string> map = new Dictionary<string, string>();
        while (reader.Read())
        {
            map.Add(BeepPlayer.ToTrimmedText(reader.GetValue(0)), BeepPlayer.ToTrimmedText(reader.GetValue(1)));
        }    
        reader.Close();
        reader = null;
        ValueMap = map;
    }

    private void LoadNameMap()
    {
        // Works like LoadValueMap: same scope parameter, key from column 0, value from column 1,
        // and the finished map replaces the old one in a single assignment.
        NpgsqlCommand command = new NpgsqlCommand(StringTable.GetString2(-1716780090), connection);
        command.Parameters.AddWithValue(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        NpgsqlDataReader reader = command.ExecuteReader();
        Dictionary<string, string> map = new Dictionary<string, string>();
        while (reader.Read())
        {
            map.Add(BeepPlayer.ToTrimmedText(reader.GetValue(0)), BeepPlayer.ToTrimmedText(reader.GetValue(1)));
        }
        reader.Close();
        reader = null;
        NameMap = map;
    }

    private void LoadEntries()
    {
        NpgsqlCommand command = new NpgsqlCommand(StringTable.GetString2(-1716780194), connection);
        // Unlike the other two loaders, this query takes no scope parameter. The columns used are
        // 0 for the key, 1 for the value, 2 for a boolean flag, 3 for a kind and 4 for a second
        // category that is compared below.
        NpgsqlDataReader reader = command.ExecuteReader();          
        // All six maps are filled anew and swapped in only after every row is read, so an exception
        // during the loop leaves the old maps in place.
        Dictionary<string, string> write = new Dictionary<string, string>();
        Dictionary<string, string> readOnly = new Dictionary<string, string>();
        Dictionary<string, string> type = new Dictionary<string, string>();
        Dictionary<string, string> unflaggedType = new Dictionary<string, string>();
        Dictionary<string, string> flagged = new Dictionary<string, string>();
        Dictionary<string, string> other = new Dictionary<string, string>();
        while (reader.Read())
        {
            string kind = BeepPlayer.ToText(reader.GetString(3));
            bool flag = BeepPlayer.ToBool(reader.GetBoolean(2));
            // The kind sends a row to type or to other. Separately, a set flag adds it to flagged,
            // and column 4 can add it to readOnly or to write. A row therefore lands in one to
            // three maps. For example, a row of the matching kind with flag false goes into type
            // and unflaggedType, and also into readOnly or write if column 4 matches.
            if (kind.Equals(StringTable.GetString2(-1716767675)))
            {
                type.Add(BeepPlayer.ToTrimmedText(reader.GetString(0)), BeepPlayer.ToTrimmedText(reader.GetString(1)));
                if (flag == false)
                {
                    unflaggedType.Add(BeepPlayer.ToTrimmedText(reader.GetString(0)), BeepPlayer.ToTrimmedText(reader.GetString(1)));
                }
            }
            else
            {
                other.Add(BeepPlayer.ToTrimmedText(reader.GetString(0)), BeepPlayer.ToTrimmedText(reader.GetString(1)));
            }
            if (flag == true)
            {
                flagged.Add(BeepPlayer.ToTrimmedText(reader.GetString(0)), BeepPlayer.ToTrimmedText(reader.GetString(1)));
            }
            if (BeepPlayer.ToText(reader.GetString(4)).Equals(StringTable.GetString2(-1716766755)))
            {
                readOnly.Add(BeepPlayer.ToTrimmedText(reader.GetString(0)), BeepPlayer.ToTrimmedText(reader.GetString(1)));
            }
            if (BeepPlayer.ToText(reader.GetString(4)).Equals(StringTable.GetString2(-1716767731)))
            {
                write.Add(BeepPlayer.ToTrimmedText(reader.GetString(0)), BeepPlayer.ToTrimmedText(reader.GetString(1)));
            }
        }
        reader.Close();
        reader = null;
        // The six assignments run one after another, so a reader running between them can see some
        // maps from this cycle and others from the previous one.
        WriteEntries = write;
        ReadOnlyEntries = readOnly;
        TypeEntries = type;
        UnflaggedTypeEntries = unflaggedType;
        FlaggedEntries = flagged;
        OtherEntries = other;
    }
}
