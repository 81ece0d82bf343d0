/*
 * Loads one document's balance figures into a DataSet for a report. BuildBalanceDataSet runs three
 * parameterised queries through one PostgresAccess, and each query is bound to the document number
 * given to the constructor. The kind argument chooses the SQL for the first two queries. The
 * method then adjusts amounts in the first table, links the three tables with two relations and
 * appends a table from ReportRowTable. The relations look up tables and columns by name, so all
 * three tables must be loaded before they are built.
 */
using System;
using System.Data;

internal sealed class BalanceDataSource
{
    private PostgresAccess db = null;
    private string documentNo = string.Empty;
    /// <summary>
    /// Every call to BuildBalanceDataSet empties, refills and returns this one instance, so a
    /// DataSet returned earlier is emptied by the next call.
    /// </summary>
    private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

    public BalanceDataSource(string documentNo)
    {
        this.db = new PostgresAccess(SharedState.CurrentSession);
        this.documentNo = documentNo;
    }

    public DataSet BuildBalanceDataSet(string kind)
    {
        this.dataSet.Relations.Clear();
        this.dataSet.Reset();

        DataTable table = null;

        string sql = string.Empty;

        // kind selects one of two SQL texts here and one of two again for the second query. Any
        // other value leaves sql empty, and the empty text is still prepared.
        if (kind.Equals(StringTable.GetString2(-1716780412)))
        {
            sql = StringTable.GetString2(-1716920183);
        }
        else if (kind.Equals(StringTable.GetString2(-1716780430)))
        {
            sql = StringTable.GetString2(-1716916738);
        }

        this.db.Prepare(sql);
        this.db.AddParameter(StringTable.GetString2(-1716706921), this.documentNo);

        table = null;
        // Any positive value from Fill counts as failure, and the method returns null. Tables
        // added before that point stay in the data set until the next call resets it.
        if (this.db.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return null;
        }

        NumberToWords.AddWordsColumn(table, StringTable.GetString2(-1716916345));

        decimal amount;

        amount = decimal.Zero;

        string status;
        decimal paid;

        paid = decimal.Zero;

        status = string.Empty;

        // For rows whose status equals the one compared value, the amount column is overwritten
        // with amount minus paid; for example, 500 and 200 give 300. Other rows keep the loaded
        // amount.
        foreach (DataRow row in table.Rows)
        {
            status = BeepPlayer.ToText(row[StringTable.GetString2(-1716553848)]);

            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716916362)]);

            paid = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]);

            if (status.Equals(StringTable.GetString2(-1716946377)))
            {
                amount -= paid;
                row[StringTable.GetString2(-1716916362)] = amount;
            }
        }

        this.dataSet.Tables.Add(table);

        table = null;

        if (kind.Equals(StringTable.GetString2(-1716780412)))
        {
            sql = StringTable.GetString2(-1716916383);
        }
        else if (kind.Equals(StringTable.GetString2(-1716780430)))
        {
            sql = StringTable.GetString2(-1716917761);
        }

        this.db.Prepare(sql);
        this.db.AddParameter(StringTable.GetString2(-1716706921), this.documentNo);
        table = null;
        if (this.db.Fill(StringTable.GetString2(-1716918623), ref table, true) > 0)
        {
            return null;
        }

        this.dataSet.Tables.Add(table);
        table = null;

        sql = StringTable.GetString2(-1716918138);
        this.db.Prepare(sql);
        this.db.AddParameter(StringTable.GetString2(-1716706921), this.documentNo);
        table = null;
        if (this.db.Fill(StringTable.GetString2(-1716917261), ref table, true) > 0)
        {
            return null;
        }

        this.dataSet.Tables.Add(table);
        table = null;

        DataColumn headerColumn = this.dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn detailColumn = this.dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn itemColumn = this.dataSet.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
        DataColumn detailItemColumn = this.dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];
        DataRelation headerRelation;
        DataRelation itemRelation;

        // This constructor creates constraints, so Relations.Add throws if the header column holds
        // duplicate values or a detail row has no matching header row.
        headerRelation = new DataRelation(StringTable.GetString2(-1716918625), headerColumn, detailColumn);
        // The direction here is the reverse of the header relation: the detail table is the parent
        // and the item table the child. No constraints are created, so an item may repeat in the
        // detail lines.
        itemRelation = new DataRelation(StringTable.GetString2(-1716917279), detailItemColumn, itemColumn, false);

        this.dataSet.Relations.Add(headerRelation);
        this.dataSet.Relations.Add(itemRelation);

        table = null;

        // This table is added last, after both relations, and no values are set on it here.
        ReportRowTable rowTable = new ReportRowTable();
        table = rowTable.GetTable();
        this.dataSet.Tables.Add(table);

        return this.dataSet;
    }
}
