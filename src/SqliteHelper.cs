/*
 * Keeps a barqrscanners table that maps each station ID to a data port, in the SQLite file whose
 * path Settings2.GetLocationConfigFile returns. Each method builds its own connection, runs its
 * statements and disposes the connection on the paths past a successful open. Results are integer
 * codes with a message: 0 with an empty error on success, and nonzero codes on failure.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

internal sealed class SqliteHelper
{
    public SqliteHelper()
    {
    }

    /// <summary>
    /// Creates the table with the station ID as its text primary key. "if not exists" lets repeat
    /// calls succeed without changing an existing table or its rows. Either an open failure or a
    /// create failure returns 1, so only the message tells them apart.
    /// </summary>
    public static int TryCreateDatabase(out string error)
    {
        int result;
        string message = string.Empty;
        SQLiteConnection connection;
        string databasePath = Settings2.GetLocationConfigFile();
        connection = new SQLiteConnection("Data Source=" + databasePath + ";Version=3;");
        try
        {
            connection.Open();
        }
        catch (Exception ex)
        {
            message = "Error openning SQLite database: " + ex.Message;
            error = message;
            result = 1;
            return result;
        }
        try
        {
            string sql = "CREATE TABLE if not exists barqrscanners\r\n(barq_fld_STATIONID\tTEXT    NOT NULL\r\n          PRIMARY    KEY,\r\n barq_fld_DATAPORT\tTEXT);";
            DbCommand command = new SQLiteCommand(connection);
            command.CommandText = sql;
            command.ExecuteNonQuery();
            result = 0;
        }
        catch (Exception ex)
        {
            message = "Error creating barqrscanners in SQLite database: " + ex.Message;
            error = message;
            result = 1;
            connection.Dispose();
            return result;
        }
        connection.Dispose();
        error = message;
        return result;
    }

    /// <summary>
    /// Inserts a station only when no row with that ID exists yet. An existing ID is left as it is,
    /// its port is not updated, and the call still returns 0. Codes: 1 if the open failed, 2 if the
    /// lookup failed, 3 if the insert failed.
    /// </summary>
    public static int TryRegisterKey(string stationId, string dataPort, out string error)
    {
        int result = -1;
        SQLiteCommand command;
        string message = string.Empty;
        SQLiteConnection connection;
        string databasePath = Settings2.GetLocationConfigFile();
        connection = new SQLiteConnection("Data Source=" + databasePath + ";Version=3;");
        try
        {
            connection.Open();
        }
        catch (Exception ex)
        {
            message = "Error openning SQLite database: " + ex.Message;
            error = message;
            result = 1;
            return result;
        }
        int num = 0;
        string str = "SELECT *\r\nFROM barqrscanners WHERE\r\n       barq_fld_STATIONID = @password;";
        command = new SQLiteCommand(connection);
        command.CommandText = str;
        // The @password parameter carries the station ID, bound as a parameter rather than joined
        // into the SQL text.
        command.Parameters.AddWithValue("@password", stationId);
        DataTable dataTables = new DataTable("barqrscanners");
        try
        {
            SQLiteDataReader sQLiteDataReader = command.ExecuteReader();
            dataTables.Load(sQLiteDataReader);
            sQLiteDataReader.Close();
            // Counts the matching rows; because the ID is the primary key, the count is 0 or 1.
            foreach (DataRow dataRow in dataTables.Rows)
            {
                num++;
            }
        }
        catch (Exception exception)
        {
            message = "Error selecting from barqrscanners in SQLite database: " + exception.Message;
            error = message;
            result = 2;
            connection.Dispose();
            return result;
        }
        result = 0;
        if (num == 0)
        {
            try
            {
                str = "insert into barqrscanners (barq_fld_STATIONID, barq_fld_DATAPORT)\r\n               values (@password,@dport)";
                command = new SQLiteCommand(connection);
                command.CommandText = str;
                command.Parameters.AddWithValue("@password", stationId);
                // The port is stored upper-cased, so "com3" is saved as "COM3". A null dataPort
                // throws here and is reported as code 3.
                command.Parameters.AddWithValue("@dport", dataPort.ToUpper());
                command.ExecuteNonQuery();
            }
            catch (Exception exception1)
            {
                message = "Error inserting into barqrscannerss in SQLite database: " + exception1.Message;
                error = message;
                result = 3;
                connection.Dispose();
                return result;
            }
        }
        connection.Dispose();
        error = message;
        return result;
    }

    /// <summary>
    /// Reads every row, sorted by station ID ascending, into a DataTable named barqrscanners. The
    /// table is null whenever the code is nonzero: 1 if the open failed, 2 if the select failed.
    /// </summary>
    public static int TryLoadTable(out DataTable table, out string error)
    {
        int result = -1;
        string message = string.Empty;
        SQLiteConnection connection;
        SQLiteCommand command;
        string databasePath = Settings2.GetLocationConfigFile();
        connection = new SQLiteConnection("Data Source=" + databasePath + ";Version=3;");
        DataTable dataTable;
        try
        {
            connection.Open();
        }
        catch (Exception ex)
        {
            message = "Error openning SQLite database: " + ex.Message;
            error = message;
            result = 1;
            table = null;
            return result;
        }
        // The 1=1 condition filters nothing, so all rows are returned.
        string str = "SELECT *\r\nFROM barqrscanners WHERE\r\n       1=1 ORDER BY barq_fld_STATIONID ASC";
        command = new SQLiteCommand(connection);
        command.CommandText = str;
        dataTable = new DataTable("barqrscanners");
        try
        {
            SQLiteDataReader sQLiteDataReader = command.ExecuteReader();
            dataTable.Load(sQLiteDataReader);
            sQLiteDataReader.Close();
            result = 0;
        }
        catch (Exception exception)
        {
            message = "Error selecting from barqrscanners in SQLite database: " + exception.Message;
            error = message;
            result = 2;
            table = null;
            connection.Dispose();
            return result;
        }
        connection.Dispose();
        table = dataTable;
        error = message;
        return result;
    }
}
