using System;
using System.Data;

/// <summary>
/// Loads header, detail and optional category tables for one outlet, links them with relations, and
/// appends a caption table.
/// </summary>
sealed class RelatedDataLoader
{
    private PostgresAccess access;
    private string outletId = string.Empty;
    private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

    public RelatedDataLoader(string outlet)
    {
        access = new PostgresAccess(SharedState.CurrentSession);
        outletId = outlet;
    }

    /// <summary>
    /// The tables are added in a fixed order: header, detail, category, captions. Callers that use
    /// indexes depend on this order.
    /// </summary>
    public DataSet LoadRelatedData(bool withCategories)
    {
        dataSet.Relations.Clear();
        dataSet.Reset();
        ReportRowTable captions;
        DataTable table;
        string query = StringTable.GetString2(-1716899026);

        this.access.Prepare(query);
        this.access.AddParameter(StringTable.GetString2(-1716706921), outletId);
        table = null;
        if (this.access.Fill(StringTable.GetString2(-1716918340), ref table, true) > 0)
        {
            return null;
        }
        this.dataSet.Tables.Add(table);
        table = null;


        query = StringTable.GetString2(-1716896361);

        this.access.Prepare(query);
        this.access.AddParameter(StringTable.GetString2(-1716706921), outletId);
        table = null;
        if (this.access.Fill(StringTable.GetString2(-1716918623), ref table, true) > 0)
        {
            return null;
        }
        this.dataSet.Tables.Add(table);
        table = null;

        // Without categories the query text is empty, but the step still runs so that the category
        // table exists for the column lookup below.
        if (withCategories.Equals(true))
            query = StringTable.GetString2(-1716896658);
        else
            query = string.Empty;

        this.access.Prepare(query);
        this.access.AddParameter(StringTable.GetString2(-1716706921), outletId);
        table = null;
        if (this.access.Fill(StringTable.GetString2(-1716912327), ref table, true) > 0)
        {
            return null;
        }
        this.dataSet.Tables.Add(table);
        table = null;


        DataRelation categoryRelation = null;

        DataRelation detailRelation;
        // Header and detail are joined on a column with the same name. The relation needs both
        // columns to exist, or the lookup gives null.
        DataColumn headerId = dataSet.Tables[StringTable.GetString2(-1716918340)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn detailId = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716773040)];
        DataColumn detailKey = dataSet.Tables[StringTable.GetString2(-1716918623)].Columns[StringTable.GetString2(-1716732746)];
        DataColumn categoryKey = dataSet.Tables[StringTable.GetString2(-1716912327)].Columns[StringTable.GetString2(-1716553858)];
        detailRelation = new DataRelation(StringTable.GetString2(-1716918625), headerId, detailId);
        dataSet.Relations.Add(detailRelation);

        // The category relation is built and added only when categories were requested.
        if (withCategories.Equals(true))
            categoryRelation = new DataRelation(StringTable.GetString2(-1716912362), detailKey, categoryKey);
        if (withCategories.Equals(true))
            this.dataSet.Relations.Add(categoryRelation);
        table = null;
        captions = new ReportRowTable();
        // Each caption comes either from Settings2 overrides or from stored settings. The custom
        // branch adds three captions, the stored branch adds four.
        if (Settings2.IsHighlighted)
        {
            captions.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            captions.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        if (Settings2.UseCustomCaptions)
        {
            captions.SetValue(StringTable.GetString2(-1716755354), Settings2.CaptionText);
            captions.SetValue(StringTable.GetString2(-1716755352), Settings2.NameCaption);
            captions.SetValue(StringTable.GetString2(-1716755366), Settings2.UniqueCaption);
        }
        else
        {
            captions.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            captions.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            captions.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            captions.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        captions.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        captions.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        table = captions.GetTable();
        dataSet.Tables.Add(table);

        return this.dataSet;
    }
}
