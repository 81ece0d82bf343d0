using System.Data;
using Xunit;

/// <summary>
/// PostgresAccess against the local PostgreSQL that .ci/setup starts (127.0.0.1:54329, database
/// posdb, user postgres with trust authentication).
/// </summary>
public class PostgresAccessTests
{
    private static DbConnectionHelper Connect()
    {
        DbConnectionHelper helper = new DbConnectionHelper("posdb", "postgres", string.Empty, "127.0.0.1", 54329, false);
        Assert.Equal(0, helper.OpenConnection(false));
        return helper;
    }

    [Fact]
    public void ParameterisedQueryReadsBackTheRowsWritten()
    {
        PostgresAccess access = new PostgresAccess(Connect());
        access.Prepare("create temp table pa_items (code text, qty integer)");
        Assert.Equal(0, access.Execute());

        // Built insert: the quantity comes as text, as a text box gives it, into an integer column.
        foreach (string[] row in new[] { new[] { "A1", "3" }, new[] { "B2", "5" }, new[] { "C3", "7" } })
        {
            access.Prepare(PostgresAccess.ConnectionPhase.Insert, "pa_items");
            access.AddParameter("code", row[0]);
            access.AddParameter("qty", row[1]);
            access.Execute();
        }

        access.Prepare(PostgresAccess.ConnectionPhase.Update, "pa_items");
        access.AddParameter("qty", 50);
        access.AddCondition("code", "=", "B2", string.Empty);
        access.Execute();

        access.Prepare("select code, qty from pa_items where qty >= @least order by code");
        access.AddParameter("@least", 5);
        DataTable table = null;
        string error;
        Assert.Equal(0, access.Fill("items", ref table, out error, false));
        Assert.Equal(string.Empty, error);
        Assert.Equal("items", table.TableName);
        Assert.Equal(2, table.Rows.Count);
        Assert.Equal("B2", table.Rows[0]["code"]);
        Assert.Equal(50, table.Rows[0]["qty"]);
        Assert.Equal("C3", table.Rows[1]["code"]);
        Assert.Equal(7, table.Rows[1]["qty"]);
        Assert.Equal(1, access.CheckExists("pa_items", "code", "A1"));
        Assert.Equal(0, access.CheckExists("pa_items", "code", "Z9"));
    }

    [Fact]
    public void FailingCommandReturnsItsErrorText()
    {
        PostgresAccess access = new PostgresAccess(Connect());
        access.Prepare("select * from pa_no_such_table where code = @code");
        access.AddParameter("code", "A1");
        DataTable table = null;
        string error;
        int result = access.Fill("missing", ref table, out error, false);
        Assert.NotEqual(0, result);
        Assert.Contains("pa_no_such_table", error);
        Assert.Null(table);

        string executeError;
        Assert.NotEqual(0, access.TryExecute(out executeError));
        Assert.Contains("pa_no_such_table", executeError);
        DataException thrown = Assert.Throws<DataException>(() => access.Execute());
        Assert.Contains("pa_no_such_table", thrown.Message);
    }

    /// <summary>
    /// Commit outside a transaction runs the prepared command once: not again once it has run, nor inside a
    /// transaction, where it only commits; a command it fails to run is thrown as a DataException.
    /// </summary>
    [Fact]
    public void CommitRunsThePreparedCommandOnlyWhenItHasNotRun()
    {
        PostgresAccess access = new PostgresAccess(Connect());
        access.Prepare("create temp table pa_commits (code text)");
        access.Execute();
        access.Prepare(PostgresAccess.ConnectionPhase.Insert, "pa_commits");
        access.AddParameter("code", "A1");
        access.Execute();
        Assert.Equal(0, access.Commit());
        Assert.Equal(0, access.BeginTransaction());
        access.Prepare(PostgresAccess.ConnectionPhase.Insert, "pa_commits");
        access.AddParameter("code", "B2");
        access.Execute();
        Assert.Equal(0, access.Commit());
        Assert.Equal("A1,B2", access.GetSingleValue("select string_agg(code, ',' order by code) from pa_commits"));

        access.Prepare(PostgresAccess.ConnectionPhase.Delete, "pa_no_such_table");
        Assert.Throws<DataException>(() => access.Commit());
    }
}
