/*
 * Keeps one SQLite connection to a database file under the application's startup folder; the
 * constructor opens it and every query and command uses it. Reads return DataTables and writes
 * return 0 or 1 codes, and exceptions are swallowed rather than raised. Two helpers read a port
 * table: one fills a DevExpress combo box, the other copies one port's row into the static
 * SerialSettings.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.IO.Ports;

internal sealed class LocalDatabase
{

    public SQLiteConnection Connection;

    /// <summary>
    /// The connection opens here, so a failure shows its message box during construction and leaves
    /// Connection null or unopened for later calls.
    /// </summary>
    public LocalDatabase()
    {
        OpenConnection();
    }

    /// <summary>
    /// Koneksi ke database SQLite
    /// </summary>
    public int OpenConnection()
    {
        // Returns 0 when the connection opens and 1 after showing the error box; both paths assign
        // the code, so -1 is never returned.
        int errCode = -1;
        try
        {
            Connection = new SQLiteConnection(StringTable.GetString2(-1716768334) +
                Application.StartupPath + StringTable.GetString2(-1716685825));
            Connection.Open();
            errCode = 0;
        }
        catch (Exception ex)
        {
            errCode = 1;
            MessageBox.Show(StringTable.GetString2(-1716701100) + ex.Message,
                AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        return errCode;
    }

    public void CloseConnection()
    {
        // A null Connection or a failing Close is absorbed by the empty catch.
        try
        {
            if (Connection.State == System.Data.ConnectionState.Open)
            {
                Connection.Close();
            }
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Any exception from the reader is discarded, so a failed ExecuteReader returns an empty table
    /// and callers cannot tell failure from no rows.
    /// </summary>
    public DataTable Query(string query)
    {
        DataTable dtLocal = new DataTable(StringTable.GetString2(-1716767829));
        SQLiteCommand cmdSelect = new SQLiteCommand(this.Connection);
        cmdSelect.CommandText = query;
        try
        {
            SQLiteDataReader dr = cmdSelect.ExecuteReader();
            dtLocal.Load(dr);
            dr.Close();
        }
        catch (Exception) { }
        return dtLocal;
    }

    /// <summary>
    /// Jalankan perintah SQL (eksekusi langsung)
    /// </summary>
    /// <param name="strSQL"></param>
    public int ExecuteCommand(string strSQL)
    {
        // 0 on success, 1 on any exception; the exception itself is dropped.
        int success = -1;
        SQLiteCommand cmQry = new SQLiteCommand(this.Connection);
        cmQry.CommandText = strSQL;
        try
        {
            cmQry.ExecuteNonQuery();
            success = 0;
        }
        catch (Exception)
        {
            success = 1;
        }
        return success;
    }

    /// <summary>
    /// Cek apakah port ada di database
    /// </summary>
    public bool RecordExists(string kdPort)
    {
        bool IsPortInDb = false;
        string q_port = string.Empty;
        // Every single quote in the code is doubled, the SQL escape inside a string literal, and a
        // null code counts as empty; any returned row means true.
        q_port = StringTable.GetString2(-1716685883) + (kdPort ?? string.Empty).Replace("'", "''") +
            StringTable.GetString2(-1716770838);
        if (this.Query(q_port).Rows.Count > 0)
        {
            IsPortInDb = true;
        }
        return IsPortInDb;
    }


    /// <summary>
    /// Instalisasi ComboBox Device (device destination port)
    /// di komputer tersebut
    /// </summary>
    public void FillComboBox(ComboBoxEdit cmb)
    {
        // Items are cleared first, so repeated calls replace the list rather than add to it; each
        // row adds one item, converted with BeepPlayer.ToText.
        DataTable dtPortInDevice = Query(StringTable.GetString2(-1716685936));
        cmb.Properties.Items.Clear();
        foreach (DataRow drDevicePort in dtPortInDevice.Rows)
        {
            cmb.Properties.Items.Add(BeepPlayer.ToText(drDevicePort[StringTable.GetString2(-1716685973)]));
        }
    }

    /// <summary>
    /// Method untuk inisialisasi port yang dipilih oleh pengguna
    /// </summary>
    /// <param name="kdPort">Kode Port</param>
    public void LoadPortSettings(string kdPort, string isLinear, string caption, Parity serPortPary)
    {
        // The four arguments are stored before the lookup, so they change even when no row
        // matches; only the first matching row is read, and with no match the other six settings
        // keep their earlier values.
        SerialSettings.FirstLabel = kdPort;
        SerialSettings.PortName = isLinear;
        SerialSettings.PortParity = serPortPary;
        SerialSettings.OutputTarget = caption;
        DataTable dtInitPort;
        string Qsql = string.Empty;
        Qsql = StringTable.GetString2(-1716685986) + (kdPort ?? string.Empty).Replace("'", "''") +
            StringTable.GetString2(-1716723403);
        dtInitPort = Query(Qsql);
        if (dtInitPort.Rows.Count > 0)
        {
            SerialSettings.LeadingField = BeepPlayer.ToText(dtInitPort.Rows[0][StringTable.GetString2(-1716686034)]);
            SerialSettings.TrailingField = BeepPlayer.ToText(dtInitPort.Rows[0][StringTable.GetString2(-1716686061)]);
            SerialSettings.SecondLabel = BeepPlayer.ToText(dtInitPort.Rows[0][StringTable.GetString2(-1716686056)]);
            SerialSettings.ThirdLabel = BeepPlayer.ToText(dtInitPort.Rows[0][StringTable.GetString2(-1716686069)]);
            SerialSettings.TemplateText = BeepPlayer.ToText(dtInitPort.Rows[0][StringTable.GetString2(-1716686082)]);
            SerialSettings.MaxLineLength = BeepPlayer.ToInt(dtInitPort.Rows[0][StringTable.GetString2(-1716686110)]);
        }
    }
}
