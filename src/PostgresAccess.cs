#region using
using System.Collections;
using Npgsql;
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
    }
    #endregion
}
