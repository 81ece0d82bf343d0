/*
 * Builds the data set for an invoice report from one invoice detail identifier. Two queries bound
 * to that identifier fill a detail table and a child table, linked by a relation on kpspmxbh. A
 * third one-row table of values taken from presets or stored settings is appended after them. Call
 * the constructor with the identifier, then BuildDataSet, which rebuilds the same DataSet instance
 * on every call.
 */
using System.Data;

//REPORT报表数据源，dataset的类
internal sealed class AltReportDataLoader
{
    private PostgresAccess dbAccess;
    private string invoiceDetailId = string.Empty;
    /// <summary>
    /// Every successful BuildDataSet returns this same instance, so a caller still holding an
    /// earlier result sees it cleared and refilled by the next call.
    /// </summary>
    private DataSet dataSet = new DataSet("DataSet1");

    /// <summary>
    /// 查询发票数据的构造函数
    /// </summary>
    /// <param name="fpzlmxbh"></param>
    public AltReportDataLoader(string fpzlmxbh)
    {
        // The session is read once here and this connection is reused for every build.
        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        invoiceDetailId = fpzlmxbh;
    }
    /// <summary>
    /// 数据集的信息
    /// </summary>
    /// <returns></returns>
    public DataSet BuildDataSet()
    {
        // Relations are cleared before Reset, and Reset drops the previous tables, so Tables.Add
        // below does not fail with a duplicate table name on a second call.
        dataSet.Relations.Clear();//清除关系

        dataSet.Reset();
        ReportRowTable rowTable;
        DataTable dataTable;

        string text = StringTable.GetString2(-1716918651);
        dbAccess.Prepare(text);
        dbAccess.AddParameter("@fpzlmxbh", invoiceDetailId);
        dataTable = null;
        // A positive return from Fill ends the build with null, and callers must expect that;
        // tables already added remain until the next call.
        if (dbAccess.Fill("dt_kpspmx", ref dataTable, true) > 0)
            return null;

        // The words column is added while the table is still standalone, before it joins the set
        // and the relation is built on it.
        NumberToWords.AddWordsColumn(dataTable, StringTable.GetString2(-1716778572));
        dataSet.Tables.Add(dataTable);
        dataTable = null;

        text = StringTable.GetString2(-1716919933);
        dbAccess.Prepare(text);
        dbAccess.AddParameter("@fpzlmxbh", invoiceDetailId);
        dataTable = null;
        if (dbAccess.Fill("dt_fpkplsb", ref dataTable, true) > 0)
            return null;
        dataSet.Tables.Add(dataTable);
        dataTable = null;

        DataRelation relation;
        //注意这儿的顺序，执行查询套打的时候必须是主表在前，这个前后顺序改变直接影响到打印的结果
        DataColumn parentColumn = dataSet.Tables["dt_kpspmx"].Columns["kpspmxbh"];
        DataColumn childColumn = dataSet.Tables["dt_fpkplsb"].Columns["kpspmxbh"];
        // With the default constructor the relation also creates constraints: kpspmxbh must be
        // unique in dt_kpspmx and every child value must exist there, or Relations.Add throws.
        relation = new DataRelation("RelationName", parentColumn, childColumn);
        dataSet.Relations.Add(relation);

        dataTable = null;
        rowTable = new ReportRowTable();

        // FP_FTHM comes from the preset value when IsHighlighted is set, otherwise from the stored
        // setting.
        if (Settings2.IsHighlighted) {
             rowTable.SetValue("FP_FTHM", Settings2.PresetInvoiceNumber);
        } else {
             rowTable.SetValue("FP_FTHM", SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // FP_SLM is written only in the stored-settings branch; the preset branch sets three
        // values.
        if (Settings2.UsePresetNumbers) //需要加前导0
        {
            rowTable.SetValue("FP_ZHHM", Settings2.PresetSubNumber);
            rowTable.SetValue("FP_JYM", Settings2.PresetCheckCode);
            rowTable.SetValue("FP_WLPJH", Settings2.PresetLogisticsNumber);

        }else{
            rowTable.SetValue("FP_ZHHM", SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rowTable.SetValue("FP_SLM", SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rowTable.SetValue("FP_JYM", SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rowTable.SetValue("FP_WLPJH", SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        rowTable.SetValue("BS_FWNR", SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));	//添加服务内容数据库中没有的字段
        rowTable.SetValue("BS_SPFZWZ", SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));		//添加数据库中没有的字段

        // The settings row becomes the third table of the set, after the two query tables.
        dataTable = rowTable.GetTable();
        dataSet.Tables.Add(dataTable);
        return dataSet;
    }
}
