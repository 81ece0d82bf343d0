using System.Data;

/// <summary>
/// Lookups that ConfigReader makes while it copies the branch's rows: in the back-office database
/// (through connectionHelper) and, for an item's kind, in the branch's local file.
/// </summary>
internal sealed partial class QueryBuilder
{
    /// <summary>
    /// Tells whether the back-office item table holds a row with itemCode.
    /// </summary>
    public bool ItemExists(string itemCode)
    {
        return RowExists(StringTable.GetString2(-1716726847), StringTable.GetString2(-1716729135), itemCode);
    }

    /// <summary>
    /// The type (alias) the back-office row of table with that code holds now; empty when there is
    /// no such row or the lookup fails.
    /// </summary>
    public string CurrentType(string table, string code)
    {
        DataTable rows = new PostgresAccess(connectionHelper).SelectTable(table, StringTable.GetString2(-1716773040), code);
        if (rows == null || rows.Rows.Count == 0 || !rows.Columns.Contains(StringTable.GetString2(-1716755260)))
            return string.Empty;
        return BeepPlayer.ToText(rows.Rows[0][StringTable.GetString2(-1716755260)]);
    }

    /// <summary>
    /// The quantity of itemCode already posted in table for the document (0 when none).
    /// </summary>
    public decimal PostedQuantityByDocument(string table, string documentNo, string itemCode)
    {
        return PostedQuantity(table, StringTable.GetString2(-1716732746), documentNo, itemCode, StringTable.GetString2(-1716988109));
    }

    /// <summary>
    /// The quantity of itemCode already posted in table for the record with that code (0 when none).
    /// </summary>
    public decimal PostedQuantityByCode(string table, string code, string itemCode)
    {
        return PostedQuantity(table, StringTable.GetString2(-1716773040), code, itemCode, StringTable.GetString2(-1716778572));
    }

    /// <summary>
    /// The kind of the item with itemCode in the local file of session; empty when it is not there.
    /// </summary>
    public string LocalItemKind(SqlSession session, string itemCode)
    {
        // The table and column names come from the program's code; the item code is a parameter.
        session.Prepare("select " + StringTable.GetString2(-1716776633) + " from " + StringTable.GetString2(-1716726847)
            + " where " + StringTable.GetString2(-1716729135) + " = @code");
        session.AddValue("code", itemCode);
        DataTable rows;
        string error;
        if (session.Fill(out rows, out error) != 0 || rows.Rows.Count == 0)
            return string.Empty;
        return BeepPlayer.ToText(rows.Rows[0][0]);
    }

    private decimal PostedQuantity(string table, string keyColumn, string key, string itemCode, string quantityColumn)
    {
        // The table and column names come from the program's code; the values are parameters.
        PostgresAccess database = new PostgresAccess(connectionHelper);
        database.Prepare("select coalesce(sum(" + quantityColumn + "), 0) from " + table + " where " + keyColumn
            + " = @key and " + StringTable.GetString2(-1716729135) + " = @item");
        database.AddParameter("key", key);
        database.AddParameter("item", itemCode);
        DataTable rows = null;
        if (database.Fill(table, ref rows, false) != 0 || rows.Rows.Count == 0)
            return decimal.Zero;
        return BeepPlayer.ToDecimal(rows.Rows[0][0]);
    }
}
