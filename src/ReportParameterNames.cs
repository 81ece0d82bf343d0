/// <summary>
/// The names of the query parameters that the report filters bind (with an "@" before each);
/// each name is the member's own name.
/// </summary>
internal static class ReportParameterNames
{
    public const string TMPBeginDate = "TMPBeginDate";
    public const string TMPEndDate = "TMPEndDate";
    public const string TMPRMNAME = "TMPRMNAME";
    public const string TMPRMCODE = "TMPRMCODE";
    public const string TMPMBNAME = "TMPMBNAME";
    public const string TMPMBCODE = "TMPMBCODE";
    public const string TMPSMoneyType = "TMPSMoneyType";
    public const string TMPFStype = "TMPFStype";
}
