using System;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;

/// <summary>
/// Loads report data sets for one report code. The same DataSet instance is cleared and refilled on
/// every load, so a set returned earlier changes when another load runs.
/// </summary>
sealed class ReportLoader
{
    private PostgresAccess access;
    private string reportCode = string.Empty;
    private DataSet dataSet = new DataSet(StringTable.GetString2(-1716772986));

    public ReportLoader(string code)
    {
        access = new PostgresAccess(SharedState.CurrentSession);
        reportCode = code;
    }

    //--- Tambahan kriteria search untuk filtering ---//
    private string searchValue = string.Empty;
    /// <summary>
    /// An empty value turns off the extra clause added by BuildFilter.
    /// </summary>
    public void SetUserFilter(string security)
    {
        searchValue = security;
    }
    private string searchFieldName = string.Empty;
    public void SetReportType(string security)
    {
        searchFieldName = security;
    }
    private string searchCriteria = string.Empty;
    public void SetSearchText(string security)
    {
        searchCriteria = security;
    }


    /// <summary>
    /// Adds the second fragment only when a filter value is set. The parameter is bound in every
    /// load either way, so queries must accept it even when unused.
    /// </summary>
    private string BuildFilter()
    {
        string filter = string.Empty;
        filter += StringTable.GetString2(-1716926038);
        if (!searchValue.Equals(string.Empty))
        {
            filter += StringTable.GetString2(-1716926089);
        }
        return filter;
    }

    public DataSet LoadSummaryReport()
    {
        // Relations are cleared before tables, because a table that still has relations cannot be
        // removed.
        dataSet.Relations.Clear();
        dataSet.Tables.Clear();
        DataTable table;
        string query = string.Empty;
        string condition = string.Empty;

        // The RetryLimit6 setting is spliced into the query text at each gap, not passed as a
        // parameter.
        query = StringTable.GetString2(-1716926119) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716926406) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716925482) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716925598) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716925655) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716925667) + BuildFilter() + StringTable.GetString2(-1716925861);

        // The search field picks one of two extra conditions. Any other value adds no condition.
        if (searchFieldName.Equals(StringTable.GetString2(-1716927684)))
        {
            condition += StringTable.GetString2(-1716923027);
        }
        else if (searchFieldName.Equals(StringTable.GetString2(-1716927772)))
        {
            condition += StringTable.GetString2(-1716923082);
        }

        query = query + condition;

        this.access.Prepare(query);
        this.access.AddParameter(StringTable.GetString2(-1716738380), searchValue);

        table = null;
        // Fill returns a non-zero code on failure. The caller then gets null, not a partly
        // filled set.
        if (this.access.Fill(StringTable.GetString2(-1716927857), ref table, true) > 0)
        {
            return null;
        }

        this.dataSet.Tables.Add(table);
        table = null;

        table = null;
        // The second table comes from ReportRowTable with no captions added, so it is always built
        // the same way.
        ReportRowTable rows = new ReportRowTable();
        table = rows.GetTable();

        this.dataSet.Tables.Add(table);

        return this.dataSet;
    }

    /// <summary>
    /// Same flow as LoadSummaryReport, but the filter fragment appears twice, after two query
    /// parts.
    /// </summary>
    public DataSet LoadDetailedReport()
    {
        dataSet.Relations.Clear();
        dataSet.Tables.Clear();
        DataTable table;
        string query = string.Empty;
        string condition = string.Empty;

        query = StringTable.GetString2(-1716923106) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922431) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922511) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922617) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922685) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922678) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716925598) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922861) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922855) + BuildFilter() + StringTable.GetString2(-1716924017) + BuildFilter();
        if (searchFieldName.Equals(StringTable.GetString2(-1716927684)))
        {
            condition += StringTable.GetString2(-1716924236);
        }
        else if (searchFieldName.Equals(StringTable.GetString2(-1716927772)))
        {
            condition += StringTable.GetString2(-1716924264);
        }

        query = query + condition;

        this.access.Prepare(query);
        this.access.AddParameter(StringTable.GetString2(-1716738380), searchValue);

        table = null;
        if (this.access.Fill(StringTable.GetString2(-1716927857), ref table, true) > 0)
        {
            return null;
        }

        this.dataSet.Tables.Add(table);
        table = null;

        table = null;
        ReportRowTable rows = new ReportRowTable();
        table = rows.GetTable();

        this.dataSet.Tables.Add(table);

        return this.dataSet;
    }

    /// <summary>
    /// Has no optional filter or search condition, and binds its value under a different parameter
    /// name than the other two loads.
    /// </summary>
    public DataSet LoadSimpleReport()
    {
        dataSet.Relations.Clear();
        dataSet.Tables.Clear();
        DataTable table;
        string query = string.Empty;
        string condition = string.Empty;

        query = StringTable.GetString2(-1716923106) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922431) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922511) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922617) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922685) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922678) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716925598) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716922861) + Settings2.RetryLimit6.ToString()
              + StringTable.GetString2(-1716924309);

        query = query + condition;

        this.access.Prepare(query);
        this.access.AddParameter(StringTable.GetString2(-1716700654), searchValue);

        table = null;
        if (this.access.Fill(StringTable.GetString2(-1716927857), ref table, true) > 0)
        {
            return null;
        }

        this.dataSet.Tables.Add(table);
        table = null;

        table = null;
        ReportRowTable rows = new ReportRowTable();
        table = rows.GetTable();

        this.dataSet.Tables.Add(table);

        return this.dataSet;
    }
}
