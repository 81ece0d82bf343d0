using System.Data;

// Shortcuts over the members of PostgresAccess.cs: running without the error text, starting a
// stored function, loading a table's rows by a condition, the last error, and binding a positional
// placeholder.
public sealed partial class PostgresAccess
{
    public int TryExecute() { string error; return TryExecute(out error); }
    public void SetProcedure(string name) { Prepare(ConnectionPhase.StoredProcedure, name); }
    public void SetCondition(string sql) { Prepare(string.Empty); loadCondition = sql; }
    // The condition that SetCondition gives: the next load of a table reads the table's rows that meet it.
    private string loadCondition;
    public int LoadTable(string tableName, ref DataTable table, bool showError)
    {
        if (loadCondition != null)
            commandText = "select * from " + tableName + " where " + loadCondition;
        loadCondition = null;
        return Fill(tableName, ref table, showError);
    }
    public string LastError { get { return lastError; } }
    // Binds value to the positional placeholder (e.g. $1) that the prepared text names, under the parameter's name.
    public void AppendParam(string name, string type, object value, string placeholder) { commandText = commandText.Replace(placeholder, "@" + name); AddParameter(name, value); }
}
