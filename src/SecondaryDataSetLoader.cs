/*
 * Builds a report DataSet for one key value. Two queries are filled with that value bound to the
 * same parameter name, and the results are joined by a parent-child relation on a shared column. A
 * table of header and footer values from ReportRowTable is then added. The constructor stores the
 * key and a PostgresAccess on the current session, and BuildDataSet uses both on every call.
 */
using System;
using System.Data;
using System.Windows.Forms;

internal sealed class SecondaryDataSetLoader
{
    PostgresAccess dbAccess;

    string paramValue = string.Empty;

    /// <summary>
    /// Reused across calls: each BuildDataSet clears and resets this instance, so an earlier
    /// returned DataSet is emptied too.
    /// </summary>
    DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

    public SecondaryDataSetLoader(String value)
    {
        this.dbAccess = new PostgresAccess(SharedState.CurrentSession);
        this.paramValue = value;
    }

    /// <summary>
    /// Returns null if either Fill call gives a positive result. Otherwise it returns three tables:
    /// parent, child and settings values.
    /// </summary>
    public DataSet BuildDataSet()
    {
        dataSet.Relations.Clear();
        dataSet.Reset();

        ReportRowTable xmlMaker;
        DataTable dataTable;

        string query = StringTable.GetString2(-1716919058);
        this.dbAccess.Prepare(query);
        this.dbAccess.AddParameter(StringTable.GetString2(-1716706921), this.paramValue);
        dataTable = null;
        // A positive result from Fill means failure, and null is returned with the data set
        // left partly built.
        if (this.dbAccess.Fill(StringTable.GetString2(-1716918340), ref dataTable, true) > 0) { return null; }

        // The words column is added to the parent table before that table joins the set.
        NumberToWords.AddWordsColumn(dataTable, StringTable.GetString2(-1716778572));

        dataSet.Tables.Add(dataTable);

        dataTable = null;

        query = StringTable.GetString2(-1716918377);
        this.dbAccess.Prepare(query);
        this.dbAccess.AddParameter(StringTable.GetString2(-1716706921), this.paramValue);
        dataTable = null;
        // The parameter is added again after Prepare, so each query is bound to the same key
        // value.
        if (this.dbAccess.Fill(StringTable.GetString2(-1716918623), ref dataTable, true) > 0) { return null; }
        dataSet.Tables.Add(dataTable);

        dataTable = null;

        DataRelation dataRelation;
        // The column is looked up by the same name in both tables. By ADO.NET defaults, adding the
        // relation puts a unique constraint on the parent column, so duplicate parent values make
        // Relations.Add throw.
        DataColumn Column0 = dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn Column1 = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];

        dataRelation = new DataRelation(StringTable.GetString2(-1716918625), Column0, Column1);
        dataSet.Relations.Add(dataRelation);
        dataTable = null;

        // With a custom header three keys are set. With stored settings four are set, one of them
        // left unset by the custom branch.
        xmlMaker = new ReportRowTable();
        if (Settings2.IsHighlighted)
        {// 출력건수 지정(전체, 숫자)
            xmlMaker.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            xmlMaker.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        if (Settings2.UseCustomHeader)
        {
            xmlMaker.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            xmlMaker.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            xmlMaker.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            xmlMaker.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            xmlMaker.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            xmlMaker.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            xmlMaker.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        xmlMaker.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        xmlMaker.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467))); //작업자명

        // The values table is added last, as the third table.
        dataTable = xmlMaker.GetTable();
        dataSet.Tables.Add(dataTable);

        return dataSet;
    }
}
