/*
 * Loads three related tables for one key through PostgresAccess, links them with two
 * DataRelations, appends ReportRowTable's table and returns the whole DataSet for a report. The
 * key given to the constructor is bound under the same parameter name in each of the three
 * queries. The queries run in a fixed order, and the relations are built only once all three
 * tables are in the set, because each relation looks its columns up by table name.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using System.Data;
using DevExpress.XtraReports.UI;
using Npgsql;

internal sealed class HierarchyDataLoader
{
    private PostgresAccess database;
    private string key = string.Empty;
    /// <summary>
    /// The set is a field reused on every call, so BuildRelatedReport hands back the same instance
    /// each time, and a later call empties what an earlier caller received.
    /// </summary>
    private System.Data.DataSet dataSet = new System.Data.DataSet(StringTable.GetString2(-1716772986));
    public HierarchyDataLoader(string key)
    {
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.key = key;
    }
    public System.Data.DataSet BuildRelatedReport()
    {
        this.dataSet.Relations.Clear();
        this.dataSet.Reset();
        System.Data.DataTable dataTable;
        string cmdText = StringTable.GetString2(-1716901545);
        this.database.Prepare(cmdText);
        this.database.AddParameter(StringTable.GetString2(-1716706921), this.key);
        dataTable = null;
        // Any positive result from Fill returns null at once; tables added before that point stay
        // in the field's data set until the next call resets it.
        if (this.database.Fill(StringTable.GetString2(-1716918340), ref dataTable, true) > 0)
        {
            return null;
        }
        this.dataSet.Tables.Add(dataTable);
        dataTable = null;
        cmdText = StringTable.GetString2(-1716900897);
        this.database.Prepare(cmdText);
        this.database.AddParameter(StringTable.GetString2(-1716706921), this.key);
        dataTable = null;
        if (this.database.Fill(StringTable.GetString2(-1716918623), ref dataTable, true) > 0)
        {
            return null;
        }
        this.dataSet.Tables.Add(dataTable);
        dataTable = null;
        cmdText = StringTable.GetString2(-1716914979);
        this.database.Prepare(cmdText);
        this.database.AddParameter(StringTable.GetString2(-1716706921), this.key);
        dataTable = null;
        if (this.database.Fill(StringTable.GetString2(-1716917261), ref dataTable, true) > 0)
        {
            return null;
        }
        this.dataSet.Tables.Add(dataTable);
        dataTable = null;
        System.Data.DataRelation headerRelation;
        System.Data.DataColumn headerKeyColumn = this.dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        System.Data.DataColumn detailKeyColumn = this.dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        System.Data.DataColumn lookupColumn = this.dataSet.Tables[StringTable.GetString2(-1716917261)].Columns[StringTable.GetString2(-1716732746)];
        System.Data.DataColumn detailLookupColumn = this.dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];
        // The relation uses the default constraint setting, so adding it puts a unique constraint
        // on the first table's column and a foreign key on the second table's column; duplicate
        // parent values, or child values with no parent, make the add throw.
        headerRelation = new System.Data.DataRelation(StringTable.GetString2(-1716918625), headerKeyColumn, detailKeyColumn);
        // The detail table is the parent here and the lookup table the child; no constraints are
        // created, so lookup values may repeat in the detail column.
        System.Data.DataRelation lookupRelation = new System.Data.DataRelation(StringTable.GetString2(-1716917279), detailLookupColumn, lookupColumn, false);
        this.dataSet.Relations.Add(headerRelation);
        this.dataSet.Relations.Add(lookupRelation);
        dataTable = null;
        ReportRowTable rowTable = new ReportRowTable();
        dataTable = rowTable.GetTable();
        this.dataSet.Tables.Add(dataTable);
        return this.dataSet;
    }
}
