internal sealed partial class QueryBuilder2
{
    /// <summary>
    /// The statement a builder makes. Names that differ only in case share one value.
    /// </summary>
    public enum QueryMode
    {
        Select = 0, Delete = 1, Update = 2, Insert = 3, UpdateQuery = 4, editItem = 5, newItem = 6, EditTable = 7,
        Query = 8, hrz = 9, deleteItem = 10, hqn = 11, Pos = 12, AddToTable = 13, UPDATE = Update, Procedure = 14,
        Execute = 15, StoredProcedure = 16, Command = 17, Kh = 18, DELETEALL = 19, Custom = 20, ayu = 21, New = 22,
        Del = 23, SelectTable = 24, Statement = 25, Ki = 26, SELECT = Select, NonQuery = 27, SelectQuery = 28,
        _3 = 29, _1 = 30, 生成凭证 = 31
    }

    public enum QueryKind
    {
        None = 0
    }
}
