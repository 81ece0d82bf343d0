/*
 * Builds a report DataSet by running three queries through PostgresAccess, each bound to the same
 * condition string, and adding each result as a table. The first table gets a commission text
 * column, filled on its first row only, and a column added by NumberToWords. The first three
 * tables are then linked by two DataRelations: first to second, and second to third. A fourth
 * table of header values, read from Settings2 or SettingsStore, is appended last, and the same
 * DataSet instance is reset and reused on every build.
 */
using System;
using System.Data;

internal sealed class ReportBuilder
{
    private PostgresAccess dataAccess;
    private string condition = string.Empty;
    /// <summary>
    /// One DataSet lives as long as the object, and each build clears and refills it, so a DataSet
    /// returned earlier changes when the report is built again.
    /// </summary>
    private DataSet reportData = new DataSet("StockOutByCustomer");
    private CommissionCalculator commissionCalculator;
    /// <summary>
    /// The condition is bound to every query built later, and the data access object is created
    /// once here from SharedState's current session rather than on each build.
    /// </summary>
    public ReportBuilder(string cond)
    {
        dataAccess = new PostgresAccess(SharedState.CurrentSession);

        this.condition = cond;
        this.commissionCalculator = new CommissionCalculator();
    }


    /// <summary>
    /// Same as BuildReport(false), so the second query is built without the optional clause.
    /// </summary>
    public DataSet BuildReport()
    {
        return BuildReport(false);
    }

    /// <summary>
    /// The text is computed from the first row's Doc Date, Amount and Product, and only when
    /// CalcMode is nonzero and the table has rows. Any exception while reading those values is
    /// caught, so a bad Amount still yields the column with an empty string in row 0. A null table
    /// is left untouched.
    /// </summary>
    private void AddCommissionColumn(DataTable table, string columnName)
    {
        if (table != null)
        {
            DateTime docDate;
            decimal amount = decimal.Zero;
            string product = string.Empty;
            string commissionText = string.Empty;
            try
            {
                if ((CommissionCalculator.CalcMode != 0) && (table.Rows.Count > 0))
                {


                    docDate = BeepPlayer.ToDateTime(table.Rows[0]["Doc Date"]);

                    amount = BeepPlayer.ToDecimal(table.Rows[0]["Amount"]);
                    product = BeepPlayer.ToText(table.Rows[0]["Product"]);
                    commissionText = this.commissionCalculator.BuildDisplayText(docDate, amount, product);
                }
            }
            catch (Exception)
            {
            }
            // The column is added even when no text was computed, so the table shape does not
            // depend on the mode.
            table.Columns.Add(columnName);
            if (table.Rows.Count > 0)
            {
                table.Rows[0][columnName] = commissionText;
            }

        }
    }


    /// <summary>
    /// Each query runs in the order Prepare, AddParameter, Fill. A positive return from any Fill
    /// ends the build with null, and reportData keeps only the tables added before that point.
    /// </summary>
    public DataSet BuildReport(bool useOptionalClause)
    {

        // Without Reset, adding tables and relations with the same names again on a second call
        // would throw.
        this.reportData.Reset();

        DataTable table;
        ReportRowTable headerTable;

        string sql = string.Empty;

        sql = StringTable.GetString2(-1716910290);
        this.dataAccess.Prepare(sql);
        this.dataAccess.AddParameter("Parameters", (this.condition));


        table = null;
        if (this.dataAccess.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return null;
        }

        AddCommissionColumn(table, StringTable.GetString2(-1716902350));
        NumberToWords.AddWordsColumn(table, StringTable.GetString2(-1716916345));

        this.reportData.Tables.Add(table);

        table = null;
        // The optional fragment goes between two fixed parts of the second query; when it is not
        // requested, the two parts are joined directly.
        sql = StringTable.GetString2(-1716912066) + GetOptionalClause(useOptionalClause) + StringTable.GetString2(-1716911344);
        this.dataAccess.Prepare(sql);
        this.dataAccess.AddParameter("Parameters", (this.condition));

        table = null;
        if (this.dataAccess.Fill(StringTable.GetString2(-1716918623), ref table, true) > 0)
        {
            return null;
        }
        this.reportData.Tables.Add(table);

        table = null;
        sql = StringTable.GetString2(-1716911535);
        this.dataAccess.Prepare(sql);
        this.dataAccess.AddParameter("Parameters", (this.condition));
        table = null;
        if (this.dataAccess.Fill(StringTable.GetString2(-1716917261), ref table, true) > 0)
        {
            return null;
        }
        this.reportData.Tables.Add(table);

        table = null;

        DataRelation headerDetailRelation;
        DataRelation detailSubRelation;

        // The first relation links the first table (parent) to the second (child) on one shared
        // column name, and the second links the second table to the third on another.
        DataColumn headerKey = this.reportData.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn detailHeaderKey = this.reportData.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];

        DataColumn subDetailKey = this.reportData.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
        DataColumn detailKey = this.reportData.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];

        headerDetailRelation = new DataRelation(StringTable.GetString2(-1716918625), headerKey, detailHeaderKey);

        detailSubRelation = new DataRelation(StringTable.GetString2(-1716917279), detailKey, subDetailKey);


        // Relations built this way also add constraints, so parent key values must be unique and
        // child key values must exist in the parent.
        this.reportData.Relations.Add(headerDetailRelation);
        this.reportData.Relations.Add(detailSubRelation);
        table = null;
        headerTable = new ReportRowTable();
        // When UseCustomHeader is set, the first four header values come from Settings2 and the second is
        // always empty; otherwise all four come from SettingsStore.
        if (Settings2.UseCustomHeader)
        {
            headerTable.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            headerTable.SetValue(StringTable.GetString2(-1716755394), string.Empty);
            headerTable.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            headerTable.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            headerTable.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            headerTable.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            headerTable.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            headerTable.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        // These two values always come from SettingsStore, whichever branch ran above.
        headerTable.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        headerTable.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));

        // The header table is added after the relations, so it is not related to the query tables.
        table = headerTable.GetTable();
        this.reportData.Tables.Add(table);
        return this.reportData;


    }


    /// <summary>
    /// Returns an empty string unless the fragment is requested.
    /// </summary>
    private string GetOptionalClause(bool useOptionalClause)
    {
        string sql = string.Empty;

        if (useOptionalClause)
            sql = StringTable.GetString2(-1716900367);


        return sql;

    }


}
