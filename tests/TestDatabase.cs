using Npgsql;

/// <summary>Runs SQL on the program's database (posdb on the local PostgreSQL) to set up and check the tests' rows.</summary>
internal static class TestDatabase
{
    /// <summary>Runs the statements and returns the first value of the first row, if any.</summary>
    internal static object Sql(string text)
    {
        using (NpgsqlConnection connection = new NpgsqlConnection(SharedState.CurrentSession.BuildConnectionString()))
        {
            connection.Open();
            return new NpgsqlCommand(text, connection).ExecuteScalar();
        }
    }
}
