/// <summary>
/// Four shared, assignable static strings loaded from StringTable; XmlTableWriter's constructor
/// writes RootNamespace onto its root element.
/// </summary>
sealed class XmlConstants
{
    public static string RootNamespace = StringTable.GetString2(-1716720046);
    public static string SchemaUrl = StringTable.GetString2(-1716686700);
    public static string SchemaPrefix = StringTable.GetString2(-1716686742);
    public static string SchemaLocation = StringTable.GetString2(-1716686813);
}
