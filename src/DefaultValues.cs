 
/// <summary>
/// Holds four static, non-readonly defaults: an empty label and three integers.
/// </summary>
internal sealed class DefaultValues
{
    public static string DefaultLabel = string.Empty;
    public static int InitialCount = 2;
    public static int DefaultLevel = 3;
    public static int MaxLevel = 7;
}
