/*
 * Builds a one-table report data set from a query, adds two computed decimal columns to each row
 * and then appends ReportRowTable's table. The query text is assembled from StringTable fragments
 * with Settings2.DecimalPlaces written into it five times, then an optional sort fragment chosen
 * by sortMode, then a closing fragment. BuildSummaryReport binds the constructor's code, while
 * BuildDetailReport binds the search text and adds a filter fragment only when that text is not
 * blank. Set the search text and sort mode before calling either build method, because both
 * methods read these fields at call time.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using System.Data;
using DevExpress.XtraReports.UI;

internal sealed class ReportBuilder3
{
    private PostgresAccess database;
    private string code = string.Empty;
    /// <summary>
    /// The set is shared by both build methods and returned by reference, so each call empties the
    /// set that a previous caller received.
    /// </summary>
    private System.Data.DataSet dataSet = new System.Data.DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Both fields start empty rather than null. A null sortMode makes either build method throw on
    /// Equals, and a null searchText makes BuildDetailReport throw on Trim.
    /// </summary>
    private string searchText = string.Empty;
    private string sortMode = string.Empty;
    public ReportBuilder3(string code)
    {
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.code = code;
    }
    public void SetSearchText(string text)
    {
        this.searchText = text;
    }
    public void SetSortMode(string mode)
    {
        this.sortMode = mode;
    }
    public System.Data.DataSet BuildSummaryReport()
    {
        this.dataSet.Relations.Clear();
        this.dataSet.Tables.Clear();
        System.Data.DataTable dataTable;
        string cmdText = string.Empty;
        // The decimal-place setting is spliced into the text as a literal number rather than bound
        // as a parameter, so changing Settings2.DecimalPlaces changes the query text itself.
        cmdText = string.Concat(new string[]
        {
            StringTable.GetString2(-1716926634),
            Settings2.DecimalPlaces.ToString(),
            StringTable.GetString2(-1716926885),
            Settings2.DecimalPlaces.ToString(),
            StringTable.GetString2(-1716926973),
            Settings2.DecimalPlaces.ToString(),
            StringTable.GetString2(-1716928056),
            Settings2.DecimalPlaces.ToString(),
            StringTable.GetString2(-1716928141),
            Settings2.DecimalPlaces.ToString(),
            StringTable.GetString2(-1716928221)
        });
        // An empty or unmatched sortMode appends neither sort fragment.
        if (this.sortMode.Equals(StringTable.GetString2(-1716927684)))
        {
            cmdText += StringTable.GetString2(-1716927701);
        }
        else if (this.sortMode.Equals(StringTable.GetString2(-1716927772)))
        {
            cmdText += StringTable.GetString2(-1716927768);
        }
        cmdText += StringTable.GetString2(-1716927840);
        this.database.Prepare(cmdText);
        this.database.AddParameter(StringTable.GetString2(-1716700654), this.code);
        dataTable = null;
        // Any positive result from Fill returns null, and because the tables were cleared first,
        // the data set is then left empty.
        if (this.database.Fill(StringTable.GetString2(-1716927857), ref dataTable, true) > 0)
        {
            return null;
        }
        dataTable.Columns.Add(StringTable.GetString2(-1716927878), typeof(decimal));
        dataTable.Columns.Add(StringTable.GetString2(-1716927889), typeof(decimal));
        foreach (System.Data.DataRow dataRow in dataTable.Rows)
        {
            decimal quantity = default(decimal);
            decimal price = default(decimal);
            decimal discountPercent = default(decimal);
            decimal adjustment = default(decimal);
            price = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716729315)]);
            discountPercent = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716553792)]);
            adjustment = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716927905)]);
            // Example: with price 20, discountPercent 10, source values 12 and 2, and adjustment
            // 1, quantity is 12 - 2 - 1 = 9 and the second column is (20 - 10/100 * 20) * 9 = 162.
            quantity = (BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716737838)]) - BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716927921)]) - adjustment);
            dataRow[StringTable.GetString2(-1716927878)] = quantity;
            dataRow[StringTable.GetString2(-1716927889)] = (price - discountPercent / 100m * price) * quantity;
        }
        this.dataSet.Tables.Add(dataTable);
        dataTable = null;
        ReportRowTable rowTable = new ReportRowTable();
        dataTable = rowTable.GetTable();
        this.dataSet.Tables.Add(dataTable);
        return this.dataSet;
    }
    public System.Data.DataSet BuildDetailReport()
    {
        this.dataSet.Relations.Clear();
        this.dataSet.Tables.Clear();
        System.Data.DataTable dataTable;
        string cmdText = string.Empty;
        cmdText = string.Concat(new string[]
        {
            StringTable.GetString2(-1716926634),
            Settings2.DecimalPlaces.ToString(),
            StringTable.GetString2(-1716926885),
            Settings2.DecimalPlaces.ToString(),
            StringTable.GetString2(-1716926973),
            Settings2.DecimalPlaces.ToString(),
            StringTable.GetString2(-1716928056),
            Settings2.DecimalPlaces.ToString(),
            StringTable.GetString2(-1716928141),
            Settings2.DecimalPlaces.ToString(),
            StringTable.GetString2(-1716927949)
        });
        // Whitespace-only text counts as blank, so the filter fragment is skipped, yet the
        // parameter below is still bound with the untrimmed text.
        if (!this.searchText.Trim().Equals(string.Empty))
        {
            cmdText += StringTable.GetString2(-1716925339);
        }
        if (this.sortMode.Equals(StringTable.GetString2(-1716927684)))
        {
            cmdText += StringTable.GetString2(-1716927701);
        }
        else if (this.sortMode.Equals(StringTable.GetString2(-1716927772)))
        {
            cmdText += StringTable.GetString2(-1716927768);
        }
        cmdText += StringTable.GetString2(-1716925385);
        this.database.Prepare(cmdText);
        // Unlike the summary query, this one binds only the search text; the code passed to the
        // constructor is not used here.
        this.database.AddParameter(StringTable.GetString2(-1716736315), this.searchText);
        dataTable = null;
        if (this.database.Fill(StringTable.GetString2(-1716927857), ref dataTable, true) > 0)
        {
            return null;
        }
        dataTable.Columns.Add(StringTable.GetString2(-1716927878), typeof(decimal));
        dataTable.Columns.Add(StringTable.GetString2(-1716927889), typeof(decimal));
        foreach (System.Data.DataRow dataRow in dataTable.Rows)
        {
            decimal quantity = default(decimal);
            decimal price = default(decimal);
            decimal discountPercent = default(decimal);
            decimal adjustment = default(decimal);
            price = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716729315)]);
            discountPercent = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716553792)]);
            adjustment = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716927905)]);
            // This is the same derivation as in BuildSummaryReport: a negative quantity gives a
            // negative amount, and a discountPercent above 100 flips the amount's sign.
            quantity = (BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716737838)]) - BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716927921)]) - adjustment);
            dataRow[StringTable.GetString2(-1716927878)] = quantity;
            dataRow[StringTable.GetString2(-1716927889)] = (price - discountPercent / 100m * price) * quantity;
        }
        this.dataSet.Tables.Add(dataTable);
        dataTable = null;
        ReportRowTable rowTable = new ReportRowTable();
        dataTable = rowTable.GetTable();
        this.dataSet.Tables.Add(dataTable);
        return this.dataSet;
    }
}
