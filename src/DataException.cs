/// <summary>
/// A failed database command as the data layer throws it: the database's error text, with the exception's
/// error code. The forms catch it by this name and show both.
/// </summary>
internal sealed class DataException : System.Data.DataException
{
    public DataException(string message) : base(message)
    {
    }

    public int GetErrorCode()
    {
        return HResult;
    }
}
