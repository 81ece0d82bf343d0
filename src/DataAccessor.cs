/*
 * Wraps a shared SqlSession and a QueryBuilder to run fixed database operations whose SQL text,
 * table names and column names come from StringTable ids. The existence checks build a count
 * query, fill a DataTable and report whether the returned count is positive. The Read and Execute
 * methods each start a builder copy with a parameter set, point it at a source and sometimes a
 * table, and run it. A nonzero run result becomes status 2 plus the builder's error text.
 * ExecuteBatch runs five such copies only after a HasRows check, and keeps going after a failure,
 * so one call can report several errors.
 */
using System;
using System.Data;

internal sealed class DataAccessor
{
    private DbConnectionHelper connection;
    private QueryBuilder builder;
    private PostgresAccess postgres;
    /// <summary>
    /// The constructor replaces this default with its argument, so every query in this class runs
    /// on the caller's session.
    /// </summary>
    private SqlSession session = new SqlSession();

    public DataAccessor(DbConnectionHelper helper, SqlSession sqlSession)
    {
        // Assigned before the QueryBuilder is created below, so the builder is given the caller's
        // session and not the one made by the field initializer.
        session = sqlSession;
        connection = helper;
        postgres = new PostgresAccess(connection);
        builder = new QueryBuilder(session, connection);
    }

    // เช็คชื่อซ้ำ
    public bool RecordExists(string field, string table, string value)
    {
        // Returns true only when the count read back is above zero; a failed fill also gives
        // false, so a caller cannot tell an error from an absent value.
        bool e = false;
        int row;
        string sql;
        DataTable tb;
        string err = String.Empty;
        // Table and field names are joined into the SQL text itself, with the table name used
        // three times; only the compared value is passed separately through AddValue.
        sql = StringTable.GetString2(-1716712910) + table + StringTable.GetString2(-1717099716) + field
            + StringTable.GetString2(-1716768687) + table + StringTable.GetString2(-1716712954) + table;
        tb = null;
        session.Prepare(sql);
        session.AddValue(StringTable.GetString2(-1716779910), value);

        // Fill reports failure with a nonzero result; the error text written to err is not used.
        if (session.Fill(out tb, out err) != 0)
        {
            return e;
        }
        row = 0;
        // If several rows come back only the last row's count is kept; with no rows, row stays 0
        // and the result is false.
        foreach (DataRow dr in tb.Rows)
        {
            row = BeepPlayer.ToInt(dr[StringTable.GetString2(-1716778572)]);
        }
        if (row > 0)
        {
            e = true;
        }

        return e;
    }

    public bool HasRows(string field, string table)
    {
        // Same count check as RecordExists but with no bound value, and it also returns false when
        // the fill fails.
        bool e = false;
        int row;
        string sql;
        DataTable tb;
        string err = String.Empty;
        // The first three pieces match the RecordExists query; the tail differs and the table name
        // appears twice.
        sql = StringTable.GetString2(-1716712910) + table + StringTable.GetString2(-1717099716) + field
            + StringTable.GetString2(-1717099756) + table;
        tb = null;
        session.Prepare(sql);
        if (session.Fill(out tb, out err) != 0)
        {
            return e;
        }
        row = 0;
        foreach (DataRow dr in tb.Rows)
        {
            row = BeepPlayer.ToInt(dr[StringTable.GetString2(-1716778572)]);
        }
        if (row > 0)
        {
            e = true;
        }

        return e;
    }


    public string RunProcedureWithOutput(string number, string name, out int status)
    {
        // Runs one fixed statement, then inserts number and name into tablename through a batch;
        // status comes only from that insert.
        string tablename = StringTable.GetString2(-1717099773);
        string sql = string.Empty;
        string err = String.Empty;
        status = 0;
        // A failure here only sets the error text; the insert still runs, and status stays 0
        // unless the insert also fails.
        if (session.execSql(StringTable.GetString2(-1717104075)) != 0)
        {
            err = tablename + StringTable.GetString2(-1717101074);
        }
        session.Clear();
        session.BeginStatement(SqlSession.StatementCache.Insert, tablename);
        session.AddValue(StringTable.GetString2(-1716907271), number);
        session.AddValue(StringTable.GetString2(-1716840845), name);
        session.AddToBatch();

        // On failure the out text replaces err, so a message from the first statement is lost; on
        // success err keeps that message while status is 0.
        status = session.Execute(out sql);
        if (status != 0)
        {
            err = sql;
        }
        return err;
    }

    public string ReadMessage(out int status)
    {
        // ReadMessage, ReadNotice, ReadWarning, ReadError and ReadInfo differ only in their two
        // StringTable ids; each runs a Select copy and returns status 0 with empty text, or 2 with
        // the builder's error text.
        string byCriteria = StringTable.GetString2(-1716710416);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        string b = StringTable.GetString2(-1717099912);
        builder.BeginCopy(QueryBuilder.ParamSet.Select);
        builder.SetSource(b, byCriteria);
        // Because err starts empty, the += here yields exactly ename for this single copy.
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;
        return err;
    }

    public string ReadNotice(out int status)
    {
        // Same Select pattern as ReadMessage, with its own criteria and source ids.
        string byCriteria = StringTable.GetString2(-1716710439);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        string b = StringTable.GetString2(-1717099960);
        builder.BeginCopy(QueryBuilder.ParamSet.Select);
        builder.SetSource(b, byCriteria);
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;
        return err;
    }

    public string ReadWarning(out int status)
    {
        // Same Select pattern as ReadMessage, with its own criteria and source ids.
        string byCriteria = StringTable.GetString2(-1716710419);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        string b = StringTable.GetString2(-1717096972);
        builder.BeginCopy(QueryBuilder.ParamSet.Select);
        builder.SetSource(b, byCriteria);
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;
        return err;
    }

    public string ReadError(out int status)
    {
        // Same Select pattern as ReadMessage, with its own criteria and source ids.
        string byCriteria = StringTable.GetString2(-1716710475);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        string b = StringTable.GetString2(-1717097025);
        builder.BeginCopy(QueryBuilder.ParamSet.Select);
        builder.SetSource(b, byCriteria);
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;
        return err;
    }

    public string ExecuteLookup(string value, out int status)
    {
        // Upserts from source b into the target table, passing value with a fixed parameter id;
        // SetReplaceKey is given the same column id twice.
        string table = StringTable.GetString2(-1716714607);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        // The source id here is joined from three pieces, unlike the single-piece sources of the
        // other Execute methods.
        string b = StringTable.GetString2(-1717101111) + StringTable.GetString2(-1717101183) + StringTable.GetString2(-1716771671);

        builder.BeginCopy(QueryBuilder.ParamSet.Upsert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        builder.SetReplaceKey(table, StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578));
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;

        return err;
    }

    public string ExecuteUpdate(string value, out int status)
    {
        // Same upsert pattern as ExecuteLookup, against a different table and key column.
        string table = StringTable.GetString2(-1716726847);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        string b = StringTable.GetString2(-1717101267);

        builder.BeginCopy(QueryBuilder.ParamSet.Upsert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        builder.SetReplaceKey(table, StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135));
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;

        return err;
    }

    public string ExecuteDelete(string value, out int status)
    {
        // Runs an Upsert copy like the others despite the method's name; only the table, source
        // and key ids differ.
        string table = StringTable.GetString2(-1716711200);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        string b = StringTable.GetString2(-1717101334);

        builder.BeginCopy(QueryBuilder.ParamSet.Upsert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        builder.SetReplaceKey(table, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;

        return err;
    }

    public string ExecuteInsert(string value, out int status)
    {
        // Shares its key column id with ExecuteDelete and ExecuteSummary, but has its own table
        // and source.
        string table = StringTable.GetString2(-1716711177);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        string b = StringTable.GetString2(-1717101436);

        builder.BeginCopy(QueryBuilder.ParamSet.Upsert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        builder.SetReplaceKey(table, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;

        return err;
    }

    public string ExecuteSelect(string value, out int status)
    {
        string table = StringTable.GetString2(-1716711241);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        string b = StringTable.GetString2(-1717101505);

        // Uses the Insert parameter set and calls no SetReplaceKey, so unlike the other Execute
        // methods no key column reaches the builder.
        builder.BeginCopy(QueryBuilder.ParamSet.Insert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;

        return err;
    }

    public string ExecuteBatch(string value, out int status)
    {
        string table;
        string err = String.Empty;
        string b;
        int s = 0;

        // The batch runs only when HasRows reports a positive count; otherwise, or when that
        // check's fill fails, it returns empty text with status 0, just as a full success does.
        // The field id here is the one ExecuteSelect uses as its table.
        if (!HasRows(StringTable.GetString2(-1716711241), StringTable.GetString2(-1716963310)))
        {
            status = s;
            return err;
        }

        table = string.Empty; string ename = string.Empty; s = 0; err = string.Empty;

        // Same table and key as ExecuteInsert, with a different source id.
        table = StringTable.GetString2(-1716711177);
        b = StringTable.GetString2(-1717100564);
        // Each of the five copies restarts the builder with BeginCopy; a failure appends its text
        // and sets status 2 but does not stop later copies, so if the second and fourth fail err
        // holds both messages joined with no separator.
        builder.BeginCopy(QueryBuilder.ParamSet.Upsert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        builder.SetReplaceKey(table, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }

        // Same table and key as ExecuteLookup, with a different source id.
        table = StringTable.GetString2(-1716714607);
        b = StringTable.GetString2(-1717100761);
        builder.BeginCopy(QueryBuilder.ParamSet.Upsert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        builder.SetReplaceKey(table, StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578));
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }

        // Same table and key as ExecuteSummary, with a different source id.
        table = StringTable.GetString2(-1716711208);
        b = StringTable.GetString2(-1717100942);
        builder.BeginCopy(QueryBuilder.ParamSet.Upsert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        builder.SetReplaceKey(table, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }

        // Same table and key as ExecuteDelete, with a different source id.
        table = StringTable.GetString2(-1716711200);
        b = StringTable.GetString2(-1717102141);
        builder.BeginCopy(QueryBuilder.ParamSet.Upsert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        builder.SetReplaceKey(table, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }

        // Same table and key as ExecuteUpdate, with a different source id.
        table = StringTable.GetString2(-1716726847);
        b = StringTable.GetString2(-1717102308);
        builder.BeginCopy(QueryBuilder.ParamSet.Upsert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        builder.SetReplaceKey(table, StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135));
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }

        // Status 2 means at least one of the five copies failed; it does not say which, so only
        // the joined error text shows that.
        status = s;

        return err;
    }

    public string ExecuteSummary(string value, out int status)
    {
        // Single upsert into the table that the batch's third copy also targets, from its own
        // source id.
        string table = StringTable.GetString2(-1716711208);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        string b = StringTable.GetString2(-1717102496);

        builder.BeginCopy(QueryBuilder.ParamSet.Upsert);
        builder.SetSource(b, table, StringTable.GetString2(-1717101251), value);
        builder.SetReplaceKey(table, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;

        return err;
    }

    public string ReadInfo(out int status)
    {
        // Same Select pattern as ReadMessage, with its own criteria and source ids.
        string byCriteria = StringTable.GetString2(-1716708605);
        string err = string.Empty;
        string ename = string.Empty;
        int s = 0;
        string b = StringTable.GetString2(-1717096675);
        builder.BeginCopy(QueryBuilder.ParamSet.Select);
        builder.SetSource(b, byCriteria);
        if (builder.RunCopy(out ename) != 0)
        {
            err += ename;
            s = 2;
        }
        status = s;

        return err;
    }

}
