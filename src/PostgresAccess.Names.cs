using System.Data;

// The same jobs under the other names the callers use for them; each forwards to the member of
// PostgresAccess.cs that does the job.
public sealed partial class PostgresAccess
{
    public void AddParameter(string sql) { Prepare(sql); }
    public void aice(string sql) { Prepare(sql); }
    public void aice(string name, object value) { AddParameter(name, value); }
    public int aice(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void aice(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void aice(string column, string op, object value, string joinWord) { AddCondition(column, op, value, joinWord); }
    public int aice(string table, string column, object value) { return CheckExists(table, column, value); }
    public void aice(int seconds) { SetTimeout(seconds); }
    public int aice(string tableName, ref DataTable table, out string error, bool showError) { return Fill(tableName, ref table, out error, showError); }
    public int aice(out string error) { return TryExecute(out error); }
    public void aicf(string name, object value) { AddParameter(name, value); }
    public int aicf() { string error; return TryExecute(out error); }
    public int aicf(string tableName, ref DataTable table, out string error, bool showError) { return Fill(tableName, ref table, out error, showError); }
    public int Execute(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void Execute(string sql) { Prepare(sql); }
    public void Execute(string name, object value) { AddParameter(name, value); }
    public void Execute(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void Execute(string column, string op, object value, string joinWord) { AddCondition(column, op, value, joinWord); }
    public int Execute(out string error) { return TryExecute(out error); }
    public void SetCommand(string sql) { Prepare(sql); }
    public void SetCommand(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public int aoxi() { return Execute(); }
    public int FillTable(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int FillTable(string tableName, ref DataTable table, out string error, bool showError) { return Fill(tableName, ref table, out error, showError); }
    public int aicg() { return Execute(); }
    public void aicg(string name, object value) { AddParameter(name, value); }
    public void SetQuery(string sql) { Prepare(sql); }
    public void SetCommandText(string sql) { Prepare(sql); }
    public void SetValue(string name, object value) { AddParameter(name, value); }
    public void parameterList(string name, object value) { AddParameter(name, value); }
    public int ExecuteQuery(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int ExecuteQuery() { return Execute(); }
    public int ExecuteQuery(string tableName, ref DataTable table, out string error, bool showError) { return Fill(tableName, ref table, out error, showError); }
    public void ExecuteQuery(string sql) { Prepare(sql); }
    public int Query(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void Query(string sql) { Prepare(sql); }
    public void Query(string name, object value) { AddParameter(name, value); }
    public void Query(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void Query(string column, string op, object value, string joinWord) { AddCondition(column, op, value, joinWord); }
    public void AddField(string name, object value) { AddParameter(name, value); }
    public void AddField(string column, string op, object value, string joinWord) { AddCondition(column, op, value, joinWord); }
    public void SetField(string name, object value) { AddParameter(name, value); }
    public void AddUpdateField(string name, object value) { AddParameter(name, value); }
    public void AddInsertField(string name, object value) { AddParameter(name, value); }
    public void BeginCommand(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void BeginCommand(string sql) { Prepare(sql); }
    public void Prepare(string column, string op, object value, string joinWord) { AddCondition(column, op, value, joinWord); }
    public void Prepare(string name, object value) { AddParameter(name, value); }
    public int Prepare(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void SetParameter(string name, object value) { AddParameter(name, value); }
    public void AddCondition(string name, object value) { AddParameter(name, value); }
    public void AddCondition(string sql) { Prepare(sql); }
    public void AddUpdateValue(string name, object value) { AddParameter(name, value); }
    public int ExecuteCommand() { return Execute(); }
    public void AddInsertValue(string name, object value) { AddParameter(name, value); }
    public void AddValue(string name, object value) { AddParameter(name, value); }
    public int ExecuteNonQuery() { return Execute(); }
    public void SetSql(string sql) { Prepare(sql); }
    public void PrepareCommand(string sql) { Prepare(sql); }
    public void PrepareCommand(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void ins(string name, object value) { AddParameter(name, value); }
    public void upd(string name, object value) { AddParameter(name, value); }
    public void AddParameters(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void AddParameters(string name, object value) { AddParameter(name, value); }
    public void AddParameters(string name) { Prepare(ConnectionPhase.StoredProcedure, name); }
    public void AddWhere(string column, string op, object value, string joinWord) { AddCondition(column, op, value, joinWord); }
    public void AddWhere(string name, object value) { AddParameter(name, value); }
    public void SetProcedure(string name) { Prepare(ConnectionPhase.StoredProcedure, name); }
    public int FillDataTable(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int Exists(string table, string column, object value) { return CheckExists(table, column, value); }
    public void AddCommandParameter(string name, object value) { AddParameter(name, value); }
    public void SetColumn(string name, object value) { AddParameter(name, value); }
    public void Apply(string name, object value) { AddParameter(name, value); }
    public int Apply() { return Execute(); }
    public void AddInsertParameter(string name, object value) { AddParameter(name, value); }
    public int CountMatches(string table, string column, object value) { return CheckExists(table, column, value); }
    public void AddUpdateParameter(string name, object value) { AddParameter(name, value); }
    public int ExecuteScript() { return Execute(); }
    public void ExecSql(string sql) { Prepare(sql); }
    public int ExecAndReturn(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void AddArgument(string name, object value) { AddParameter(name, value); }
    public void SetInsertValue(string name, object value) { AddParameter(name, value); }
    public int Select(string tableName, ref DataTable table, out string error, bool showError) { return Fill(tableName, ref table, out error, showError); }
    public int Select(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void addCommand(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public int executeNoneQuery() { return Execute(); }
    public int RecordExists(string table, string column, object value) { return CheckExists(table, column, value); }
    public void SetTable(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void SetTable(string sql) { Prepare(sql); }
    public void SetParameterValue(string name, object value) { AddParameter(name, value); }
    public void SetUpdateValue(string name, object value) { AddParameter(name, value); }
    public int Save() { return Execute(); }
    public void fnAddParameter(string name, object value) { AddParameter(name, value); }
    public void AddParam(string name, object value) { AddParameter(name, value); }
    public void SetPar(string name, object value) { AddParameter(name, value); }
    public int ExecuteTable(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void aich(string name, object value) { AddParameter(name, value); }
    public int ExecuteStatement() { return Execute(); }
    public int ExecuteProcedure(string tableName, ref DataTable table, bool showError) { return LoadWhere(tableName, ref table, showError); }
    public int ExecuteProcedure() { return Execute(); }
    public void newWriter(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public int execWriter() { return Execute(); }
    public int InsertRecord() { return Execute(); }
    public void BeginStatement(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void cmd(string sql) { Prepare(sql); }
    public void cmd(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void cmd(string column, string op, object value, string joinWord) { AddCondition(column, op, value, joinWord); }
    public void addWhereWriter(string column, string op, object value, string joinWord) { AddCondition(column, op, value, joinWord); }
    public void PrepareQuery(string sql) { Prepare(sql); }
    public void ExecuteDataTable(string sql) { Prepare(sql); }
    public int ExecuteDataTable(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int DocumentExists(string table, string column, object value) { return CheckExists(table, column, value); }
    public void addUpdateWriter(string name, object value) { AddParameter(name, value); }
    public void AddPara(string name, object value) { AddParameter(name, value); }
    public void AddWithValue(string name, object value) { AddParameter(name, value); }
    public int CountRows(string table, string column, object value) { return CheckExists(table, column, value); }
    public int exec(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int exec() { return Execute(); }
    public void Begin(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void AddParameterValue(string name, object value) { AddParameter(name, value); }
    public int Update() { return Execute(); }
    public void param(string name, object value) { AddParameter(name, value); }
    public void PrepareStatement(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void Command(string sql) { Prepare(sql); }
    public void Command(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public void setTableName(string sql) { Prepare(sql); }
    public void setSql(string sql) { Prepare(sql); }
    public void addParam(string name, object value) { AddParameter(name, value); }
    public int getSql(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int GenericExecute(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int ExecuteCount() { return Execute(); }
    public void Config(string sql) { Prepare(sql); }
    public void SetCondition(string sql) { Prepare(string.Empty); loadCondition = sql; }
    // The condition that SetCondition gives: the next load of a table reads the table's rows that meet it.
    private string loadCondition;
    private int LoadWhere(string tableName, ref DataTable table, bool showError)
    {
        if (loadCondition != null)
            commandText = "select * from " + tableName + " where " + loadCondition;
        loadCondition = null;
        return Fill(tableName, ref table, showError);
    }
    public int fnGet_DataTable(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void SetFilter(string column, string op, object value, string joinWord) { AddCondition(column, op, value, joinWord); }
    public int ExecCmd() { return Execute(); }
    public void BeginTable(ConnectionPhase kind, string name) { Prepare(kind, name); }
    public int SaveChanges() { return Execute(); }
    public int LoadTable(string tableName, ref DataTable table, bool showError) { return LoadWhere(tableName, ref table, showError); }
    public void setparam(string name, object value) { AddParameter(name, value); }
    public void SetCmdText(string sql) { Prepare(sql); }
    public void SetCmdParam(string name, object value) { AddParameter(name, value); }
    public int SelectDt(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void addParameter(string name, object value) { AddParameter(name, value); }
    public string ahvr { get { return lastError; } }
    public int ExecuteFill(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public DataTable QueryTable(string table, string column, object value) { return SelectTable(table, column, value); }
    public void ue_set_Sql(string sql) { Prepare(sql); }
    public int ue_Executes() { return Execute(); }
    public int aoxh(string tableName) { return CountTable(tableName); }
    public void SetSearchPath(string sql) { Prepare(sql); }
    public int ExecuteSql() { return Execute(); }
    public int RunQry(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void SetKeyMode(string name, object value) { AddParameter(name, value); }
    public void newReader(string sql) { Prepare(sql); }
    public int execReader(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void addNewWriter(string name, object value) { AddParameter(name, value); }
    public int qBuilder() { return Execute(); }
    public int ReadTable(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int GetTable(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int ReadDataTable(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int ExecuteToTable(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void Reset(int seconds) { SetTimeout(seconds); }
    public int DBExecSQL(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void BillingCommandText(string sql) { Prepare(sql); }
    public int AdapterFillFromCommand(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public int GetData(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void setsql(string sql) { Prepare(sql); }
    public int reader(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void SetOption(int seconds) { SetTimeout(seconds); }
    public void CommandText(ConnectionPhase kind, string name) { Prepare(kind, name); }
    // Binds value to the positional placeholder (e.g. $1) that the prepared text names, under the parameter's name.
    public void AppendParam(string name, string type, object value, string placeholder) { commandText = commandText.Replace(placeholder, "@" + name); AddParameter(name, value); }
    public void Connect(string sql) { Prepare(sql); }
    public int Execute_Reader(string tableName, ref DataTable table, bool showError) { return Fill(tableName, ref table, showError); }
    public void CreateCommand(string sql) { Prepare(sql); }
}
