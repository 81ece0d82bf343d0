/*
 * Builds a DataSet for one company by running two parameterized queries through PostgresAccess
 * with the company id bound in each. It adds derived columns to the first result and links the two
 * tables with a parent-child relation. It then appends a table of header values taken from
 * Settings2 or SettingsStore. The same DataSet instance is reused and returned on every call.
 */
using System.Data;

internal sealed class DataSetBuilder4
{
    PostgresAccess _agt;

    string sCompany_id = string.Empty;
    /// <summary>
    /// Held across calls, so each BuildDataSet call empties it before refilling and earlier
    /// returned references see the new contents.
    /// </summary>
    private DataSet ds = new DataSet(StringTable.GetString2(-1716772986));

    public DataSetBuilder4(string CompanyID)
    {
        _agt = new PostgresAccess(SharedState.CurrentSession);
        sCompany_id = CompanyID;
    }

    public DataSet BuildDataSet()
    {
        // Dropping the old relations and tables first keeps repeated calls from failing on
        // duplicate table names when the tables are added again.
        ds.Relations.Clear();
        ds.Reset();

        DataTable dt;

        string sSql = "";

        sSql = StringTable.GetString2(-1716915785);
        _agt.Prepare(sSql);
        _agt.AddParameter(StringTable.GetString2(-1716706921), sCompany_id);

        dt = null;
        // A positive result from Fill aborts the whole build with null, so callers must handle a
        // null DataSet rather than a partial one.
        if (_agt.Fill(StringTable.GetString2(-1716918340), ref dt, true) > 0)
            return null;

        // The derived columns are added before the table joins the DataSet, so they exist when the
        // relation and report read it.
        NumberToWords.AddWordsColumn(dt, StringTable.GetString2(-1716984828));
        DataValidationHelpers.AddDerivedColumn(dt);

        ds.Tables.Add(dt);
        dt = null;

        sSql = StringTable.GetString2(-1716915220);
        _agt.Prepare(sSql);
        _agt.AddParameter(StringTable.GetString2(-1716706921), sCompany_id);

        dt = null;

        if (_agt.Fill(StringTable.GetString2(-1716918623), ref dt, true) > 0)
            return null;

        ds.Tables.Add(dt);
        dt = null;


        DataColumn parentColumn = ds.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn childColumn = ds.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        // By default this also creates unique and foreign-key constraints, so duplicate parent
        // keys or orphaned child rows make the Add throw.
        DataRelation relation = new DataRelation(StringTable.GetString2(-1716918625), parentColumn, childColumn);
        ds.Relations.Add(relation);

        dt = null;

        ReportRowTable fd = new ReportRowTable();

        // The highlighted flag chooses the title source: the Settings2 title, otherwise a stored
        // setting.
        if (Settings2.IsHighlighted)
        {
            fd.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            fd.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        if (Settings2.UseCustomHeader)
        {
            fd.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            fd.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            fd.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            // The default branch writes one more header field than the custom branch, which leaves
            // that field unset.
            fd.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            fd.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            fd.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            fd.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        fd.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        fd.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));

        // The header table is added last, as the third table, after the relation is in place.
        dt = fd.GetTable();
        ds.Tables.Add(dt);

        return ds;
    }
}
