/*
 * Builds the DataSet for one document's report. Three queries, each bound to the same document
 * key, fill three named tables, two DataRelations chain them, and a table from ReportRowTable is
 * added last. A nonzero Fill result stops the build and returns null, leaving the tables loaded so
 * far in the set. Every call reuses the same DataSet instance.
 */
using System.Data;

internal sealed class ReportDataLoader
{
    PostgresAccess access;
    string documentId = string.Empty;
    DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));
    public ReportDataLoader(string documentKey)
    {
        access = new PostgresAccess(SharedState.CurrentSession);
        documentId = documentKey;
    }
    public DataSet BuildDataSet()
    {
        // Clearing relations and resetting lets BuildDataSet be called again, since adding a table
        // whose name is already in the set would throw.
        dataSet.Relations.Clear();
        dataSet.Reset();
        string sqlSelect = StringTable.GetString2(-1716917296);
        access.Prepare(sqlSelect);
        access.AddParameter(StringTable.GetString2(-1716706921), documentId);
        DataTable hashTable = null;
        if (access.Fill(StringTable.GetString2(-1716918340), ref hashTable, true) > 0)
            return null;
        // Adds the words column to the first table before that table is stored in the set.
        NumberToWords.AddWordsColumn(hashTable, StringTable.GetString2(-1716916345));
        dataSet.Tables.Add(hashTable);
        hashTable = null;
        sqlSelect = StringTable.GetString2(-1716917751);
        access.Prepare(sqlSelect);
        access.AddParameter(StringTable.GetString2(-1716706921), documentId);
        hashTable = null;
        if (access.Fill(StringTable.GetString2(-1716918623), ref hashTable, true) > 0)
            return null;
        dataSet.Tables.Add(hashTable);
        hashTable = null;
        sqlSelect = StringTable.GetString2(-1716914979);
        access.Prepare(sqlSelect);
        access.AddParameter(StringTable.GetString2(-1716706921), documentId);
        hashTable = null;
        if (access.Fill(StringTable.GetString2(-1716917261), ref hashTable, true) > 0)
            return null;
        dataSet.Tables.Add(hashTable);
        hashTable = null;
        // Relations are built only after all three tables are in the set, because their columns
        // are looked up by table name. The detail table is the child of the first table and the
        // parent of the third, through two different columns. Adding a relation also adds
        // constraints, so duplicate values in a parent column make Add throw.
        DataColumn Tbso_ProvidersHeader = dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn Tbso_ProvidersDetail = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn Tbso_RQAcceptanceHeader = dataSet.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
        DataColumn Tbso_ProvidersDetail1 = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];
        DataRelation Tbso_Pr_ProvidersHeaderD = new DataRelation(StringTable.GetString2(-1716918625), Tbso_ProvidersHeader, Tbso_ProvidersDetail);
        DataRelation Tbso_Pr_ProvidersHeaderH = new DataRelation(StringTable.GetString2(-1716917279), Tbso_ProvidersDetail1, Tbso_RQAcceptanceHeader);
        dataSet.Relations.Add(Tbso_Pr_ProvidersHeaderD);
        dataSet.Relations.Add(Tbso_Pr_ProvidersHeaderH);

        hashTable = null;
        ReportRowTable Report = new ReportRowTable();
        hashTable = Report.GetTable();
        dataSet.Tables.Add(hashTable);
        return dataSet;
    }
}
