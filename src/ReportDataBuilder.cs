/*
 * Turns database query results into a report DataSet. The main table gets three computed values
 * per row: a quantity, a discounted total and a joined string of entries from a second query. A
 * second table from ReportRowTable is added after it. BuildDataSet selects by the code given to
 * the constructor. BuildFilteredDataSet assembles its query from the search term and sort key set
 * beforehand through the two setters. Both clear and refill one shared DataSet and return that
 * same instance, or null when any Fill returns a positive value.
 */
using System;
using System.Data;


internal sealed class ReportDataBuilder
{
    /// <summary>
    /// Built once from SharedState.CurrentSession and reused for the main query and for every
    /// per-row query.
    /// </summary>
    PostgresAccess database;
    string reportCode = string.Empty;
    /// <summary>
    /// The same instance is returned by both build methods, and each call clears it, so a DataSet
    /// returned earlier changes when either method runs again.
    /// </summary>
    DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Read only by BuildFilteredDataSet; a null value set here would make its Trim call throw.
    /// </summary>
    string searchTerm = string.Empty;
    /// <summary>
    /// Read only by BuildFilteredDataSet, where a null value makes its Equals calls throw.
    /// </summary>
    string sortKey = string.Empty;

    public ReportDataBuilder(string sCODE)
    {
        database = new PostgresAccess(SharedState.CurrentSession);
        reportCode = sCODE;
    }

    public void SetSearchTerm(string sFilter)
    {
        searchTerm = sFilter;
    }

    public void SetSortKey(string sOpFilter)
    {
        sortKey = sOpFilter;
    }

    public DataSet BuildDataSet()
    {
        // Relations are cleared before tables so the previous call's tables can be removed; an
        // early null return leaves the set empty.
        dataSet.Relations.Clear();
        dataSet.Tables.Clear();

        DataTable table;
        string sql_select = string.Empty;

        // Settings2.DecimalPlaces is spliced into the SQL text five times as a literal, while the
        // code goes in below as a bound parameter.
        sql_select = StringTable.GetString2(-1716926634) + Settings2.DecimalPlaces.ToString() +
            StringTable.GetString2(-1716926885) + Settings2.DecimalPlaces.ToString() +
            StringTable.GetString2(-1716926973) + Settings2.DecimalPlaces.ToString() +
            StringTable.GetString2(-1716928056) + Settings2.DecimalPlaces.ToString() +
            StringTable.GetString2(-1716928141) + Settings2.DecimalPlaces.ToString() +
            StringTable.GetString2(-1716924419);

        database.Prepare(sql_select);
        database.AddParameter(StringTable.GetString2(-1716700654), reportCode);

        table = null;

        // A positive return from Fill ends the build with null.
        if (database.Fill(StringTable.GetString2(-1716927857), ref table, true) > 0)
        {
            return null;
        }

        table.Columns.Add(StringTable.GetString2(-1716927878), typeof(decimal));
        table.Columns.Add(StringTable.GetString2(-1716927889), typeof(decimal));
        table.Columns.Add(StringTable.GetString2(-1716596438), typeof(string));

        // Only cell values change inside the loop, so writing to rows while enumerating table.Rows
        // is allowed.
        foreach (DataRow thisRow in table.Rows)
        {
            string sPresenceMarkings = string.Empty;
            int intI = 0;

            string sKey = BeepPlayer.ToText(thisRow[StringTable.GetString2(-1716732746)]);
            decimal decPRICE = BeepPlayer.ToDecimal(thisRow[StringTable.GetString2(-1716729315)]);
            decimal decDISCOUNT = BeepPlayer.ToDecimal(thisRow[StringTable.GetString2(-1716553792)]);
            decimal decDeduction = BeepPlayer.ToDecimal(thisRow[StringTable.GetString2(-1716927905)]);
            // One column minus another minus the deduction, e.g. 10 - 2 - 1 gives 7; nothing keeps
            // the result from going negative.
            decimal decQuantity = BeepPlayer.ToDecimal(thisRow[StringTable.GetString2(-1716737838)]) -
                BeepPlayer.ToDecimal(thisRow[StringTable.GetString2(-1716927921)]) - decDeduction;

            thisRow[StringTable.GetString2(-1716927878)] = decQuantity;
            // The discount is a percentage of the price: price 20, discount 10, quantity 3 gives
            // (20 - 10/100*20) * 3 = 54.
            thisRow[StringTable.GetString2(-1716927889)] = (decPRICE - decDISCOUNT / 100 * decPRICE) * decQuantity;

            // One extra query runs for each main row, keyed by that row's key column.
            sql_select = StringTable.GetString2(-1716925966);
            database.Prepare(sql_select);
            database.AddParameter(StringTable.GetString2(-1716572510), sKey);

            DataTable marks = null;

            if (database.Fill(StringTable.GetString2(-1716917261), ref marks, true) > 0)
            {
                return null;
            }

            foreach (DataRow thisRow2 in marks.Rows)
            {
                string sItemConnection = string.Empty;
                // The separator goes before every entry but the first, so entries A, B, C become
                // A, separator, B, separator, C; no entries give an empty string.
                if (intI >= 1)
                {
                    sItemConnection = StringTable.GetString2(-1716771662);
                }

                sPresenceMarkings += sItemConnection + BeepPlayer.ToText(thisRow2[StringTable.GetString2(-1717024382)]);
                intI++;
            }

            thisRow[StringTable.GetString2(-1716596438)] = sPresenceMarkings;

            marks = null;
        }

        dataSet.Tables.Add(table);

        table = null;
        table = null;

        // Added after the main table, so it is always the set's second table.
        ReportRowTable rowTable = new ReportRowTable();
        table = rowTable.GetTable();
        dataSet.Tables.Add(table);

        return dataSet;
    }

    /// <summary>
    /// Same steps as BuildDataSet, but the SQL is built from searchTerm and sortKey instead of the
    /// stored code, and quantity subtracts no deduction.
    /// </summary>
    public DataSet BuildFilteredDataSet()
    {
        dataSet.Relations.Clear();
        dataSet.Tables.Clear();

        string sql_select = string.Empty;

        sql_select = StringTable.GetString2(-1716926634) + Settings2.DecimalPlaces.ToString() +
            StringTable.GetString2(-1716926885) + Settings2.DecimalPlaces.ToString() +
            StringTable.GetString2(-1716926973) + Settings2.DecimalPlaces.ToString() +
            StringTable.GetString2(-1716928056) + Settings2.DecimalPlaces.ToString() +
            StringTable.GetString2(-1716928141) + Settings2.DecimalPlaces.ToString() +
            StringTable.GetString2(-1716927949);

        // The extra clause is added only when searchTerm has non-blank text, yet the parameter
        // below is bound either way.
        if (!searchTerm.Trim().Equals(string.Empty))
        {
            sql_select += StringTable.GetString2(-1716925339);
        }

        // An exact, case-sensitive match picks one of two sort clauses; any other value appends
        // neither.
        if (sortKey.Equals(StringTable.GetString2(-1716927684)))
        {
            sql_select += StringTable.GetString2(-1716927701);
        }
        else if (sortKey.Equals(StringTable.GetString2(-1716927772)))
        {
            sql_select += StringTable.GetString2(-1716927768);
        }

        // Appended last, after any search and sort clauses.
        sql_select += StringTable.GetString2(-1716925385);

        database.Prepare(sql_select);
        database.AddParameter(StringTable.GetString2(-1716736315), searchTerm);

        DataTable table = null;

        if (database.Fill(StringTable.GetString2(-1716927857), ref table, true) > 0)
        {
            return null;
        }

        table.Columns.Add(StringTable.GetString2(-1716927878), typeof(decimal));
        table.Columns.Add(StringTable.GetString2(-1716927889), typeof(decimal));
        table.Columns.Add(StringTable.GetString2(-1716596438), typeof(string));

        foreach (DataRow thisRow in table.Rows)
        {
            string sPresenceMarkings = string.Empty;
            int intI = 0;

            string sKey = BeepPlayer.ToText(thisRow[StringTable.GetString2(-1716732746)]);
            decimal decPRICE = BeepPlayer.ToDecimal(thisRow[StringTable.GetString2(-1716729315)]);
            decimal decDISCOUNT = BeepPlayer.ToDecimal(thisRow[StringTable.GetString2(-1716553792)]);
            // No deduction column is read here: 10 - 2 gives 8.
            decimal decQuantity = BeepPlayer.ToDecimal(thisRow[StringTable.GetString2(-1716737838)]) -
                BeepPlayer.ToDecimal(thisRow[StringTable.GetString2(-1716927921)]);

            thisRow[StringTable.GetString2(-1716927878)] = decQuantity;
            thisRow[StringTable.GetString2(-1716927889)] = (decPRICE - decDISCOUNT / 100 * decPRICE) * decQuantity;

            sql_select = StringTable.GetString2(-1716925966);
            database.Prepare(sql_select);
            database.AddParameter(StringTable.GetString2(-1716572510), sKey);

            DataTable marks = null;

            // Returning here drops the filled table before it is added, leaving dataSet empty.
            if (database.Fill(StringTable.GetString2(-1716917261), ref marks, true) > 0)
            {
                return null;
            }

            foreach (DataRow thisRow2 in marks.Rows)
            {
                string sItemConnection = string.Empty;
                if (intI >= 1)
                {
                    sItemConnection = StringTable.GetString2(-1716771662);
                }

                sPresenceMarkings += sItemConnection + BeepPlayer.ToText(thisRow2[StringTable.GetString2(-1717024382)]);
                intI++;
            }

            thisRow[StringTable.GetString2(-1716596438)] = sPresenceMarkings;

            marks = null;
        }

        dataSet.Tables.Add(table);

        table = null;
        table = null;

        ReportRowTable rowTable = new ReportRowTable();
        table = rowTable.GetTable();
        dataSet.Tables.Add(table);

        return dataSet;
    }
}
