/*
 * Keeps one SQLite connection to iPOSDB.db3 in the startup folder, opened by the constructor and
 * shared by every method. Query and Execute run raw SQL on it, and the other methods read tCode
 * through Query. LoadSession copies the SVAT_TYPE row whose SVAL_NAME matches a label into the
 * static SerialSettings fields, and FillComboBox lists those same SVAL_NAME values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

using DevExpress.XtraEditors;
using System.Data;

using System.Data.OleDb;

sealed class DatabaseHelper
{
    public SQLiteConnection Connection;

    // Constructor
    public DatabaseHelper()
    {
        OpenConnection();
    }
    // database관련
    // SQLite Connection 열기
    public int OpenConnection()
    {
        // Returns 0 when the connection opened, or 1 after a stop message box when opening threw;
        // the constructor ignores this code.
        int result = -1;

        try
        {
            Connection = new SQLiteConnection("Data Source=" + Application.StartupPath + "\\iPOSDB.db3;Version=3;PRAGMA synchronous=OFF;PRAGMA journal_mode=OFF;");
            Connection.Open();
            result = 0;
        }
        catch (Exception ex)
        {
            result = 1;
            MessageBox.Show("SQLiteConnection 열기 오류..." + ex.Message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        return result;
    }

    // SQLite Connection 닫기
    public void CloseConnection()
    {
        try
        {
            // Closes only an open connection, and any exception here, including one from a null
            // Connection, is caught and dropped.
            if (Connection.State == ConnectionState.Open)
            {
                Connection.Close();
            }
        }
        catch (Exception ex)
        {
        }
    }

    // Query 실행 후 DataTable 반환
    public DataTable Query(string sql)
    {
        DataTable sqlDataTable = new DataTable("sqlSelect");
        SQLiteCommand sqlComm = new SQLiteCommand(Connection);

        sqlComm.CommandText = sql;
        // If reading throws, the empty sqlSelect table is returned, so a failed query looks like
        // one with no rows.
        try
        {
            SQLiteDataReader sqlReader = sqlComm.ExecuteReader();
            sqlDataTable.Load(sqlReader);
            sqlReader.Close();
        }
        catch (Exception ex)
        {
        }

        return sqlDataTable;
    }


    // query 실행
    public int Execute(string sql)
    {

        // Returns 0 on success and 1 when the statement threw; the affected row count is not
        // returned.
        int result = -1;

        SQLiteCommand sqlComm = new SQLiteCommand(Connection);
        sqlComm.CommandText = sql;
        try
        {
            sqlComm.ExecuteNonQuery();
            result = 0;
        }
        catch (Exception ex)
        {
            result = 1;
        }

        return result;
    }
    // 키가 존재하는지 여부 확인
    public bool HasRows(string code)
    {
        bool exists = false;
        string sql = string.Empty;
        // Null becomes empty and quotes are doubled, so O'K is searched as 'O''K'; limit 0,1 stops
        // at the first match.
        sql = "SELECT SRLKEY FROM tCode WHERE LCODE = '" + (code ?? string.Empty).Replace("'", "''") + "'" + " limit 0,1";

        if (Query(sql).Rows.Count > 0)
        {
            exists = true;
        }
        return exists;
    }

    // 콤보박스 로드

    public void FillComboBox(ComboBoxEdit comboBox)
    {
        DataTable table = Query("select SVAL_NAME from tCode where LCODE='SVAT_TYPE' order by SVAL_NAME");
        // Clearing first keeps repeated calls from adding duplicate entries.
        comboBox.Properties.Items.Clear();

        foreach (DataRow row in table.Rows)
        {
            comboBox.Properties.Items.Add(BeepPlayer.ToText(row["SVAL_NAME"]));
        }
    }


    // 부가세타입 아이템을 전역 설정에 로드
    public void LoadSession(string firstLabel, string portName)
    {
        // These two fields are set even when no row matches, and then the other fields keep their
        // earlier values.
        SerialSettings.FirstLabel = firstLabel;
        SerialSettings.PortName = portName;
        //1. 기본데이타 가져오기

        string sql = string.Empty;

        sql = "Select * from tCode where LCODE='SVAT_TYPE' and SVAL_NAME='" + (firstLabel ?? string.Empty).Replace("'", "''") + "'";
        DataTable dt = Query(sql);

        // Only the first matching row is read, and SVAL1 to SVAL6 fill the six fields in order.
        if (dt.Rows.Count > 0)
        {
            SerialSettings.LeadingField = BeepPlayer.ToText(dt.Rows[0]["SVAL1"]);
            SerialSettings.TrailingField = BeepPlayer.ToText(dt.Rows[0]["SVAL2"]);
            SerialSettings.SecondLabel = BeepPlayer.ToText(dt.Rows[0]["SVAL3"]);
            SerialSettings.ThirdLabel = BeepPlayer.ToText(dt.Rows[0]["SVAL4"]);
            SerialSettings.TemplateText = BeepPlayer.ToText(dt.Rows[0]["SVAL5"]);
            SerialSettings.MaxLineLength = BeepPlayer.ToInt(dt.Rows[0]["SVAL6"]);
        }

    }

} // end class
