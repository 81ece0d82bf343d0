/// <summary>
/// The steps of BatchProcessor's run over the session it opened on the chosen file: a first step for
/// the scope, then three steps per pending item. Each returns the text to show (empty when all went
/// well) and a status above zero on failure.
/// </summary>
internal sealed class FileProcessor
{
    private readonly DataAccessor2 accessor;

    public FileProcessor(DbConnectionHelper connectionHelper, SqlSession session)
    {
        accessor = new DataAccessor2(connectionHelper, session);
    }

    /// <summary>
    /// The first step, for the scope: the same call, with the same arguments, that ReportBatchRunner
    /// makes first for its run.
    /// </summary>
    public string ProcessSchema(string scope, string value, out int status)
    {
        return accessor.ReadStatus(scope, value, out status);
    }

    // Nothing in the code shows what the three per-item steps read or write, so none of them claims
    // success: each reports that the item was not processed, and the run ends as failed (no backup
    // entry is written).
    public string ProcessSchema(string item, out int status)
    {
        return NotProcessed(item, out status);
    }

    public string ProcessData(string item, out int status)
    {
        return NotProcessed(item, out status);
    }

    public string ProcessExtras(string item, out int status)
    {
        return NotProcessed(item, out status);
    }

    private static string NotProcessed(string item, out int status)
    {
        status = 1;
        return item + ": not processed";
    }
}
