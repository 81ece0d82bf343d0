/// <summary>
/// Exposes three static accessors, each returning a fixed string looked up in StringTable by its
/// own key.
/// </summary>
internal sealed class ResourceStrings
{
    public ResourceStrings()
	{
	}

	public static string GetCaptionText()
	{
        return StringTable.GetString2(-1716621515);
    }
	public static string GetHeaderText()
	{
        return StringTable.GetString2(-1716621730);
    }
	public static string GetFooterText()
	{
        return StringTable.GetString2(-1716617834);
    }
}
