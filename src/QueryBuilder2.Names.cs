using System.Data;

// The builder's jobs under the other names the callers use for them; each forwards to the member
// of QueryBuilder2.Work.cs that does the job.
internal sealed partial class QueryBuilder2
{
    public void AddValue(string name, object value) { luz(name, value); }
    public void AddField(string name, object value) { luz(name, value); }
    public void AddParameter(string name, object value) { luz(name, value); }
    public void AddParameter(string column, string op, object value, string joinWord) { luy(column, op, value, joinWord); }
    public void Add(string name, object value) { luz(name, value); }
    public void Set(string name, object value) { luz(name, value); }
    public void AddParam(string name, object value) { luz(name, value); }
    public void Begin(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void Begin(QueryMode mode) { luy(mode); }
    public void Begin() { luz(); }
    public void AddCondition(string column, string op, object value, string joinWord) { luy(column, op, value, joinWord); }
    public int Execute(out string message) { return luy(out message); }
    public int Execute(ref DataTable table) { return luy(ref table); }
    public void Execute() { lvb(); }
    public void SetValue(string name, object value) { luz(name, value); }
    public void EndStatement() { lvb(); }
    public void SetField(string name, object value) { luz(name, value); }
    public void AddClause(string column, string op, object value, string joinWord) { luy(column, op, value, joinWord); }
    public void AddClause(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void EndCommand() { lvb(); }
    public void SetCommand(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void AddStatement() { lvb(); }
    public void AddWhere(string column, string op, object value, string joinWord) { luy(column, op, value, joinWord); }
    public void SetTable(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void BeginCommand(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void BeginCommand(QueryMode mode) { luy(mode); }
    public void Build() { lvb(); }
    public void Build(QueryMode mode) { luy(mode); }
    public void Build(string sql) { luy(sql); }
    public int Build(ref DataTable table) { return luy(ref table); }
    public void Build(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void Build(string column, string op, object value, string joinWord) { luy(column, op, value, joinWord); }
    public int Fill(ref DataTable table) { return luy(ref table); }
    public void SetMode(QueryMode mode) { luy(mode); }
    public void SetMode(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void Where(string column, string op, object value, string joinWord) { luy(column, op, value, joinWord); }
    public void SetSql(string sql) { luy(sql); }
    public void AddToBatch() { lvb(); }
    public void AddCommand() { lvb(); }
    public void AddCommand(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void Prepare(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void Prepare(string sql) { luy(sql); }
    public int Prepare(out string message) { return luy(out message); }
    public void Prepare() { lvb(); }
    public void End() { lvb(); }
    public void Append() { lvb(); }
    public void SetQuery(string sql) { luy(sql); }
    public void Start(QueryMode mode) { luy(mode); }
    public void Start(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void BeginQuery(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void EndQuery() { lvb(); }
    public void BeginStatement(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void SetCommandText(string sql) { luy(sql); }
    public int Commit(out string message) { return luy(out message); }
    public void Reset() { luz(); }
    public void Clear() { luz(); }
    public int ExecuteAll(out string message) { return luy(out message); }
    public void Queue() { lvb(); }
    public void AddBatch() { lvb(); }
    public void AddFilter(string name, object value) { luz(name, value); }
    public void AddFilter(string column, string op, object value, string joinWord) { luy(column, op, value, joinWord); }
    public void Complete() { lvb(); }
    public void BeginBatch() { luz(); }
    public int Query(ref DataTable table) { return luy(ref table); }
    public void Enqueue() { lvb(); }
    public void AddObject(string column, string op, object value, string joinWord) { luy(column, op, value, joinWord); }
    public void StartStatement(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void AddPara(string name, object value) { luz(name, value); }
    public int SaveObject(out string message) { return luy(out message); }
    public int ExecuteBatch(out string message) { return luy(out message); }
    public void SetText(string sql) { luy(sql); }
    public void SetTarget(QueryMode mode, string tableName) { luy(mode, tableName); }
    public void SetAction(string sql) { luy(sql); }
    public void SetKey(string column, string op, object value, string joinWord) { luy(column, op, value, joinWord); }
    public int CommitBatch(out string message) { return luy(out message); }
    public void StartCommand(QueryMode mode, string tableName) { luy(mode, tableName); }
    public int FillTable(ref DataTable table) { return luy(ref table); }
    public void SetProcedure(string sql) { luy(sql); }
}
