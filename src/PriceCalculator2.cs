using System;

/// <summary>
/// Pricing and posting queries of the entry forms, run on the program's database session.
/// </summary>
public sealed class PriceCalculator2
{
    /// <summary>What a posting does to a document or one of its lines.</summary>
    public enum PostingKind
    {
        ria, rib, Document, Line, Adjustment, Posted, Cancel, Delete, DELETE = Delete, Reversal, Reverse = Reversal,
        Remove, Removal = Remove, RemoveLine = Remove, RemoveDocument
    }

    private readonly DbConnectionHelper session;

    public PriceCalculator2(DbConnectionHelper session)
    {
        this.session = session;
    }

    /// <summary>The database server's current date and time; this computer's when the server cannot
    /// be asked, so a document is never left without a time.</summary>
    public DateTime GetServerTime()
    {
        PostgresAccess access = new PostgresAccess(session);
        DateTime now;
        if (DateTime.TryParse(access.GetSingleValue("SELECT LOCALTIMESTAMP"), out now))
            return now;
        return DateTime.Now;
    }

    public DateTime GetServerDate() { return GetServerTime(); }
    public DateTime GetCurrentTime() { return GetServerTime(); }
    public DateTime GetWorkDate() { return GetServerTime(); }
}
