/*
 * Opens an OLE DB connection to an Access database file, picking the Jet provider on 32-bit
 * systems and the ACE provider on 64-bit ones. Call OpenConnection before GetConnection to get an
 * open connection.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

internal sealed class AccessDatabaseConnector {
    private OleDbConnection connection;
    private String databasePath = String.Empty;
    private String connectionString = String.Empty;
    /// <summary>
    /// Always empty here, so the connection string ends with an empty database password.
    /// </summary>
    private String password = "";

    public AccessDatabaseConnector(String path) {
        databasePath = path;
        connection = new OleDbConnection();
    }

    public Int32 OpenConnection() {
        Int32 result = -1;
        // Closes an open connection before the field is replaced by a new one.
        if(connection.State == System.Data.ConnectionState.Open) {
            connection.Close();
        }
        // If the bitness is neither 32 nor 64, the previous string is kept (empty on the first
        // call), Open throws, and the method returns 1.
        if(OperatingSystemInfo.GetBitness() == 32) {
            connectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + databasePath + @";Jet OLEDB:Database Password=" + password;
        }
        else if(OperatingSystemInfo.GetBitness() == 64) {
            connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + databasePath + @";Jet OLEDB:Database Password=" + password;
        }
        connection = new OleDbConnection(connectionString);
        try {
            connection.Open();
            result = 0;
        }
        catch(Exception ex) {
            // The error is shown to the user here, so the caller only sees 1 for failure; 0 means
            // open.
            MessageBox.Show("MDB Reader\n" + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            result = 1;
        }
        return result;
    }

    public OleDbConnection GetConnection() {
        return connection;
    }
}
