/*
 * Reads and copies records for a given code through three helpers built on one connection helper:
 * a SqlSession for direct queries and stored procedure calls, a QueryBuilder for copy operations,
 * and a PostgresAccess for parameterised lookups. Most Read methods run a single copy by calling
 * BeginCopy, SetSource and, for the eqMASTER set, SetReplaceKey before RunCopy. On success they
 * return an empty string with status 0; on failure they return the collected error text with
 * status 2. ReadDetailLines and ReadAllFields first fetch rows through PostgresAccess and run one
 * copy per row, returning status 1 if that fetch fails. CheckRecordExists and HasRecords build a
 * query from table and column names and turn an integer read from its result into a bool.
 */
using iResLib.Base;
using System.Data;

internal sealed class DataAccessor2
{
    private DbConnectionHelper connectionHelper;
    private QueryBuilder queryBuilder;
    private PostgresAccess postgresAccess;
    /// <summary>
    /// The instance created here is replaced in the constructor by the caller's session, so every
    /// method works on the session passed in, which QueryBuilder also receives.
    /// </summary>
    private SqlSession session = new SqlSession();
    /// <summary>
    /// Order matters: session is assigned before QueryBuilder is built, so the builder gets the
    /// caller's session and not the initializer's instance; PostgresAccess and QueryBuilder share
    /// the same connection helper.
    /// </summary>
    public DataAccessor2(DbConnectionHelper helper, SqlSession sqlSession)
    {
        session = sqlSession;
        connectionHelper = helper;
        postgresAccess = new PostgresAccess(connectionHelper);
        queryBuilder = new QueryBuilder(session, connectionHelper);
    }
    /// <summary>
    /// Builds a statement by interleaving fixed string-table pieces with the column name (three
    /// times) and the table name, and binds value as a named parameter. Returns true only if the
    /// query succeeds and the integer read from the result is above zero. A non-zero Fill result
    /// returns false without reading rows, and an empty result leaves the integer at 0, which also
    /// gives false.
    /// </summary>
    public bool CheckRecordExists(string tableName, string columnName, string value)
    {
        bool result = false;
        SqlSession sqlSession = session;
        string aShem = StringTable.GetString2(-1716712910);
        aShem += columnName;
        aShem += StringTable.GetString2(-1717099716);
        aShem += tableName;
        aShem += StringTable.GetString2(-1716768687);
        aShem += columnName;
        aShem += StringTable.GetString2(-1716712954);
        aShem += columnName;
        string str;
        sqlSession.Prepare(aShem);
        sqlSession.AddValue(StringTable.GetString2(-1716779910), value);
        DataTable dataTable = null;
        if (sqlSession.Fill(out dataTable, out str) != 0)
        {
            return result;
        }
        int value_ = 0;
        // Each row overwrites value_, so with several rows only the last one decides the result;
        // with no rows it stays 0.
        foreach (DataRow dataRow in dataTable.Rows)
        {
            value_ = BeepPlayer.ToInt(dataRow[StringTable.GetString2(-1716778572)]);
        }
        if (value_ > 0)
        {
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Same pattern as CheckRecordExists, but it binds no parameter and uses the column name twice,
    /// so it asks about the table as a whole rather than about one value. It returns false on a
    /// failed query, or when the integer read is zero or below.
    /// </summary>
    public bool HasRecords(string tableName, string columnName)
    {
        bool result = false;
        SqlSession sqlSession = session;
        string shem = StringTable.GetString2(-1716712910);
        shem += columnName;
        shem += StringTable.GetString2(-1717099716);
        shem += tableName;
        shem += StringTable.GetString2(-1717099756);
        shem += columnName;
        string str;
        sqlSession.Prepare(shem);
        DataTable dataTable = null;
        if (sqlSession.Fill(out dataTable, out str) != 0)
        {
            return result;
        }
        int value = 0;
        foreach (DataRow dataRow in dataTable.Rows)
        {
            value = BeepPlayer.ToInt(dataRow[StringTable.GetString2(-1716778572)]);
        }
        if (value > 0)
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Runs a preliminary statement through execSql, then calls a stored procedure named by text
    /// with code and value as its two parameters. The returned string is empty on full success. If
    /// the preliminary statement fails, its message appears only in the returned text and status
    /// stays 0. If the procedure fails, status takes Execute's non-zero result and the returned
    /// text is replaced by the procedure's error, so the earlier message is dropped.
    /// </summary>
    public string ReadStatus(string code, string value, out int status)
    {
        string text = StringTable.GetString2(-1717099773);
        string result = string.Empty;
        string text2 = string.Empty;
        status = 0;
        if (session.execSql(StringTable.GetString2(-1717099778)) != 0)
        {
            text2 = text + StringTable.GetString2(-1717106980);
        }
        // The session is shared with the other methods and with QueryBuilder, so it is cleared
        // before a new statement is begun on it.
        session.Clear();
        session.BeginStatement(SqlSession.StatementCache.StoredProcedure, text);
        session.AddValue(StringTable.GetString2(-1716907271), code);
        session.AddValue(StringTable.GetString2(-1716840845), value);
        session.AddToBatch();
        // Execute's return value becomes status directly, so callers see its own non-zero code
        // here, not the fixed 2 used by the copy methods.
        status = session.Execute(out result);
        if (status != 0)
        {
            text2 = result;
        }
        return text2;
    }
    /// <summary>
    /// Runs one eqMASTER copy from the source string into the target named by text, passing the
    /// same key string twice to SetReplaceKey. Returns an empty string and status 0 on success; on
    /// failure the returned text holds RunCopy's message and status is 2. ReadFooter, ReadTrailer
    /// and ReadSummary follow the same steps with other strings.
    /// </summary>
    public string ReadHeader(out int status)
    {
        string text = StringTable.GetString2(-1716710416);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717099912);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716777607), StringTable.GetString2(-1716777607));
        // Any non-zero RunCopy result counts as failure; its value is not passed on, and this
        // method reports 2 in every failing case.
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    public string ReadFooter(out int status)
    {
        string text = StringTable.GetString2(-1716710439);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717099960);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716764765), StringTable.GetString2(-1716764765));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    public string ReadTrailer(out int status)
    {
        string text = StringTable.GetString2(-1716710419);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717096972);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716729209), StringTable.GetString2(-1716729209));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    public string ReadSummary(out int status)
    {
        string text = StringTable.GetString2(-1716710475);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717097025);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716729196), StringTable.GetString2(-1716729196));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    /// <summary>
    /// Like ReadHeader, but SetSource also receives a parameter name and code, so the source is
    /// given code as a named value; the outcome is reported the same way (empty and 0, or message
    /// and 2).
    /// </summary>
    public string ReadDetail(string code, out int status)
    {
        string text = StringTable.GetString2(-1716714607);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717107025);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    /// <summary>
    /// Fetches rows for code through PostgresAccess, then runs one copy per row, passing that row's
    /// value from a fixed column into the source query. A failed fetch returns at once with status
    /// 1 and text made of the target name, a separator and the error. Copy failures do not stop the
    /// loop: each failing row appends its message and sets status 2. For example, if r1 fails, r2
    /// succeeds and r3 fails, the text holds two messages and status is 2. No rows gives an empty
    /// string and status 0.
    /// </summary>
    public string ReadDetailLines(string code, out int status)
    {
        string text2;
        int value;
        string text3;
        string text = StringTable.GetString2(-1716777518);
        text2 = string.Empty;
        string result = string.Empty;
        value = 0;
        text3 = StringTable.GetString2(-1717108261);
        DataTable dataTable = null;
        this.postgresAccess.Prepare(text3);
        this.postgresAccess.AddParameter(StringTable.GetString2(-1717107856), code);
        // Fill's result is tested with > 0, unlike the != 0 tests used for the session and
        // RunCopy, so only a positive return counts as failure here.
        if (this.postgresAccess.Fill(StringTable.GetString2(-1717096824), ref dataTable, out result, true) > 0)
        {
            text2 = text + StringTable.GetString2(-1717096834) + result;
            value = 1;
            status = value;
            return text2;
        }
        foreach (DataRow dataRow in dataTable.Rows)
        {
            string text4 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777794)]);
            // The source string is reset on every pass because text3 was first used for the row
            // fetch and holds a different query string.
            text3 = StringTable.GetString2(-1717107860);
            this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
            this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716777794), text4);
            // The first argument is the same string id as text, so the replace key is set on the
            // same target as the copy.
            this.queryBuilder.SetReplaceKey(StringTable.GetString2(-1716777518), StringTable.GetString2(-1716777794), StringTable.GetString2(-1716777794));
            if (this.queryBuilder.RunCopy(out result) != 0)
            {
                text2 += result;
                value = 2;
            }
        }
        status = value;
        return text2;
    }
    /// <summary>
    /// A single keyed copy as in ReadDetail, with its own target, source and key strings;
    /// ReadAllFields's third step uses the same target and key with another source.
    /// </summary>
    public string ReadItemCode(string code, out int status)
    {
        string text = StringTable.GetString2(-1716708560);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717107950);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716708561), StringTable.GetString2(-1716708561));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    public string ReadItemName(string code, out int status)
    {
        string text = StringTable.GetString2(-1716711177);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717108159);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    /// <summary>
    /// Uses the same key string as ReadItemName, ReadQuantity and ReadUnit, but a different target
    /// and source.
    /// </summary>
    public string ReadItemPrice(string code, out int status)
    {
        string text = StringTable.GetString2(-1716711241);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717105238);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    /// <summary>
    /// First checks HasRecords on the table used by ReadItemPrice; if that check fails, nothing
    /// runs and the result is an empty string with status 0, the same as success. Otherwise it
    /// runs, in a fixed order, copies with the targets and keys of ReadItemName, ReadDetail,
    /// ReadItemCode, ReadQuantity, ReadUnit and ReadTotal, each with its own source string. It then
    /// runs the per-row copies of ReadDetailLines with a different fetch query.
    /// </summary>
    public string ReadAllFields(string code, out int status)
    {
        string text;
        string text2;
        string result = string.Empty;
        int value = 0;
        if (!this.HasRecords(StringTable.GetString2(-1716711241), StringTable.GetString2(-1716963310)))
        {
            status = value;
            return result;
        }
        text = string.Empty;
        string result2 = string.Empty;
        value = 0;
        result = string.Empty;
        text = StringTable.GetString2(-1716711177);
        text2 = StringTable.GetString2(-1717105422);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text2, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        // A failed copy is recorded but does not stop the sequence; each later copy still runs,
        // and their messages are appended in order.
        if (this.queryBuilder.RunCopy(out result2) != 0)
        {
            result += result2;
            value = 2;
        }
        text = StringTable.GetString2(-1716714607);
        text2 = string.Empty;
        text2 = StringTable.GetString2(-1717105656);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text2, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578));
        if (this.queryBuilder.RunCopy(out result2) != 0)
        {
            result += result2;
            value = 2;
        }
        text = StringTable.GetString2(-1716708560);
        text2 = string.Empty;
        text2 = StringTable.GetString2(-1717104910);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text2, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716708561), StringTable.GetString2(-1716708561));
        if (this.queryBuilder.RunCopy(out result2) != 0)
        {
            result += result2;
            value = 2;
        }
        text = StringTable.GetString2(-1716711208);
        text2 = string.Empty;
        text2 = StringTable.GetString2(-1717106180);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text2, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (this.queryBuilder.RunCopy(out result2) != 0)
        {
            result += result2;
            value = 2;
        }
        text = StringTable.GetString2(-1716711200);
        text2 = string.Empty;
        text2 = StringTable.GetString2(-1717106441);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text2, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (this.queryBuilder.RunCopy(out result2) != 0)
        {
            result += result2;
            value = 2;
        }
        text = StringTable.GetString2(-1716726847);
        text2 = string.Empty;
        text2 = StringTable.GetString2(-1717106677);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text2, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135));
        if (this.queryBuilder.RunCopy(out result2) != 0)
        {
            result += result2;
            value = 2;
        }
        text = StringTable.GetString2(-1716777518);
        text2 = StringTable.GetString2(-1717105896);
        DataTable dataTable = null;
        this.postgresAccess.Prepare(text2);
        this.postgresAccess.AddParameter(StringTable.GetString2(-1717107856), code);
        // If this fetch fails, result is overwritten rather than appended to, so messages from the
        // six copies above are lost and status becomes 1 even if a copy had already set it to 2.
        if (this.postgresAccess.Fill(StringTable.GetString2(-1717096824), ref dataTable, out result2, true) > 0)
        {
            result = text + StringTable.GetString2(-1717096834) + result2;
            value = 1;
            status = value;
            return result;
        }
        // Same per-row loop as ReadDetailLines; an empty table leaves the text and status produced
        // by the six copies.
        foreach (DataRow dataRow in dataTable.Rows)
        {
            string text3 = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777794)]);
            text2 = StringTable.GetString2(-1717107860);
            this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
            this.queryBuilder.SetSource(text2, text, StringTable.GetString2(-1716777794), text3);
            this.queryBuilder.SetReplaceKey(StringTable.GetString2(-1716777518), StringTable.GetString2(-1716777794), StringTable.GetString2(-1716777794));
            if (this.queryBuilder.RunCopy(out result2) != 0)
            {
                result += result2;
                value = 2;
            }
        }
        status = value;
        return result;
    }
    /// <summary>
    /// Shares its target and key with the fourth step of ReadAllFields but uses a different source
    /// string.
    /// </summary>
    public string ReadQuantity(string code, out int status)
    {
        string text = StringTable.GetString2(-1716711208);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717103460);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    public string ReadUnit(string code, out int status)
    {
        string text = StringTable.GetString2(-1716711200);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717102596);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    /// <summary>
    /// Shares its target and key with the sixth step of ReadAllFields; the key string here is used
    /// by no other standalone method.
    /// </summary>
    public string ReadTotal(string code, out int status)
    {
        string text = StringTable.GetString2(-1716726847);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717102780);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    /// <summary>
    /// Has its own target and key string, which ReadAllFields does not include.
    /// </summary>
    public string ReadTaxCode(string code, out int status)
    {
        string text = StringTable.GetString2(-1716708664);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717102939);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716708699), StringTable.GetString2(-1716708699));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    /// <summary>
    /// Uses the eqDETAIL parameter set and makes no SetReplaceKey call, unlike the eqMASTER
    /// methods. Success and failure are reported the same way.
    /// </summary>
    public string ReadNotes(string code, out int status)
    {
        string text = StringTable.GetString2(-1716708714);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717103015);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqDETAIL);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    /// <summary>
    /// An eqMASTER keyed copy with its own target, source and key; ReadAllFields does not include
    /// it.
    /// </summary>
    public string ReadDate(string code, out int status)
    {
        string text = StringTable.GetString2(-1716708735);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717104135);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqMASTER);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        this.queryBuilder.SetReplaceKey(text, StringTable.GetString2(-1716708739), StringTable.GetString2(-1716708739));
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
    /// <summary>
    /// Same shape as ReadNotes: eqDETAIL with no SetReplaceKey call, and success or failure
    /// reported as empty and 0, or message and 2.
    /// </summary>
    public string ReadReference(string code, out int status)
    {
        string text = StringTable.GetString2(-1716708753);
        string text2 = string.Empty;
        string result = string.Empty;
        int value = 0;
        string text3 = StringTable.GetString2(-1717104227);
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.eqDETAIL);
        this.queryBuilder.SetSource(text3, text, StringTable.GetString2(-1716773040), code);
        if (this.queryBuilder.RunCopy(out result) != 0)
        {
            text2 += result;
            value = 2;
        }
        status = value;
        return text2;
    }
}
