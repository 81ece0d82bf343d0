using Npgsql;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

public sealed class DbConnectionHelper
{
    /// <summary>
    /// Kind of a notification shown about the connection.
    /// </summary>
    public enum MessageKind { Information, Error }

    private string serverIp;
    private string dbName;
    private string dbUserName;
    private string dbPassword;
    private int port;
    private NpgsqlConnection connection = null;
    private string connectionString = string.Empty;
    

    public DbConnectionHelper()
    {
    }

    public DbConnectionHelper(string MyServerIp, string MyIpDbName, string MyDbUserName, string MyDbPassword, int port)
    {
        if (Settings2.CurrentMode == Settings2.AppMode.vpos)
            serverIp = Settings2.VposPrefix + MyServerIp;
        else
            serverIp = Settings2.ServerPrefix + MyServerIp;
        
        dbName = MyIpDbName;
        dbUserName = MyDbUserName;
        dbPassword = MyDbPassword;
        this.port = port;
        
        connectionString = string.Format("Host={0};User ID={1};Password={2};Database={3};Port={4};Pooling=false;",
                            dbPassword, dbName, dbUserName, serverIp, this.port);
    }

    public DbConnectionHelper(string MyServerIp, string MyIpDbName, string MyDbUserName, string MyDbPassword, int port, bool Common)
    {
        if (Common)
            serverIp = Settings2.ServerPrefix + MyServerIp;
        else
            serverIp = MyServerIp;

        dbName = MyIpDbName;
        dbUserName = MyDbUserName;
        dbPassword = MyDbPassword;
        this.port = port;

        connectionString = string.Format("Host={0};User ID={1};Password={2};Database={3};Port={4};Pooling=false;",
                            dbPassword, dbName, dbUserName, serverIp, this.port);
    }


    public DbConnectionHelper(string MyServerIp, string MyIpDbName, string MyDbUserName, string MyDbPassword, int port, bool Common, string ip)
    {
        if (Common)
            serverIp = Settings2.ServerPrefix + MyServerIp;
        else
            serverIp = ip + MyServerIp;

        dbName = MyIpDbName;
        dbUserName = MyDbUserName;
        dbPassword = MyDbPassword;
        this.port = port;

        connectionString = string.Format("Host={0};User ID={1};Password={2};Database={3};Port={4};Pooling=false;",
                            dbPassword, dbName, dbUserName, serverIp, this.port);
    }

    public NpgsqlConnection GetConnection()
    {
        return connection;
    }

    public int IsConnectionOpen()
    {
        if (connection.State == ConnectionState.Open)
            return 1;

        return 0;
    }

    public string BuildConnectionString()
    {
        connectionString = string.Format("Host={0};User ID={1};Password={2};Database={3};Port={4};Pooling=false;",
                                        dbPassword, dbName, dbUserName, serverIp, port);
        
        return connectionString;
    }

    public void SetConnectionString(string in_connStr)
    {
        connectionString = in_connStr;
    }

    public int OpenConnection(bool MsgShowYn)
    {
        int ReturnValue = -1;

        if (connection != null)
            connection.Close();

        string connStr = connectionString;

        try
        {
            connection = new NpgsqlConnection(connStr);
            connection.Open();

            ReturnValue = 0;
        }
        catch (NpgsqlException ex)
        {
            if (MsgShowYn)
            {
                MessageBox.Show(string.Format("연결 실패!{0}{0}ERR_CODE = {1}{0} ERR_MSG = {2}", "\n", ex.ErrorCode.ToString(), ex.Message),
                                      "DB 연결 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            ReturnValue = 10;
        }

        return ReturnValue;
    }

    public void CloseConnection(bool MsgShowYn)
    {
        try
        {
            connection.Close();
        }
        catch (NpgsqlException ex)
        {
            string MyMsg = string.Format("연결이 중단되었습니다.!{0}{0}ERR_CODE = {1}{0} ERR_MSG = {2}", "\n", ex.ErrorCode.ToString(), ex.Message);

            if (MsgShowYn)
            {
                MessageBox.Show(MyMsg, "DB 연결 실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

    public static ArrayList GetTableList(string ServerIP, int MyPort, string DbUser, string DbName, out string resultMsg)
    {
        NpgsqlConnection DbConnection;

        ArrayList ArraySvrIp = new ArrayList();

        int ReturningValue = -1;

        string connstr = string.Format("Host={0};User ID={1};Password={2};Port={3};Pooling=false;",
                                      ServerIP, DbUser, DbName, MyPort);

        try
        {
            DbConnection = new NpgsqlConnection(connstr);
            DbConnection.Open();
            ReturningValue = 0;
        }
        catch (Exception ex)
        {
            string tempMsg = string.Format("심각한 연결 장애가 발생하였습니다.".Trim() + "\n" +
                                          "사유에 대한 확인이 필요합니다.".Trim() + "\n\n" +
                                          "============" + "\n\n" + "{0}" + "\n\n" + "============",
                                          ex.Message);
            resultMsg = tempMsg;
            ReturningValue = 10;
            return null;
        }

        if (ReturningValue == 0)
        {
            DataTable dtResultSet = new DataTable();
            NpgsqlDataAdapter adapter = new NpgsqlDataAdapter("select * from net_serv where ipxpos" + Settings2.ServerPrefix + StringTable.GetString2(-1716779606), DbConnection);
            // The server's refusal of the query is reported like a failed connection: no list, and its reason.
            try
            {
                adapter.Fill(dtResultSet);
            }
            catch (NpgsqlException ex)
            {
                resultMsg = ex.Message;
                DbConnection.Close();
                return null;
            }

            string svrIp = string.Empty;
            if (dtResultSet != null)
            {
                foreach (DataRow dr in dtResultSet.Rows)
                {
                    svrIp = dr[0].ToString();
                    if (!svrIp.Equals("vpos") && !svrIp.Equals("vpos2") && !svrIp.Equals("vpos3") && !svrIp.Equals("vpos4"))
                    {
                        svrIp = svrIp.Substring(3);
                        ArraySvrIp.Add(svrIp);
                    }
                }
            }
        }

        resultMsg = string.Empty;
        DbConnection.Close();
        DbConnection = null;

        return ArraySvrIp;
    }

    
    public static int TryLoadTableList(string ServerIP, int MyPort, string DbUser, string DbName, out ArrayList ArrayTableNm, out string resultMsg)
	{
		ArrayList list = new ArrayList();
		int result = -1;
		NpgsqlConnection connection;
		string connStr = string.Format("Host={0};User ID={1};Password={2};Port={3};Pooling=false;", new object[]
		{
			ServerIP,
			DbUser,
			DbName,
			MyPort
		});
		try
		{
			connection = new NpgsqlConnection(connStr);
			connection.Open();
			result = 0;
		}
		catch (Exception ex)
		{
			string errorText = string.Format("심각한 연결 장애가 발생하였습니다.".Trim() + "\n" + "사유에 대한 확인이 필요합니다.".Trim() + "\n\n============" + "\n\n{0}" + "\n\n============", ex.Message);
			resultMsg = errorText;
			result = 10;
			ArrayTableNm = null;
			return result;
		}
		if (result == 0)
		{
			DataTable dataTable = new DataTable();
			new NpgsqlDataAdapter("select * from net_serv where ipxpos" + Settings2.VposPrefix + StringTable.GetString2(-1716779606), connection).Fill(dataTable);
			string serverName = string.Empty;
			if (dataTable != null)
			{
				foreach (DataRow dataRow in dataTable.Rows)
				{
					serverName = dataRow[0].ToString();
					if (!serverName.Equals("vpos"))
					{
						if (!serverName.Equals("vpos2"))
						{
							if (!serverName.Equals("vpos3"))
							{
								if (!serverName.Equals("vpos4"))
								{
									list.Add(serverName);
								}
							}
						}
					}
				}
			}
		}
		resultMsg = string.Empty;
		ArrayTableNm = list;
		connection.Close();
		connection = null;
		return result;
	}

	
	public static ArrayList GetSchemaTables(string ServerIP, int MyPort, string DbUser, string DbName, bool Common, string Ip, out string resultMsg)
	{
		string str;
		NpgsqlConnection connection;
		int result;
		DataTable dataTable;
		ArrayList list = new ArrayList();
		result = -1;
		string connStr = string.Format("Host={0};User ID={1};Password={2};Port={3};Pooling=false;", ServerIP, DbUser, DbName, MyPort);
		try
		{
			connection = new NpgsqlConnection(connStr);
			connection.Open();
			result = 0;
		}
		catch (Exception ex)
		{
			string errorText = string.Format("심각한 연결 장애가 발생하였습니다." + "\n" + "사유에 대한 확인이 필요합니다.".Trim() + "\n\n============" + "\n\n{0}" + "\n\n============", ex.Message);
			resultMsg = errorText;
			result = 10;
			return null;
		}
		if (result == 0)
		{
			str = string.Empty;
			if (Common)
			{
				str = Settings2.ServerPrefix;
			}
			else
			{
				str = Ip;
			}
			dataTable = new DataTable();
			new NpgsqlDataAdapter("select * from net_serv where ipxpos" + str + StringTable.GetString2(-1716779606), connection).Fill(dataTable);
			string serverName = string.Empty;
			if (dataTable != null)
			{
				foreach (DataRow dataRow in dataTable.Rows)
				{
					serverName = dataRow[0].ToString();
					if (!serverName.Equals("vpos"))
					{
						if (!serverName.Equals("vpos2"))
						{
							if (!serverName.Equals("vpos3"))
							{
								if (!serverName.Equals("vpos4"))
								{
									serverName = serverName.Substring(3);
									list.Add(serverName);
								}
							}
						}
					}
				}
			}
		}
		resultMsg = string.Empty;
		connection.Close();
		connection = null;
		return list;
	}
}
