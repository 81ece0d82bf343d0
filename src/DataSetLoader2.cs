/*
 * Builds a report DataSet for one kiosk. Two queries are each picked by comparing the procedure
 * name and bound to the kiosk number, and they fill two tables that are then linked by a relation
 * on a shared column. A third one-row table carries header values taken from Settings2 or
 * SettingsStore. The one DataSet instance is emptied and refilled on every call and is itself the
 * return value, so a DataSet a caller kept from an earlier call changes too. A positive return
 * from either Fill ends the call with null.
 */
using System.Data;

sealed class DataSetLoader2
{
    private PostgresAccess database = null;
    private string kioskNumber = string.Empty;

    private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

    public DataSetLoader2(string strKioskNumber)
    {
        database = new PostgresAccess(SharedState.CurrentSession);

        kioskNumber = strKioskNumber;
    }

    public DataSet BuildDataSet(string strProcName)
    {
        // Dropping the relations and resetting the set empties it, so this call's tables can be
        // added again under the same names as last time.
        dataSet.Relations.Clear();
        dataSet.Reset();

        ReportRowTable reportTable;

        DataTable dt;

        string strQuery = string.Empty;
        if (strProcName.Equals(StringTable.GetString2(-1716778737)))
            strQuery = StringTable.GetString2(-1716901176);
        else
            strQuery = StringTable.GetString2(-1716898713);

        database.Prepare(strQuery);
        database.AddParameter(StringTable.GetString2(-1716706921), kioskNumber);

        dt = null;
        // Fill is expected to assign dt through the ref argument; on a positive return the method
        // gives null and the set is left reset, holding no tables.
        if (database.Fill(StringTable.GetString2(-1716918340), ref dt, true) > 0)
            return null;
        NumberToWords.AddWordsColumn(dt, StringTable.GetString2(-1716916345));

        dataSet.Tables.Add(dt);
        dt = null;
        if (strProcName.Equals(StringTable.GetString2(-1716898268)))
            strQuery = StringTable.GetString2(-1716898262);
        else
            strQuery = StringTable.GetString2(-1716899669);

        database.Prepare(strQuery);
        database.AddParameter(StringTable.GetString2(-1716706921), kioskNumber);

        dt = null;
        // A positive return here gives null while the first table is already in the set.
        if (database.Fill(StringTable.GetString2(-1716918623), ref dt, true) > 0)
            return null;

        dataSet.Tables.Add(dt);
        dt = null;

        DataRelation relation;
        // Both tables must hold this column with the same data type. Relations.Add also creates a
        // unique constraint on the first table's column and a foreign-key constraint on the
        // second's, so duplicate parent values or child rows without a parent make it throw.
        DataColumn keyColumn = dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];

        DataColumn foreignKeyColumn = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        relation = new DataRelation(StringTable.GetString2(-1716918625), keyColumn, foreignKeyColumn);
        dataSet.Relations.Add(relation);

        dt = null;
        reportTable = new ReportRowTable();

        if (Settings2.IsHighlighted)
            reportTable.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        else
            reportTable.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));



        if (Settings2.UseCustomHeader)
        {
            reportTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            reportTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            reportTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            // The stored-settings branch fills one more key than the custom-header branch, which
            // leaves that key unset.
            reportTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            reportTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            reportTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            reportTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        reportTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        reportTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        dt = reportTable.GetTable();

        // The header table goes in as the third table, with no relation to the others.
        dataSet.Tables.Add(dt);

        return dataSet;
    }
}
