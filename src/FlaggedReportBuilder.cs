using System.Data;

/// <summary>
/// Builds the data set of a report picked in QueryResultForm for one record, with three switches.
/// The class is not in the code, and nothing there shows which tables or queries the report reads
/// or what the switches choose, so (as the callers' use implies at the least) it yields the report's
/// data set with no tables: the report opens with no rows.
/// </summary>
internal sealed class FlaggedReportBuilder
{
    private string recordKey = string.Empty;
    private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

    public FlaggedReportBuilder(string recordKey)
    {
        this.recordKey = recordKey;
    }

    public DataSet BuildDataSet(bool flag1, bool flag2, bool flag3)
    {
        dataSet.Tables.Clear();
        return dataSet;
    }
}
