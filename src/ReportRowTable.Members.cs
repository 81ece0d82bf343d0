/// <summary>
/// The names other callers use for SetValue (set one column of row 0) and GetTable (the table with
/// its refreshed fields).
/// </summary>
internal sealed partial class ReportRowTable {
    public void AddValue(string columnName, string value) { SetValue(columnName, value); }
    public void abgq(string columnName, string value) { SetValue(columnName, value); }
    public void AddRow(string columnName, string value) { SetValue(columnName, value); }
    public void AddField(string columnName, string value) { SetValue(columnName, value); }
    public void AddParameter(string columnName, string value) { SetValue(columnName, value); }
    public void AddItem(string columnName, string value) { SetValue(columnName, value); }
    public void addParam(string columnName, string value) { SetValue(columnName, value); }
    public void SetParameter(string columnName, string value) { SetValue(columnName, value); }
    public void Append(string columnName, string value) { SetValue(columnName, value); }
    public void AddToColumnValue(string columnName, string value) { SetValue(columnName, value); }
    public void AddEntry(string columnName, string value) { SetValue(columnName, value); }
    public void Add(string columnName, string value) { SetValue(columnName, value); }
    public void AddCaption(string columnName, string value) { SetValue(columnName, value); }

    public System.Data.DataTable ToDataTable() { return GetTable(); }
    public System.Data.DataTable aopf() { return GetTable(); }
    public System.Data.DataTable ToTable() { return GetTable(); }
    public System.Data.DataTable BuildTable() { return GetTable(); }
    public System.Data.DataTable CreateTable() { return GetTable(); }
    public System.Data.DataTable generate() { return GetTable(); }
    public System.Data.DataTable GenerateData() { return GetTable(); }
}
