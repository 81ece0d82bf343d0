internal sealed partial class SchemaPatcher
{
    /// <summary>
    /// Values that the schema steps write into their SQL: ModuleId as a number (the module value of
    /// the Manager group and the default of userpass.mid), CompanyCode and CompanyName as the company code and
    /// name of the general supplier row. Nothing in the code shows their values, so they are the
    /// plainest ones the SQL takes: 0 and empty text.
    /// </summary>
    private static class SchemaValues
    {
        public const int ModuleId = 0;

        public static readonly string CompanyCode = string.Empty;

        public static readonly string CompanyName = string.Empty;
    }

    /// <summary>
    /// The user that the first schema step puts into the Manager group, written unquoted into
    /// "usrname = ...". Nothing in the code shows it; 0 is the plainest value that keeps the SQL
    /// valid (it names no user unless one is called "0").
    /// </summary>
    private static class AutoCashier
    {
        public const int UserId = 0;
    }
}
