/*
 * Runs a fixed set of database reads and table copies for the rest of the program through three
 * collaborators that all share one connection helper and one session. RowExists and
 * RowExistsFiltered build a command by concatenating fixed text with table and column names, and
 * read a count from the result. Nearly every other method follows one sequence on the shared
 * QueryBuilder: BeginCopy with a ParamSet, SetSource with a source text, a target name and
 * sometimes a filter name and value, an optional SetReplaceKey, then RunCopy. A nonzero RunCopy
 * result appends its error text to the returned string and sets the out status to 2; otherwise the
 * status stays 0 and the string stays empty. LoadColumnDetails and LoadColumnDetailsAlt first read
 * rows through PostgresAccess and run one copy per row found, returning status 1 if a read fails.
 * BuildFullReport and BuildFullReportAlt run only when a fixed existence check succeeds, and then
 * run five copies in a row.
 */
using System.Data;
using System.Windows.Forms;

internal sealed class DatabaseQueries
{
    #region Поля

    /// <summary>
    /// The constructor overwrites this instance with the session it receives, so the existence
    /// checks and ExecuteWithStatus run on the caller's session.
    /// </summary>
    private readonly SqlSession session = new SqlSession();
    /// <summary>
    /// The same helper is handed to both PostgresAccess and QueryBuilder in the constructor, so all
    /// three share one connection source.
    /// </summary>
    private readonly DbConnectionHelper connectionHelper;
    /// <summary>
    /// A single builder serves every copy method. Each method runs its BeginCopy, SetSource,
    /// optional SetReplaceKey and RunCopy on this instance as one uninterrupted sequence.
    /// </summary>
    private readonly QueryBuilder queryBuilder;
    /// <summary>
    /// Used only by LoadColumnDetails and LoadColumnDetailsAlt, to read the rows that drive their
    /// copy loops.
    /// </summary>
    private readonly PostgresAccess postgresAccess;

    #endregion

    #region Конструктор

    /// <summary>
    /// The fields are assigned before the two helpers are built, because both helpers take those
    /// fields as arguments. Building the helpers first would give QueryBuilder the default session
    /// and give both helpers a null connection helper.
    /// </summary>
    public DatabaseQueries(DbConnectionHelper dbcs, SqlSession db)
    {
        this.session = db;
        this.connectionHelper = dbcs;
        this.postgresAccess = new PostgresAccess(this.connectionHelper);
        this.queryBuilder = new QueryBuilder(this.session, this.connectionHelper);
    }

    #endregion

    #region Методы

    /// <summary>
    /// Returns true only when the count read back is above zero. A failed Fill also returns false,
    /// so a caller cannot tell a failed query from a missing row.
    /// </summary>
    public bool RowExistsFiltered(string kod, string tab, string idn)
    {
        bool flag = false;
        int num;
        string cmdText;
        DataTable DtS;
        string str1 = string.Empty;

        // The table name is placed into the command text three times and kod once. Only idn is
        // passed as a bound parameter, through AddValue below.
        cmdText = StringTable.GetString2(-1716712910) + tab + StringTable.GetString2(-1717099716) + kod + StringTable.GetString2(-1716768687) + tab + StringTable.GetString2(-1716712954) + tab;

        DtS = null;

        this.session.Prepare(cmdText);
        this.session.AddValue(StringTable.GetString2(-1716779910), idn);

        // A nonzero Fill result counts as failure. The error text written to str1 is not used
        // here.
        if (this.session.Fill(out DtS, out str1) != 0)
            return flag;

        num = 0;

        // Only the last row's value is kept. An empty result leaves num at 0, so the method
        // returns false. A single row holding 3 makes num 3 and the result true.
        foreach (DataRow row in DtS.Rows)
            num = BeepPlayer.ToInt(row[StringTable.GetString2(-1716778572)]);

        if (num > 0)
            flag = true;

        return flag;
    }

    /// <summary>
    /// Works like RowExistsFiltered but binds no parameter. The command is built only from the
    /// column text codA and the table name, which appears twice.
    /// </summary>
    public bool RowExists(string codA, string tab)
    {
        bool flag = false;
        int num;
        string cmdText;
        DataTable DtS;
        string str1 = string.Empty;

        cmdText = StringTable.GetString2(-1716712910) + tab + StringTable.GetString2(-1717099716) + codA + StringTable.GetString2(-1717099756) + tab;

        DtS = null;

        this.session.Prepare(cmdText);

        // On a failed Fill the method returns false, the same result as a count of zero.
        if (this.session.Fill(out DtS, out str1) != 0)
            return flag;

        num = 0;

        foreach (DataRow row in DtS.Rows)
            num = BeepPlayer.ToInt(row[StringTable.GetString2(-1716778572)]);

        if (num > 0)
            flag = true;

        return flag;
    }

    /// <summary>
    /// Runs one parameterised statement with the user and table bound as values. pass receives
    /// Execute's result code, and the returned string is either the note prepared from the execSql
    /// check, the execution error, or empty.
    /// </summary>
    public string ExecuteWithStatus(string usr, string tab, out int pass)
    {
        string cmdText = StringTable.GetString2(-1717099773);
        string err = string.Empty;
        string str1 = string.Empty;

        pass = 0;

        // When the execSql check is nonzero, a note is prepared. It is returned only if execution
        // then succeeds, because a failure overwrites it with the error text.
        if (this.session.execSql(StringTable.GetString2(-1717099778)) != 0)
            str1 = cmdText + StringTable.GetString2(-1717099864);

        // The shared session is cleared before the new statement starts, so that nothing prepared
        // by an earlier call on it is mixed into this statement.
        this.session.Clear();

        this.session.BeginStatement(SqlSession.StatementCache.fxu, cmdText);
        this.session.AddValue(StringTable.GetString2(-1716907271), usr);
        this.session.AddValue(StringTable.GetString2(-1716840845), tab);
        // AddToBatch is called after both parameters are bound and before execution.
        this.session.AddToBatch();

        // Any nonzero result counts as failure. It replaces the returned text with the error but
        // leaves pass at that nonzero value rather than mapping it to 2.
        pass = this.session.Execute(out err);

        if (pass != 0)
            str1 = err;

        return str1;
    }

    /// <summary>
    /// Runs one unfiltered copy. msg is 2 and the return value holds the RunCopy error when the
    /// copy fails; otherwise msg is 0 and the return value is empty.
    /// </summary>
    public string ReadSetupStatus(out int msg)
    {
        string сn = StringTable.GetString2(-1716710416);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717099912);

        // Uses ParamSet fyz and passes SetSource only the source and target, with no filter and no
        // replacement key.
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyz);
        this.queryBuilder.SetSource(sor, сn);

        // The error is appended to the empty string, so the returned text is exactly RunCopy's
        // error message.
        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Same unfiltered fyz copy as ReadSetupStatus, with its own source text and target name.
    /// </summary>
    public string ReadSetupStatusAlt(out int msg)
    {
        string cn = StringTable.GetString2(-1716710439);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717099960);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyz);
        this.queryBuilder.SetSource(sor, cn);

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Same unfiltered fyz copy as ReadSetupStatus, with its own source text and target name.
    /// </summary>
    public string ReadSetupStatusTwo(out int msg)
    {
        string cn = StringTable.GetString2(-1716710419);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717096972);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyz);
        this.queryBuilder.SetSource(sor, cn);

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Same unfiltered fyz copy as ReadSetupStatus, with its own source text and target name. Only
    /// the local variable names differ.
    /// </summary>
    public string ReadSetupStatusThree(out int msg)
    {
        string сn = StringTable.GetString2(-1716710475);
        string cmdText = string.Empty;
        string str2 = string.Empty;
        int num = 0;
        string sor = StringTable.GetString2(-1717097025);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyz);
        this.queryBuilder.SetSource(sor, сn);

        if (this.queryBuilder.RunCopy(out str2) != 0)
        {
            cmdText += str2;
            num = 2;
        }

        msg = num;

        return cmdText;
    }

    /// <summary>
    /// Copies rows filtered by org into target cn using ParamSet fyx. The status and return value
    /// follow the same 0/2 rule as the unfiltered copies.
    /// </summary>
    public string RunKeyedQuery(string org, out int msg)
    {
        string cn = StringTable.GetString2(-1716777518);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717097113);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        // The third and fourth arguments name the filter and its value. The same filter name is
        // used by most filtered copies in this class.
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        // The key name is passed twice, once for each of the last two parameters. Every
        // SetReplaceKey call in this class passes the same name twice.
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716777794), StringTable.GetString2(-1716777794));

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Same filtered fyx copy as RunKeyedQuery, with a different target, source and replacement
    /// key.
    /// </summary>
    public string RunKeyedQueryAlt(string org, out int msg)
    {
        string  cn = StringTable.GetString2(-1716708560);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717097425);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716708561), StringTable.GetString2(-1716708561));

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Same unfiltered fyz copy as ReadSetupStatus, with its own source text and target name.
    /// </summary>
    public string ReadStatusFour(out int msg)
    {
        string cn = StringTable.GetString2(-1716708605);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717096675);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyz);
        this.queryBuilder.SetSource(sor, cn);

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Runs a two-level lookup. The first read uses org; for each row found, a second read takes a
    /// value from that row; for each row of the second read, one filtered copy into cmdtxt12 runs.
    /// With 2 outer rows of 3 inner rows each, 6 copies run. If copies 2 and 5 fail, both error
    /// texts are returned together and msg is 2.
    /// </summary>
    public string LoadColumnDetails(string org, out int msg)
    {
        string cmdtxt12 = StringTable.GetString2(-1716708637);
        string err = string.Empty;
        string cmdText1 = string.Empty;
        int pass = 0;
        DataTable dataTable = null;
        DataTable dataTable1 = null;

        // The parameter is bound after Prepare, and the command runs only when Fill is called.
        this.postgresAccess.Prepare(StringTable.GetString2(-1717096725));
        // The parameter is added after the command is set. The Fill call runs the command
        // and fills dataTable.
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716700654), org);

        // A Fill result above zero means failure. The method returns at once with msg 1 and a text
        // made of the target name, a separator and the error, not the err string.
        if (this.postgresAccess.Fill(StringTable.GetString2(-1717096824), ref dataTable, out cmdText1, true) > 0)
        {
            cmdtxt12 = cmdtxt12 + StringTable.GetString2(-1717096834) + cmdText1;

            pass = 1;

            msg = pass;

            return cmdtxt12;
        }
        // If the first read returns no rows, no copy runs, msg stays 0 and an empty string is
        // returned.
        foreach (DataRow row in dataTable.Rows)
        {
            // The key taken from each outer row becomes the parameter of the second read.
            string @string = BeepPlayer.ToText(row[StringTable.GetString2(-1716707029)]);

            // The command is prepared again for every outer row, and dataTable1 is passed by ref
            // and filled again each time.
            this.postgresAccess.Prepare(StringTable.GetString2(-1717096861));
            this.postgresAccess.AddParameter(StringTable.GetString2(-1717185644), @string);

            // A failed inner read also returns at once with msg 1. Errors already collected in err
            // from earlier copies are not included in that return value.
            if (this.postgresAccess.Fill(StringTable.GetString2(-1717096824), ref dataTable1, out cmdText1, true) > 0)
            {
                cmdtxt12 = cmdtxt12 + StringTable.GetString2(-1717096834) + cmdText1;

                pass = 1;

                msg = pass;

                return cmdtxt12;
            }

            // Each inner row supplies the filter value for one copy into the target held in
            // cmdtxt12.
            foreach (DataRow row1 in dataTable1.Rows)
            {
                string str4 = BeepPlayer.ToText(row1[StringTable.GetString2(-1716535732)]);
                string cmdText = StringTable.GetString2(-1717096941);

                this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
                this.queryBuilder.SetSource(cmdText, cmdtxt12, StringTable.GetString2(-1716708578), str4);
                this.queryBuilder.SetReplaceKey(cmdtxt12, StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578));

                // A failed copy does not stop the loop. Its error is appended to err, msg becomes
                // 2, and the remaining rows are still copied.
                if (this.queryBuilder.RunCopy(out cmdText1) != 0)
                {
                    err += cmdText1;
                    pass = 2;
                }
            }
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// Same two-level lookup as LoadColumnDetails, but the second read uses a different command and
    /// a different column supplies each copy's filter value.
    /// </summary>
    public string LoadColumnDetailsAlt(string org, out int msg)
    {
        string cmdText2 = StringTable.GetString2(-1716708641);
        string err = string.Empty;
        string cmdText1 = string.Empty;
        int pass = 0;
        DataTable dataTable = null;
        DataTable dataTable1 = null;

        this.postgresAccess.Prepare(StringTable.GetString2(-1717096725));
        this.postgresAccess.AddParameter(StringTable.GetString2(-1716700654), org);

        // On a failed read, returns with msg 1 and the target name plus the error, as
        // LoadColumnDetails does.
        if (this.postgresAccess.Fill(StringTable.GetString2(-1717096824), ref dataTable, out cmdText1, true) > 0)
        {
            cmdText2 = cmdText2 + StringTable.GetString2(-1717096834) + cmdText1;

            pass = 1;

            msg = pass;

            return cmdText2;
        }

        foreach (DataRow row in dataTable.Rows)
        {
            string @string = BeepPlayer.ToText(row[StringTable.GetString2(-1716707029)]);

            this.postgresAccess.Prepare(StringTable.GetString2(-1717098017));
            this.postgresAccess.AddParameter(StringTable.GetString2(-1717185644), @string);

            if (this.postgresAccess.Fill(StringTable.GetString2(-1717096824), ref dataTable1, out cmdText1, true) > 0)
            {
                cmdText2 = cmdText2 + StringTable.GetString2(-1717096834) + cmdText1;

                pass = 1;

                msg = pass;

                return cmdText2;
            }

            // Each inner row drives one copy. Copy failures are collected in err and mark msg as 2
            // without ending the loop.
            foreach (DataRow row1 in dataTable1.Rows)
            {
                string str4 = BeepPlayer.ToText(row1[StringTable.GetString2(-1716535748)]);
                string cmdText = StringTable.GetString2(-1717098112);

                this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
                this.queryBuilder.SetSource(cmdText, cmdText2, StringTable.GetString2(-1716708578), str4);
                this.queryBuilder.SetReplaceKey(cmdText2, StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578));

                if (this.queryBuilder.RunCopy(out cmdText1) != 0)
                {
                    err += cmdText1;
                    pass = 2;
                }
            }
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// Copies rows filtered by render into the same target that BuildQueryB and the second step of
    /// BuildFullReport use.
    /// </summary>
    public string BuildQueryA(string render, out int msg)
    {
        string cmdText1 = StringTable.GetString2(-1716714607);
        string cmdText2 = string.Empty;
        string err = string.Empty;
        int pass = 0;
        // The source text is built by joining three fixed pieces in order.
        string sor = StringTable.GetString2(-1717098186) + StringTable.GetString2(-1717098227) + StringTable.GetString2(-1716766662);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cmdText1, StringTable.GetString2(-1716773040), render);
        this.queryBuilder.SetReplaceKey(cmdText1, StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578));

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText2 = cmdText2 + err;
            pass = 2;
        }

        msg = pass;

        return cmdText2;
    }

    /// <summary>
    /// Filtered fyx copy into the same target as BuildQueryA, built from a different joined source.
    /// </summary>
    public string BuildQueryB(string org, out int msg)
    {
        string cmdText = StringTable.GetString2(-1716714607);
        string err = string.Empty;
        string cmdText3 = string.Empty;
        int pass = 0;
        // The middle piece is the same text that LoadColumnDetails prepares as its first read.
        string sor = StringTable.GetString2(-1717098186) + StringTable.GetString2(-1717096725) + StringTable.GetString2(-1716771671);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cmdText, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cmdText, StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578));

        if (this.queryBuilder.RunCopy(out cmdText3) != 0)
        {
            err += cmdText3;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// Filtered fyx copy by klasok, using the same target and key as the fifth step of
    /// BuildFullReport and BuildQueryI.
    /// </summary>
    public string BuildQueryC(string klasok, out int msg)
    {
        string cmdText1 = StringTable.GetString2(-1716726847);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717098479);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cmdText1, StringTable.GetString2(-1716773040), klasok);
        this.queryBuilder.SetReplaceKey(cmdText1, StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135));

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// Filtered fyx copy into the target that the fourth step of BuildFullReport and BuildQueryJ
    /// also use.
    /// </summary>
    public string BuildQueryD(string org, out int msg)
    {
        string cmdText1 = StringTable.GetString2(-1716711200);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717097591);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cmdText1, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cmdText1, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// Filtered fyx copy into the target that the first step of BuildFullReport and BuildQueryK
    /// also use.
    /// </summary>
    public string BuildQueryE(string razmok, out int msg)
    {
        string cmdText1 = StringTable.GetString2(-1716711177);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717097777);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cmdText1, StringTable.GetString2(-1716773040), razmok);
        this.queryBuilder.SetReplaceKey(cmdText1, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// Filtered fyx copy into a target whose name is also the column text that BuildFullReport
    /// passes to RowExists.
    /// </summary>
    public string BuildQueryF(string org, out int msg)
    {
        string cmdText1 = StringTable.GetString2(-1716711241);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717097948);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cmdText1, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cmdText1, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// Runs five filtered copies in a fixed order, each into a different target, all filtered by
    /// org. A failed step does not stop later steps. If steps 2 and 4 fail, the result is their two
    /// error texts joined and msg is 2.
    /// </summary>
    public string BuildFullReport(string org, out int msg)
    {
        string str;

        // When the existence check is false, or its query fails, no copy runs: msg is 0 and the
        // returned string is empty, the same result as full success.
        if (!this.RowExists(StringTable.GetString2(-1716711241), StringTable.GetString2(-1716963310)))
        {
            msg = 0;

            return str = string.Empty;
        }

        string cmdText1 = string.Empty;
        string err = string.Empty;

        int num1 = 0;

        string cn, sor;

        cn = StringTable.GetString2(-1716711177);
        sor = StringTable.GetString2(-1717095013);

        // Step one shares its target and key with BuildQueryE.
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out cmdText1) != 0)
        {
            err += cmdText1;
            num1 = 2;
        }

        cn = StringTable.GetString2(-1716714607);
        sor = StringTable.GetString2(-1717095216);

        // Step two shares its target and key with BuildQueryA and BuildQueryB.
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578));

        if (this.queryBuilder.RunCopy(out cmdText1) != 0)
        {
            err += cmdText1;
            num1 = 2;
        }

        cn = StringTable.GetString2(-1716711208);
        sor = StringTable.GetString2(-1717095410);

        // Step three shares its target and key with BuildQueryH and BuildQueryN.
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out cmdText1) != 0)
        {
            err += cmdText1;
            num1 = 2;
        }

        cn = StringTable.GetString2(-1716711200);
        sor = StringTable.GetString2(-1717094568);

        // Step four shares its target and key with BuildQueryD and BuildQueryJ.
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out cmdText1) != 0)
        {
            err += cmdText1;
            num1 = 2;
        }

        cn = StringTable.GetString2(-1716726847);
        sor = StringTable.GetString2(-1717094758);

        // Step five shares its target and key with BuildQueryC and BuildQueryI.
        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135));

        if (this.queryBuilder.RunCopy(out cmdText1) != 0)
        {
            err += cmdText1;
            num1 = 2;
        }

        // msg is 2 if any of the five steps failed, otherwise 0.
        msg = num1;

        return err;
    }

    /// <summary>
    /// Single filtered fyx copy into the step-three target of BuildFullReport, with its own source.
    /// </summary>
    public string BuildQueryH(string data, out int msg)
    {
        string cn = StringTable.GetString2(-1716711208);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717095968);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), data);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Single filtered fyx copy into the step-five target of BuildFullReport, with its own source.
    /// </summary>
    public string BuildQueryI(string data, out int msg)
    {
        string cn = StringTable.GetString2(-1716726847);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717096129);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), data);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135));

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Single filtered fyx copy into the step-four target of BuildFullReport, with its own source.
    /// </summary>
    public string BuildQueryJ(string Filt1, out int msg)
    {
        string cn = StringTable.GetString2(-1716711200);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717096363);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), Filt1);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Single filtered fyx copy into the step-one target of BuildFullReport, with its own source.
    /// </summary>
    public string BuildQueryK(string Filt2, out int msg)
    {
        string cn = StringTable.GetString2(-1716711177);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717095478);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), Filt2);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Single filtered fyx copy into the same target as BuildQueryF, with its own source.
    /// </summary>
    public string BuildQueryL(string Filt3, out int msg)
    {
        string cn = StringTable.GetString2(-1716711241);
        string cmdText = string.Empty;
        string err = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717095654);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), Filt3);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out err) != 0)
        {
            cmdText += err;
            pass = 2;
        }

        msg = pass;

        return cmdText;
    }

    /// <summary>
    /// Same gate and the same five targets and keys, in the same order, as BuildFullReport, but
    /// each step reads from a different source text.
    /// </summary>
    public string BuildFullReportAlt(string org, out int msg)
    {
        string str;

        // A false existence check returns msg 0 and an empty string before any copy runs.
        if (!this.RowExists(StringTable.GetString2(-1716711241), StringTable.GetString2(-1716963310)))
        {
            msg = 0;

            return str = string.Empty;
        }

        string cmdText1 = string.Empty;
        string err = string.Empty;

        int num1 = 0;

        string cn, sor;

        cn = StringTable.GetString2(-1716711177);
        sor = StringTable.GetString2(-1717095827);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out cmdText1) != 0)
        {
            err += cmdText1;
            num1 = 2;
        }

        cn = StringTable.GetString2(-1716714607);
        sor = StringTable.GetString2(-1717092957);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578));

        if (this.queryBuilder.RunCopy(out cmdText1) != 0)
        {
            err += cmdText1;
            num1 = 2;
        }

        cn = StringTable.GetString2(-1716711208);
        sor = StringTable.GetString2(-1717093165);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out cmdText1) != 0)
        {
            err += cmdText1;
            num1 = 2;
        }

        cn = StringTable.GetString2(-1716711200);
        sor = StringTable.GetString2(-1717093330);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out cmdText1) != 0)
        {
            err += cmdText1;
            num1 = 2;
        }

        cn = StringTable.GetString2(-1716726847);
        sor = StringTable.GetString2(-1717092511);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716729135), StringTable.GetString2(-1716729135));

        if (this.queryBuilder.RunCopy(out cmdText1) != 0)
        {
            err += cmdText1;
            num1 = 2;
        }

        // msg is 2 if any of the five steps failed, otherwise 0.
        msg = num1;

        return err;
    }

    /// <summary>
    /// Filtered fyx copy into the step-three target of BuildFullReport, with its own source.
    /// </summary>
    public string BuildQueryN(string org, out int msg)
    {
        string cn = StringTable.GetString2(-1716711208);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717092711);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), org);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746));

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// Uses ParamSet fyy with a filter but calls no SetReplaceKey. The RunOption methods from O to
    /// Z and Ab all follow this form.
    /// </summary>
    public string RunOptionO(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716714882);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717093911);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    public string RunOptionP(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716714966);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717094015);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    public string RunOptionQ(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716715332);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717094169);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    public string RunOptionR(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716715410);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717094251);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// Unlike the other fyy copies, the filter name here is the text that other methods pass to
    /// SetReplaceKey as the key.
    /// </summary>
    public string RunOptionS(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716988042);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717093396);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716732746), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    public string RunOptionT(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716713581);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717093500);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    public string RunOptionU(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716713675);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717093597);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    public string RunOptionV(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1717093772);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717093790);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    public string RunOptionW(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1717107293);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717107298);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    public string RunOptionX(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716711293);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717107379);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    public string RunOptionY(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716711309);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717107471);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716773040), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// The filter name here differs from the one most copies use. RunOptionAa and RunOptionAb use
    /// the same filter name as this method.
    /// </summary>
    public string RunOptionZ(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716715159);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717107610);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716715163), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// The only RunOption method that uses ParamSet fyx and so also sets a replacement key.
    /// </summary>
    public string RunOptionAa(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716708812);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717107706);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyx);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716715163), value);
        this.queryBuilder.SetReplaceKey(cn, StringTable.GetString2(-1716721456), StringTable.GetString2(-1716721456));

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }

    /// <summary>
    /// fyy copy with the same filter name as RunOptionZ.
    /// </summary>
    public string RunOptionAb(string value, out int msg)
    {
        string cn = StringTable.GetString2(-1716714664);
        string err = string.Empty;
        string cmdText = string.Empty;
        int pass = 0;
        string sor = StringTable.GetString2(-1717106845);

        this.queryBuilder.BeginCopy(QueryBuilder.ParamSet.fyy);
        this.queryBuilder.SetSource(sor, cn, StringTable.GetString2(-1716715163), value);

        if (this.queryBuilder.RunCopy(out cmdText) != 0)
        {
            err += cmdText;
            pass = 2;
        }

        msg = pass;

        return err;
    }
    #endregion

    #region Вложенный тип: NamePair

    /// <summary>
    /// Holds two strings as a pair. None of the methods in this class read or write it.
    /// </summary>
    public struct NamePair
    {
        public string First;
        public string Second;
    }
    #endregion
}
