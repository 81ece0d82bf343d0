/*
 * Builds a report DataSet for one document. BuildDataSet runs two queries bound to the document
 * number and joins their tables on a shared column. It then adds a single table from
 * ReportRowTable, filled with header values taken either from Settings2 or from stored settings,
 * depending on two flags.
 */
using System.Data;

internal sealed class ReportDataSource
{
    private PostgresAccess db = null;
    private string documentNo = string.Empty;
    /// <summary>
    /// Every call returns this same instance and empties it at the start of the next call.
    /// </summary>
    private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

    public ReportDataSource(string documentNo)
    {
        this.db = new PostgresAccess(SharedState.CurrentSession);
        this.documentNo = documentNo;
    }

    public DataSet BuildDataSet()
    {
        this.dataSet.Relations.Clear();
        this.dataSet.Reset();

        DataTable table = null;

        string sql = StringTable.GetString2(-1716897213);

        db.Prepare(sql);
        db.AddParameter(StringTable.GetString2(-1716706921), this.documentNo);

        table = null;
        // A positive value from Fill means failure, and null is returned. The first table then
        // stays in the data set until the next call.
        if (db.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return null;
        }

        this.dataSet.Tables.Add(table);
        table = null;

        sql = StringTable.GetString2(-1716910970);

        db.Prepare(sql);
        db.AddParameter(StringTable.GetString2(-1716706921), this.documentNo);

        table = null;
        if (db.Fill(StringTable.GetString2(-1716918623), ref table, true) > 0)
        {
            return null;
        }

        this.dataSet.Tables.Add(table);
        table = null;

        DataColumn parentColumn = this.dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn childColumn = this.dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        // With constraints created by default, adding this relation throws if the parent column
        // has duplicate values or a child value has no parent row.
        DataRelation relation = new DataRelation(StringTable.GetString2(-1716918625), parentColumn, childColumn);
        this.dataSet.Relations.Add(relation);

        table = null;

        ReportRowTable rowTable = new ReportRowTable();

        // When IsHighlighted is true, the title value comes from Settings2 instead of the stored
        // setting.
        if (Settings2.IsHighlighted)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rowTable.SetValue(
                StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch sets three values. The stored-setting branch also sets a fourth key,
        // which is left unset when UseCustomHeader is true.
        if (Settings2.UseCustomHeader)
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rowTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rowTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            rowTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rowTable.SetValue(
                StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rowTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rowTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        // These two values come from stored settings in both branches.
        rowTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rowTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));

        // The table is taken only after every SetValue call.
        table = rowTable.GetTable();

        this.dataSet.Tables.Add(table);

        return this.dataSet;
    }
}
