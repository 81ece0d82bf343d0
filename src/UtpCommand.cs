/// <summary>The comparison operators that the forms hand to PostgresAccess.AddCondition.</summary>
internal static class UtpCommand
{
    public const string EqualTo = "=";
}
