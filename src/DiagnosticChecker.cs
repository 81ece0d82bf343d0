/*
 * Runs batches of diagnostic queries against one database session and gathers a text message for
 * each query that reports failure. The constructor creates the SqlSession and keeps the
 * DbConnectionHelper. Evaluate points the session at a connection type and opens it, after which
 * any Collect method can run, and Release closes the session at the end. Each Collect method
 * builds its queries with a ListBinder from string-table keys and runs them in a fixed order
 * through execSql. It appends the message paired with each nonzero result to sError, and the int
 * it returns is the result of its last query only.
 */
using System;

internal sealed class DiagnosticChecker
{
    /// <summary>
    /// The one session every query in this class runs through: created in the constructor, opened
    /// in Evaluate and set to null in Release.
    /// </summary>
    private SqlSession db;
    /// <summary>
    /// Handed to each ListBinder built in the Collect methods; the session itself never receives it
    /// in the shown code.
    /// </summary>
    private DbConnectionHelper dbm;
    /// <summary>
    /// Connection type last given to Evaluate; here it is only written and then passed on to
    /// SetDatabaseFile.
    /// </summary>
    private string sConnType = String.Empty;

    public DiagnosticChecker(DbConnectionHelper dbm)
    {
        // The session is created unopened; Open is first called in Evaluate, so the Collect
        // methods run on an opened session only after Evaluate.
        db = new SqlSession();
        this.dbm = dbm;
    }

    /// <summary>
    /// Opens the session for the given connection type. The caller gets back the result of the
    /// Open call, not the result of the SetDatabaseFile call that takes the type.
    /// </summary>
    public int Evaluate(string sConnType)
    {
        // Stored first so the field matches the type the session is pointed at by the next call.
        this.sConnType = sConnType;

        db.SetDatabaseFile(this.sConnType);

        return db.Open();
    }

    public void Release()
    {
        // Close runs before the reference is cleared; afterwards db is null, so Evaluate and every
        // Collect method would throw if called again on this instance, which makes Release the
        // last call.
        db.Close();
        db = null;
    }

    /// <summary>
    /// Runs eighteen queries, and every one runs whether or not earlier ones failed. For example,
    /// if the third and the last return nonzero, sError is their two messages joined in that order
    /// and the return is the last query's code. If only the third fails, the return is 0 while
    /// sError is not empty, so callers must check both.
    /// </summary>
    public int CollectIssues(out string sError)
    {
        string sQuery = String.Empty;
        string sErrAdd = String.Empty;

        // Starts empty so a run with no failures hands back an empty string rather than null.
        sError = String.Empty;
        // One binder is built per call and reused for every query in the method; the second
        // BuildQuery argument is always empty.
        var tblsys = new ListBinder(dbm, ListBinder.QueryMode.Default);
        // GetString2 supplies the text for a key and BuildQuery turns it into the SQL given to
        // execSql; each check below follows this same build, run and append pattern.
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716777518), String.Empty);

        // Any nonzero result counts as a failure of this query; the code itself is not kept.
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085841);
            // Messages are appended as they are, so any spacing or line break between them has to
            // come from the string-table text.
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708560), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085862);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708605), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085880);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710439), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085917);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710419), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085922);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710475), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085943);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710416), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085981);
            sError = sError + sErrAdd;
        }

        // This check and its message key also run in CollectSecurityIssues but not in
        // CollectStorageIssues, which otherwise repeats the first fourteen queries here.
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1717085985), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086007);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716726847), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086045);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716714607), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086061);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711200), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086078);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711177), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086087);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711241), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086127);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711208), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086134);
            sError = sError + sErrAdd;
        }

        // This query and the three after it run only in this method.
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708664), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086152);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708714), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086188);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708735), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086194);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708753), String.Empty);
        // Kept in i, unlike the earlier results, because this last code becomes the method's
        // return value.
        int i = db.execSql(sQuery);
        if (i != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085191);
            sError = sError + sErrAdd;
        }

        return i;
    }

    /// <summary>
    /// Runs three queries: the first repeats the opening check of CollectIssues with the same
    /// message key, and the other two run only here. The return is the third query's code, while
    /// sError carries messages for all three.
    /// </summary>
    public int CollectConnectionIssues(out string sError)
    {
        string sQuery = String.Empty;
        string sErrAdd = String.Empty;

        sError = String.Empty;

        var tblsys = new ListBinder(dbm, ListBinder.QueryMode.Default);
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716777518), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085841);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716605682), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085230);
            sError = sError + sErrAdd;
        }

        // Last of the three, so only a failure here shows up in the returned code.
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708514), String.Empty);
        int i = db.execSql(sQuery);
        if (i != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085248);
            sError = sError + sErrAdd;
        }

        return i;
    }

    /// <summary>
    /// Runs thirteen queries that repeat CollectIssues in the same order, minus its eighth check
    /// and its last four. Failures only append messages, and the return is the code of the query
    /// keyed -1716711208, the last one run here.
    /// </summary>
    public int CollectStorageIssues(out string sError)
    {
        string sQuery = String.Empty;
        string sErrAdd = String.Empty;

        sError = String.Empty;

        var tblsys = new ListBinder(dbm, ListBinder.QueryMode.Default);
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716777518), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085841);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708560), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085862);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708605), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085880);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710439), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085917);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710419), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085922);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710475), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085943);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710416), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085981);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716726847), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086045);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716714607), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086061);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711200), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086078);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711177), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086087);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711241), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086127);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711208), String.Empty);
        // Because the final query here differs from the one in CollectIssues, the two methods can
        // return different codes on the same session.
        int i = db.execSql(sQuery);
        if (i != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086134);
            sError = sError + sErrAdd;
        }

        return i;
    }

    /// <summary>
    /// Runs the first fourteen queries of CollectIssues in the same order, then three that appear
    /// only here, seventeen in all; the message for each shared check uses the same key as in
    /// CollectIssues.
    /// </summary>
    public int CollectSecurityIssues(out string sError)
    {
        string sQuery = String.Empty;
        string sErrAdd = String.Empty;

        sError = String.Empty;

        var tblsys = new ListBinder(dbm, ListBinder.QueryMode.Default);
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716777518), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085841);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708560), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085862);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708605), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085880);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710439), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085917);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710419), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085922);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710475), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085943);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710416), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085981);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1717085985), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086007);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716726847), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086045);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716714607), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086061);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711200), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086078);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711177), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086087);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711241), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086127);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711208), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086134);
            sError = sError + sErrAdd;
        }

        // From here the checks are particular to this method; a failure in the next two reaches
        // the caller only through sError.
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711293), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085264);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711309), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085265);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1717093772), String.Empty);

        // Only this final result is returned, so a zero return can sit alongside messages from any
        // of the sixteen earlier checks.
        int i = db.execSql(sQuery);
        if (i != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085282);
            sError = sError + sErrAdd;
        }

        return i;
    }

    /// <summary>
    /// Runs three queries that, unlike the other Collect methods, leave out the -1716777518 check;
    /// all three also run, with the same message keys, near the end of CollectAllIssues.
    /// </summary>
    public int CollectPathIssues(out string sError)
    {
        string sQuery = String.Empty;
        string sErrAdd = String.Empty;

        sError = String.Empty;

        // Built the same way as in the other methods, with dbm and QueryMode.Default, despite the
        // different variable name.
        var tblChat = new ListBinder(dbm, ListBinder.QueryMode.Default);
        sQuery = tblChat.BuildQuery(StringTable.GetString2(-1716777383), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085301);
            sError = sError + sErrAdd;
        }

        sQuery = tblChat.BuildQuery(StringTable.GetString2(-1716746803), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085338);
            sError = sError + sErrAdd;
        }

        // The third and last query, so its result is kept in i and returned.
        sQuery = tblChat.BuildQuery(StringTable.GetString2(-1716746822), String.Empty);
        int i = db.execSql(sQuery);
        if (i != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085358);
            sError = sError + sErrAdd;
        }

        return i;
    }

    /// <summary>
    /// Runs thirty-four queries, the widest set here, mixing checks from the other methods with
    /// ones run only here. It leaves out the -1717085985 check run by CollectIssues and
    /// CollectSecurityIssues. Its order also differs, starting with -1716708605 and moving the
    /// -1716777518 check to seventh place.
    /// </summary>
    public int CollectAllIssues(out string sError)
    {
        string sQuery = String.Empty;
        string sErrAdd = String.Empty;

        sError = String.Empty;

        var tblsys = new ListBinder(dbm, ListBinder.QueryMode.Default);
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708605), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085880);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708637), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085362);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708641), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085383);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710439), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085917);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710419), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085922);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710475), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085943);
            sError = sError + sErrAdd;
        }

        // Order only decides where messages land in sError; this message follows the first six
        // here instead of leading as it does elsewhere.
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716777518), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085841);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708560), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085862);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716710416), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085981);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716726847), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086045);
            sError = sError + sErrAdd;
        }


        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716714607), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086061);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711200), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086078);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711177), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086087);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711241), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086127);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716711208), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717086134);
            sError = sError + sErrAdd;
        }

        // This and the next eight queries, through the -1717085569 check, run only in this method.
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716714882), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085423);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716714966), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085426);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716715332), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085445);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716715410), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085461);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716988042), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085477);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716713581), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085515);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716713675), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085523);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1717107293), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085563);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1717085569), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085587);
            sError = sError + sErrAdd;
        }

        // The three CollectPathIssues checks follow from here, with their message keys, mixed with
        // checks that run only in this method.
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716777383), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085301);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716740663), String.Empty);

        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085606);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716746803), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085338);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716746822), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085358);
            sError = sError + sErrAdd;
        }

        // Reports with the same message key as the check above, so if both fail that text appears
        // twice in a row in sError.
        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1717085624), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085358);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716759064), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085659);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716759103), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717085667);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716715159), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717066251);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716708812), String.Empty);
        if (db.execSql(sQuery) != 0)
        {
            sErrAdd = StringTable.GetString2(-1717066257);
            sError = sError + sErrAdd;
        }

        sQuery = tblsys.BuildQuery(StringTable.GetString2(-1716714664), String.Empty);
        // The result of this final check, which runs only here, is the sole code returned; a zero
        // return says nothing about the thirty-three checks before it.
        int i = db.execSql(sQuery);
        if (i != 0)
        {
            sErrAdd = StringTable.GetString2(-1717066275);
            sError = sError + sErrAdd;
        }

        return i;
    }
}
